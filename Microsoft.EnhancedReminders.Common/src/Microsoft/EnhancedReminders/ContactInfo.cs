using System;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// A person picked from the address book for a people condition.
    /// </summary>
    [Serializable]
    public class ContactInfo
    {
        private readonly string _alias;
        private readonly string _entryId;
        private readonly string _name;

        /// <param name="alias">Exchange alias; null when the entry is not an Exchange user.</param>
        /// <param name="entryId">Address book entry id.</param>
        /// <param name="name">Display name.</param>
        public ContactInfo(string alias, string entryId, string name)
        {
            _alias = alias;
            _entryId = entryId;
            _name = name;
        }

        public string Alias
        {
            get { return _alias; }
        }

        public string Name
        {
            get { return _name; }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// Holds when the item comes from one of the chosen people.
    /// </summary>
    [Serializable]
    public class NotificationPeopleCondition : NotificationCondition
    {
        private Collection<ContactInfo> _contacts = new Collection<ContactInfo>();

        public Collection<ContactInfo> Contacts
        {
            get { return _contacts; }
        }

        /// <summary>
        /// Whether the caller is one of the chosen people, known by alias or by name.
        /// </summary>
        internal bool Holds(string callerId)
        {
            foreach (ContactInfo contact in _contacts)
            {
                if (string.Equals(callerId, contact.Alias, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(callerId, contact.Name, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        internal override NotificationCondition Copy()
        {
            NotificationPeopleCondition copy = (NotificationPeopleCondition)MemberwiseClone();
            copy._contacts = new Collection<ContactInfo>(new List<ContactInfo>(_contacts));
            return copy;
        }
    }
}

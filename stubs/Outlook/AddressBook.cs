// Stand-in for Outlook's address book objects (Microsoft.Office.Interop.Outlook): the entries that the
// host put in the session's address book, recipients resolved against them by name or alias, and the
// Select Names dialog, which here has no window: Display confirms the names as they are.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultSelectNamesDisplayMode
    {
        olDefaultDelegates
    }

    /// <summary>
    /// The Exchange side of an address book entry.
    /// </summary>
    public class ExchangeUser
    {
        public ExchangeUser(string alias, string primarySmtpAddress)
        {
            Alias = alias;
            PrimarySmtpAddress = primarySmtpAddress;
        }

        public string Alias { get; private set; }

        public string PrimarySmtpAddress { get; private set; }
    }

    /// <summary>
    /// An entry of the address book.
    /// </summary>
    public class AddressEntry
    {
        private readonly ExchangeUser _exchangeUser;

        /// <param name="exchangeUser">Null for an entry that is not an Exchange user.</param>
        public AddressEntry(string name, ExchangeUser exchangeUser)
        {
            Name = name;
            _exchangeUser = exchangeUser;
            ID = Guid.NewGuid().ToString("N");
        }

        public string Name { get; private set; }

        public string ID { get; private set; }

        public ExchangeUser GetExchangeUser()
        {
            return _exchangeUser;
        }
    }

    /// <summary>
    /// A name, resolved or not to an address book entry.
    /// </summary>
    public class Recipient
    {
        private readonly NameSpace _session;
        private readonly string _name;

        /// <summary>
        /// A recipient already resolved to an entry (e.g. the session's current user).
        /// </summary>
        public Recipient(AddressEntry addressEntry)
        {
            AddressEntry = addressEntry;
        }

        internal Recipient(NameSpace session, string name)
        {
            _session = session;
            _name = name;
        }

        public AddressEntry AddressEntry { get; private set; }

        public string Name
        {
            get { return AddressEntry != null ? AddressEntry.Name : _name; }
        }

        public string EntryID
        {
            get { return AddressEntry != null ? AddressEntry.ID : null; }
        }

        /// <summary>
        /// Looks the name up in the address book by display name or alias.
        /// </summary>
        public bool Resolve()
        {
            if (AddressEntry == null && _session != null)
            {
                AddressEntry = _session.AddressBook.Find(entry =>
                    string.Equals(entry.Name, _name, StringComparison.OrdinalIgnoreCase)
                    || (entry.GetExchangeUser() != null && string.Equals(entry.GetExchangeUser().Alias, _name, StringComparison.OrdinalIgnoreCase)));
            }

            return AddressEntry != null;
        }
    }

    /// <summary>
    /// The names in a Select Names dialog, indexed from 1.
    /// </summary>
    public class Recipients
    {
        private readonly NameSpace _session;
        private readonly List<Recipient> _recipients = new List<Recipient>();

        internal Recipients(NameSpace session)
        {
            _session = session;
        }

        public int Count
        {
            get { return _recipients.Count; }
        }

        public Recipient this[object Index]
        {
            get
            {
                int index = Convert.ToInt32(Index);
                if (index < 1 || index > _recipients.Count)
                {
                    throw new COMException("Array index out of bounds.");
                }

                return _recipients[index - 1];
            }
        }

        public Recipient Add(string Name)
        {
            Recipient recipient = new Recipient(_session, Name);
            _recipients.Add(recipient);
            return recipient;
        }
    }

    /// <summary>
    /// The address book's Select Names dialog.
    /// </summary>
    public class SelectNamesDialog
    {
        private readonly Recipients _recipients;

        internal SelectNamesDialog(NameSpace session)
        {
            _recipients = new Recipients(session);
        }

        public string Caption { get; set; }

        public string ToLabel { get; set; }

        public Recipients Recipients
        {
            get { return _recipients; }
        }

        /// <summary>
        /// Chooses how the dialog shows the names; with no window, nothing changes.
        /// </summary>
        public void SetDefaultDisplayMode(OlDefaultSelectNamesDisplayMode defaultMode)
        {
        }

        /// <summary>
        /// Shows the dialog; with no window to show, the user confirms the names as they are, each
        /// resolved against the address book.
        /// </summary>
        public bool Display()
        {
            for (int i = 1; i <= _recipients.Count; i++)
            {
                _recipients[i].Resolve();
            }

            return true;
        }
    }
}

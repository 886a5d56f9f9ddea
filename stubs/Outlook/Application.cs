// Stand-in for Outlook's application object and its session (Microsoft.Office.Interop.Outlook): one
// in-memory mailbox with an Inbox, the signed-in user, an address book and the connection mode, plus
// the host's part that the add-in hooks into: the options-pages event raised when the user opens
// the Options dialog.
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders
    {
        olFolderInbox
    }

    public enum OlItemType
    {
        olMailItem
    }

    public enum OlExchangeConnectionMode
    {
        olNoExchange,
        olOffline,
        olCachedOffline,
        olDisconnected,
        olCachedDisconnected,
        olCachedConnectedHeaders,
        olCachedConnectedDrizzle,
        olCachedConnectedFull,
        olOnline
    }

    public delegate void ApplicationEvents_11_OptionsPagesAddEventHandler(PropertyPages Pages);

    /// <summary>
    /// The running application; Session is its one mailbox.
    /// </summary>
    public class Application
    {
        private readonly NameSpace _session = new NameSpace();

        public NameSpace Session
        {
            get { return _session; }
        }

        /// <summary>
        /// Raised when the Options dialog opens, so that add-ins can add their pages.
        /// </summary>
        public event ApplicationEvents_11_OptionsPagesAddEventHandler OptionsPagesAdd;

        /// <summary>
        /// The host's part: the user opens the Options dialog. Returns the pages the add-ins added.
        /// </summary>
        public PropertyPages OpenOptionsDialog()
        {
            PropertyPages pages = new PropertyPages();
            if (OptionsPagesAdd != null)
            {
                OptionsPagesAdd(pages);
            }

            return pages;
        }
    }

    /// <summary>
    /// The session: the mailbox's folders, the signed-in user and the address book.
    /// </summary>
    public class NameSpace
    {
        private readonly MAPIFolder _inbox = new MAPIFolder("Inbox", null);
        private readonly List<AddressEntry> _addressBook = new List<AddressEntry>();

        internal NameSpace()
        {
            ExchangeConnectionMode = OlExchangeConnectionMode.olOnline;
        }

        /// <summary>
        /// Set by the host to take the session offline or back online.
        /// </summary>
        public OlExchangeConnectionMode ExchangeConnectionMode { get; set; }

        /// <summary>
        /// The signed-in user, set by the host.
        /// </summary>
        public Recipient CurrentUser { get; set; }

        /// <summary>
        /// The entries that recipients resolve against, filled by the host.
        /// </summary>
        public List<AddressEntry> AddressBook
        {
            get { return _addressBook; }
        }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders folderType)
        {
            if (folderType != OlDefaultFolders.olFolderInbox)
            {
                throw new COMException("The folder is not in this mailbox.");
            }

            return _inbox;
        }

        public SelectNamesDialog GetSelectNamesDialog()
        {
            return new SelectNamesDialog(this);
        }
    }

    /// <summary>
    /// The pages of the Options dialog.
    /// </summary>
    public class PropertyPages : IEnumerable
    {
        private readonly List<object> _pages = new List<object>();

        /// <summary>
        /// Adds a page; a control page supplies its own caption, so the title is not kept.
        /// </summary>
        public void Add(object Page, string Title)
        {
            _pages.Add(Page);
        }

        public IEnumerator GetEnumerator()
        {
            return _pages.GetEnumerator();
        }
    }

    /// <summary>
    /// What a page of the Options dialog implements.
    /// </summary>
    public interface PropertyPage
    {
        void Apply();

        bool Dirty { get; }

        void GetPageInfo(ref string HelpFile, ref int HelpContext);
    }

    /// <summary>
    /// The Options dialog's side of a page: told when the page has changed.
    /// </summary>
    public interface PropertyPageSite
    {
        void OnStatusChange();
    }
}

using System.Linq;
using CommunicatorAPI;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

// The add-in keeps its running instance and Communicator its contacts in statics.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Microsoft.EnhancedReminders.OutlookAddIn.Tests
{
    /// <summary>
    /// Sets up what Outlook and Communicator know for a test: Alice's mailbox, with the add-in started.
    /// </summary>
    internal static class Mailbox
    {
        internal const string SignIn = "sip:alice@example.org";

        internal static Outlook.Application StartAddIn()
        {
            ContactStore.Clear();
            ContactStore.SetPhoneNumber(SignIn, MPHONE_TYPE.MPHONE_TYPE_MOBILE, "+1 555 0100");
            ContactStore.SetPhoneNumber(SignIn, MPHONE_TYPE.MPHONE_TYPE_HOME, "+1 555 0101");

            var application = new Outlook.Application();
            application.Session.CurrentUser = new Outlook.Recipient(
                new Outlook.AddressEntry("Alice", new Outlook.ExchangeUser("alice", "alice@example.org")));
            new ThisAddIn(application).Startup();
            return application;
        }

        /// <summary>
        /// The one item in the one folder under the Inbox.
        /// </summary>
        internal static Outlook.MailItem StoredItem(Outlook.Application application)
        {
            Outlook.MAPIFolder folder = application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox)
                .Folders.Cast<Outlook.MAPIFolder>().Single();
            return folder.Items.Cast<Outlook.MailItem>().Single();
        }
    }
}

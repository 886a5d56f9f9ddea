// Does Outlook's part for the add-in with the stand-ins (stubs/Outlook, stubs/Communicator): sets up
// Alice's mailbox and her phone numbers in Communicator, loads and starts the add-in, asks it for the
// appointment ribbon, opens the Options dialog (which asks the add-in for its page), and shows what the
// add-in keeps in the mailbox.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using CommunicatorAPI;
using Microsoft.EnhancedReminders;
using Microsoft.EnhancedReminders.OutlookAddIn;
using Microsoft.Office.Core;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Examples.OutlookAddIn
{
    internal static class Program
    {
        private static int Main()
        {
            ContactStore.SetPhoneNumber("sip:alice@example.org", MPHONE_TYPE.MPHONE_TYPE_MOBILE, "+1 555 0100");
            ContactStore.SetPhoneNumber("sip:alice@example.org", MPHONE_TYPE.MPHONE_TYPE_WORK, "+1 555 0199");
            var outlook = new Outlook.Application();
            outlook.Session.CurrentUser = new Outlook.Recipient(
                new Outlook.AddressEntry("Alice", new Outlook.ExchangeUser("alice", "alice@example.org")));

            var addIn = new ThisAddIn(outlook);
            addIn.Startup();
            Console.WriteLine("Add-in started.");

            // An appointment window opens; Outlook asks the add-in for its ribbon and for the labels.
            IRibbonExtensibility ribbon = addIn.CreateRibbonExtensibilityObject();
            foreach (XElement control in XDocument.Parse(ribbon.GetCustomUI("Microsoft.Outlook.Appointment")).Descendants())
            {
                XAttribute getLabel = control.Attribute("getLabel");
                if (getLabel != null)
                {
                    object label = ribbon.GetType().GetMethod(getLabel.Value)
                        .Invoke(ribbon, new object[] { new RibbonControl((string)control.Attribute("id")) });
                    Console.WriteLine("Ribbon " + control.Name.LocalName + ": " + label);
                }
            }

            // The user opens the Options dialog; Outlook asks the add-ins for their pages.
            try
            {
                foreach (object page in outlook.OpenOptionsDialog())
                {
                    Console.WriteLine("Options page added: " + page.GetType().FullName);
                }
            }
            catch (Exception e)
            {
                // Under Mono the page, a Windows Forms control hosting WPF, cannot be made.
                Console.WriteLine("Options page requested from the add-in; making it failed: " + e.GetType().FullName + ": " + e.Message);
            }

            // What the page does as it opens: load the channels, which creates the storage item the first time.
            var application = new OutlookApplication(outlook);
            List<NotificationChannel> channels = ReminderOutlookUtils.LoadChannels(application, false);

            foreach (Outlook.MAPIFolder folder in outlook.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox).Folders)
            {
                Console.WriteLine("Folder: " + folder.Name);
                foreach (Outlook.MailItem item in folder.Items)
                {
                    Console.WriteLine("  Item: " + item.Subject);
                    foreach (Outlook.Attachment attachment in item.Attachments)
                    {
                        Console.WriteLine("    Attachment: " + attachment.FileName);
                    }
                }
            }

            Console.WriteLine("Stored channels:");
            foreach (NotificationChannel channel in channels)
            {
                Console.WriteLine("  " + channel + (channel.IsEnabled ? "" : " (disabled)"));
            }

            Console.WriteLine("Stored rules:");
            var rules = new NotificationRules();
            new RulesLoader(application).Load(rules);
            foreach (NotificationRuleItem rule in rules)
            {
                Console.WriteLine("  " + rule.RuleName + " (" + rule.MailboxType + (rule.IsEnabled ? "" : ", disabled") + ")");
            }

            return 0;
        }
    }
}

/*
 * Shows a list of contacts as one hyperlink and lets the user replace that list through Outlook's
 * Select Names dialog. Initialize keeps a reference to the caller's collection rather than a copy.
 * DisplayNames renders that collection, and when the dialog is confirmed the collection is cleared
 * and refilled in place, so the caller's collection reflects the user's choice. Initialize must
 * run before any display or click, because every member reads the stored collection.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Office.Interop.Outlook;
using System.Collections.ObjectModel;
using Microsoft.EnhancedReminders.Properties;

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    public partial class PeopleControl : UserControl
    {
        private Collection<ContactInfo> _contacts;

        public PeopleControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the names list to view -- may be an empty list
        /// </summary>
        public void Initialize(Collection<ContactInfo> contacts)
        {
            _contacts = contacts;
            // The hyperlink reflects the list as it stands at initialization, and it is refreshed
            // only after a confirmed dialog.
            DisplayNames();
        }

        /// <summary>
        /// The hyperlink text is always the full list of names, unless the list is empty
        /// </summary>
        private void DisplayNames()
        {
            // Cleared first so that repeated calls replace the text instead of appending to it.
            namesHyperLink.Inlines.Clear();

            // If in empty list, display "Select names" instead
            if (ListIsEmpty)
            {
                namesHyperLink.Inlines.Add(Properties.Resources.RulesDialogNameChooserEmptyList);
                return;
            }

            // Add the names, separated by semicolon
            StringBuilder nameList = new StringBuilder();
            for (int i = 0; i < _contacts.Count; i++)
            {
                nameList.Append(_contacts[i].Name);

                // The separator goes only between names. For three names A, B and C, the text is
                // A, separator, B, separator, C.
                if (i < _contacts.Count - 1)
                {
                    nameList.Append(Properties.Resources.RulesDialogNameChooserSeparator);
                }
            }

            namesHyperLink.Inlines.Add(nameList.ToString());
        }

        /// <summary>
        /// Determines if the names control is empty -- typically user will be forced to pick names
        /// once this control is displayed
        /// </summary>
        private bool ListIsEmpty
        {
            get
            {
                return _contacts.Count == 0;
            }
        }

        public bool IsValid
        {
            get
            {
                // The panel is valid if there is at least one name
                return (!ListIsEmpty);
            }
        }

        /// <summary>
        /// Invokes the address book dialog to obtain a list of names
        /// </summary>
        private void LaunchOutlookAddressBook()
        {
            SelectNamesDialog dialog = Globals.ThisAddIn.Application.Session.GetSelectNamesDialog();
            dialog.SetDefaultDisplayMode(OlDefaultSelectNamesDisplayMode.olDefaultDelegates);

            // Set up the captions
            dialog.Caption = Properties.Resources.RulesDialogNameChooserCaption;
            dialog.ToLabel = Properties.Resources.RulesDialogNameChooserNamesLabel;

            // If there are an existing names, select them in the list
            foreach (ContactInfo info in _contacts)
            {
                // Prefers the alias when one was stored, otherwise the display name, so that
                // earlier picks are re-resolved and preselected in the dialog.
                Recipient recipient = dialog.Recipients.Add(String.IsNullOrEmpty(info.Alias) ? info.Name : info.Alias);
                recipient.Resolve();
            }

            // When the dialog is cancelled, the existing contacts and the hyperlink text stay
            // unchanged.
            if (!dialog.Display())
            {
                return;
            }

            // Copy the names to the collection
            _contacts.Clear();

            // Outlook's Recipients collection is indexed from 1, so the loop runs from 1 to Count
            // inclusive.
            for (int i = 1; i <= dialog.Recipients.Count; i++)
            {
                Recipient recipient = dialog.Recipients[i];
                // The alias is null for recipients without an Exchange user, such as plain SMTP
                // addresses. Those contacts are then preselected by name next time.
                string alias = (recipient.AddressEntry == null || recipient.AddressEntry.GetExchangeUser() == null) ? null : recipient.AddressEntry.GetExchangeUser().Alias;
                _contacts.Add(new ContactInfo(alias, recipient.EntryID, recipient.Name));
            }

            DisplayNames();
        }

        /// <summary>
        /// Handler for the hyper link control which allows the user to change there names
        /// </summary>
        private void NamesHyperLinkClicked(object sender, RoutedEventArgs e)
        {
            LaunchOutlookAddressBook();
        }

    }
}

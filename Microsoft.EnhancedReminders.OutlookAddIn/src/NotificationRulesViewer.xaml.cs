using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    using Microsoft.EnhancedReminders.Properties;
    using Microsoft.OfficeCommunicationsServer.Applications.Common;

    ///
    /// Control to view rules that are currently enabled.
    /// 

    public partial class NotificationRulesViewer : UserControl
    {
        #region Commands

        public static readonly RoutedCommand AddCommand = new RoutedCommand();
        public static readonly RoutedCommand EditCommand = new RoutedCommand();
        public static readonly RoutedCommand DeleteCommand = new RoutedCommand();
        public static readonly RoutedCommand UpCommand = new RoutedCommand();
        public static readonly RoutedCommand DownCommand = new RoutedCommand();
        public static readonly RoutedCommand EnableRuleCommand = new RoutedCommand();
        public static readonly RoutedCommand EnableAllRulesCommand = new RoutedCommand();
        public static readonly RoutedCommand OkCommand = new RoutedCommand();
        public static readonly RoutedCommand CancelCommand = new RoutedCommand();
        public static readonly RoutedCommand ApplyCommand = new RoutedCommand();

        #endregion

        #region member data

        // Flag to indicate whether or not list is empty
        private bool _rulesListIsEmpty = false;

        // Used to load/save rule settings
        private IRulesLoader _rulesLoader;

        // Set when the last Apply could not save the rules, so OK leaves the dialog open
        private bool _saveFailed = false;

        #endregion

        #region Constructors

        ///
        /// Default ctor for this control that uses a default RulesLoader
        ///
        public NotificationRulesViewer() : this(new RulesLoader())
        {
        }

        ///
        /// Non-default ctor for this control that takes an instance of an IRulesLoader
        ///
        /// Instance of an IRulesLoader to handle loading and saving the rules
        public NotificationRulesViewer(IRulesLoader rulesLoader)
        {
            InitializeComponent();

            // Save off instance - used to load/save rule settings
            _rulesLoader = rulesLoader;

            // The background color is set here because the Styles do not apply a color based
            // on the color scheme - this only works for controls - not panels - this logic gets
            // the background color used by the Add button and applies to the StackPanel that holds
            // the buttons
            stackPanel.Background = addButton.Background;

            this.Loaded += new RoutedEventHandler(OnRulesViewerLoaded);
        }

        private void OnRulesViewerLoaded(object sender, RoutedEventArgs e)
        {
            // Get the list of rules the ListView is bound to
            var notificationRules = Rules;

            // Load the rules
            try
            {
                // Load fills the collection the ListView is already bound to, so rows appear
                // without resetting ItemsSource. An InvalidOperationException here means the
                // settings could not be read; the dialog warns and closes instead of showing a
                // partial list.
                _rulesLoader.Load(notificationRules);
            }
            catch (InvalidOperationException)
            {
                string message = Microsoft.EnhancedReminders.Properties.Resources.RulesDialogLoadWarningMessage;
                MessageBox.Show(message, Microsoft.EnhancedReminders.Properties.Resources.RulesDialogTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                // Close walks up to the hosting Window, so this only works once the control is
                // parented, which is why loading waits for the Loaded event rather than running in
                // the constructor.
                Close();
                return;
            }

            // Set the selected item in the ItemsControl to be the first one
            if (notificationRules.Count > 0)
            {
                // Selecting the first row raises SelectionChanged, which builds the description;
                // the explicit call below covers the empty-list path where no selection is made.
                rulesListView.SelectedIndex = 0;
            }
            else
            {
                // Otherwise create a pseudo record for the user to create a condition

                // Create empty template
                HandleEmptyList();
            }

            // Generate or regenerate the description
            GenerateRuleDescription();
        }

        #endregion

        #region Overriden Events

        ///
        /// Handler that gets called when the selection in the list view changes - unselects the selected item if the rules
        /// list is empty
        ///
        /// Arguemtns to the selected changed event
        private void rulesListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Don't allow list to be selected - must have at least one item in it
            if (_rulesListIsEmpty || (rulesListView.SelectedIndex < 0))
            {
                // While the placeholder row is the only item it must never be selected, so Edit,
                // Delete and the move commands stay disabled. Setting -1 raises SelectionChanged
                // again, but that pass returns here too, so it does not recurse further.
                rulesListView.SelectedIndex = -1;
                return;
            }

            GenerateRuleDescription();
        }

        #endregion

        #region Overriden Commands

        ///
        /// Command to create new condition based on template
        ///
        private void AddRule(object sender, ExecutedRoutedEventArgs e)
        {
            // A null result means the user cancelled the dialog, and the list is left untouched.
            NotificationRuleItem rule = ShowAddEditDialog(null, false);
            if (rule == null)
                return;

            var notificationRules = Rules;

            // User is adding first item to list, remove the template
            if (_rulesListIsEmpty)
            {
                _rulesListIsEmpty = false;
                // The placeholder is always the only item while the empty flag is set, so index 0
                // removes exactly that row before the real rule is added.
                notificationRules.RemoveAt(0); // pop off the template
            }

            // Get the data bound list and add this item to it, then update the selected item
            notificationRules.Add(rule);
            // The new rule is appended, so it becomes the last row; selecting it refreshes the
            // description for it.
            rulesListView.SelectedIndex = notificationRules.Count - 1;

            // Generate or regenerate the description
            GenerateRuleDescription();
        }

        ///
        /// Handler to determine whether Add command can run.
        /// The Add command can always run.
        ///
        private void AddCommandCanExecute(object sender,
            CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        ///
        /// Command to update an existing rule
        ///
        private void EditRule(object sender, ExecutedRoutedEventArgs e)
        {
            EditRule(rulesListView.SelectedIndex);
        }

        private void EditRule(int selectedIndex)
        {
            EditRule(selectedIndex, false);
        }

        private void EditRule(int selectedIndex, bool showActionPage)
        {
            // The dialog receives the current rule and returns a separate UpdatedRule; replacing
            // the slot, rather than editing in place, keeps a cancelled edit from changing the
            // list.
            NotificationRuleItem rule = ShowAddEditDialog(Rules[selectedIndex], showActionPage);
            if (rule == null)
                return;

            // Replacing the item can clear the ListView selection, so the index is selected again
            // below.
            Rules[selectedIndex] = rule;

            // Update the selected item in the ItemsControl to the updated rule
            rulesListView.SelectedIndex = selectedIndex;

            // Regenerate the description
            GenerateRuleDescription();
        }

        ///
        /// Handler to determine whether Edit/Delete commands can run.
        /// The Edit/Delete commands can run as long as there's a selected
        /// item in the list control.
        ///
        private void EditAndDeleteCommandsCanExecute(object sender,
            CanExecuteRoutedEventArgs e)
        {
            // The null check covers CanExecute queries that arrive during InitializeComponent,
            // before the named ListView field has been assigned.
            e.CanExecute = rulesListView != null && rulesListView.SelectedIndex >= 0;
        }

        ///
        /// Helper to show add/edit dialog
        ///
        private NotificationRuleItem ShowAddEditDialog(NotificationRuleItem rule, bool showActionPage)
        {
            var addEditDialog = new AddEditNotificationRuleDialog(rule, showActionPage);
            addEditDialog.Owner = WPFHelpers.GetAncestorItemFromObject<Window>(Parent);
            // ShowDialog returns a bool?; Value assumes the dialog always closes with true or
            // false.
            return addEditDialog.ShowDialog().Value ? addEditDialog.UpdatedRule : null;
        }

        ///
        /// Command to delete existing condition
        ///
        private void DeleteRule(object sender, ExecutedRoutedEventArgs e)
        {
            // Confirm user's intention
            if (!Rules.DoNotPromptUserOnDelete)
            {
                MessageBoxResult messageBoxResult = MessageBox.Show(Microsoft.EnhancedReminders.Properties.Resources.RulesDialogDeleteWarning,
                                                                    Microsoft.EnhancedReminders.Properties.Resources.RulesDialogTitle, MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.Yes);

                // Stop if user does not say yes
                if (messageBoxResult == MessageBoxResult.No)
                    return;
            }

            int currentIndex = rulesListView.SelectedIndex;
            var notificationRules = Rules;
            // currentIndex relies on EditAndDeleteCommandsCanExecute having required a selection,
            // so it is never -1 here.
            notificationRules.RemoveAt(currentIndex);

            // There are remaining rules so select the neighbouring one:
            if (notificationRules.Count > 0)
            {
                // Moves the selection to the previous row, or stays at 0. For example, deleting
                // index 2 of 4 selects index 1, and deleting index 0 selects the new first row.
                rulesListView.SelectedIndex = Math.Max(currentIndex - 1, 0);
            }
            else
            {
                // All rules have been deleted so just reset to an empty state
                HandleEmptyList();
            }
        }

        /// <summary>
        /// Adds a placeholder rule whose name is the empty-list message, so the list shows a hint
        /// instead of a blank area. The _rulesListIsEmpty flag marks it so that Apply saves an
        /// empty collection, and the click handlers ignore it.
        /// </summary>
        private void HandleEmptyList()
        {
            _rulesListIsEmpty = true;

            var channels = new System.Collections.ObjectModel.ObservableCollection<NotificationChannel>();
            NotificationRuleItem rule = new NotificationRuleItem(MailboxType.Voicemail, Microsoft.EnhancedReminders.Properties.Resources.RulesDialogEmptyList, DateTime.Now, channels);

            Rules.Add(rule);
            // Leaves nothing selected, so the edit, delete and move commands stay disabled while
            // only the placeholder is shown.
            rulesListView.SelectedIndex = -1;

            // Generate or regenerate the description
            GenerateRuleDescription();
        }

        ///
        /// Event handler that gets called when users clicks the up arrow button to move a rule up in the rules list
        ///
        private void MoveRuleUp(object sender, ExecutedRoutedEventArgs e)
        {
            // UpCommandCanExecute only allows this when SelectedIndex > 0, so the target index is
            // at least 0.
            int newIndex = rulesListView.SelectedIndex - 1;
            // Move keeps the same rule object at its new position, so its checkbox state and other
            // data move with it.
            Rules.Move(rulesListView.SelectedIndex, newIndex);

            rulesListView.SelectedIndex = newIndex;
        }

        ///
        /// Handler for determining whether or not a rules can be moved up in the list (must be more than 
        /// one rule in the list and not at the top of the list)
        ///
        private void UpCommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = rulesListView != null && rulesListView.SelectedIndex > 0;
        }

        ///
        /// Event handler that gets called when users clicks the down arrow button to move a rule down in the rules list
        ///
        private void MoveRuleDown(object sender, ExecutedRoutedEventArgs e)
        {
            // DownCommandCanExecute only allows this when the selection is above the last row, so
            // index + 1 is still inside the list.
            int newIndex = rulesListView.SelectedIndex + 1;
            Rules.Move(rulesListView.SelectedIndex, newIndex);

            rulesListView.SelectedIndex = newIndex;
        }

        ///
        /// Handler for determining whether or not a rules can be moved down in the list (must be more than 
        /// one rule in the list and not at the bottom of the list)
        ///
        private void DownCommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = rulesListView != null && rulesListView.SelectedIndex >= 0 && rulesListView.SelectedIndex < rulesListView.Items.Count - 1;
        }

        ///
        /// Event that is fired when a checkbox is clicked in the rules list - the state of the Select All checkbox must
        /// then be updated to indicate all/not all rules are enabled
        ///
        void EnableRule(object sender, ExecutedRoutedEventArgs e)
        {
            // Retrieve the checkbox that was selected to determine it's state
            CheckBox sourceCheckbox = Helpers.AssertCast<CheckBox>(e.OriginalSource);

            var enableAllRuleBox = GetEnableAllRulesCheckbox();

            // Get the state of the current rule that was checked and the enable all rules box and
            // set the new state accordingly
            if (enableAllRuleBox.IsChecked.Value && !sourceCheckbox.IsChecked.Value)
                enableAllRuleBox.IsChecked = false;
            else
                if (!enableAllRuleBox.IsChecked.Value && AllRulesEnabled)
                    enableAllRuleBox.IsChecked = true;

            // When a rule check box is clicked - the item in focus must change
            var item = WPFHelpers.GetAncestorItemFromObject<ListViewItem>(e.OriginalSource);
            // Clicking a row's checkbox does not select that row on its own, so the row is found
            // from the clicked checkbox's container and selected, which also updates the
            // description.
            int index = rulesListView.ItemContainerGenerator.IndexFromContainer(item);
            rulesListView.SelectedIndex = index;
        }

        ///
        /// Helper method to get the check box for all rules
        ///
        private CheckBox GetEnableAllRulesCheckbox()
        {
            // The column header shows its own instance of the EnableAllRules template, so the
            // check box is looked up in the list's visual tree by the command it runs.
            return WPFHelpers.GetDescendantItemFromObject<CheckBox>(rulesListView, box => box.Command == EnableAllRulesCommand);
        }

        ///
        /// Helper that determines if all rules are checked currently
        ///
        private bool AllRulesEnabled
        {
            get
            {
                foreach(NotificationRuleItem rule in Rules)
                {
                    if (!rule.IsEnabled)
                        return false;
                }

                return true;
            }
        }

        ///
        /// Handler for determining whether or not a rules can be enabled
        ///
        private void EnableRuleCommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = rulesListView != null && rulesListView.SelectedIndex >= 0;
        }

        ///
        /// Event that is fired when a the Select All checkbox is clicked in the header of the rules list - this
        /// iterates over each rule and sets them all to the state of the checkbox.
        ///
        void EnableAllRules(object sender, ExecutedRoutedEventArgs e)
        {
            // Retrieve the state of the checkbox
            CheckBox sourceCheckbox = Helpers.AssertCast<CheckBox>(e.OriginalSource);

            // Iterate over all rules and set the correct state
            foreach(NotificationRuleItem rule in Rules)
            {
                // Updates every rule, including any that are not shown on screen, to the header
                // checkbox's new state.
                rule.IsEnabled = sourceCheckbox.IsChecked.Value;
            }
        }

        ///
        /// Handler for determining whether or not ALL rules can be enabled
        ///
        private void EnableAllCommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = rulesListView != null && rulesListView.SelectedIndex >= 0;
        }

        private void ApplyAndClose(object sender, ExecutedRoutedEventArgs e)
        {
            Apply(sender, e);
            // A failed save keeps the dialog open, so the rule changes are not lost; the user has
            // already seen the warning from Apply.
            if (!_saveFailed)
                Close();
        }

        ///
        /// Handler to determine whether OK command can run
        ///
        private void OkCommandCanExecute(object sender,
            CanExecuteRoutedEventArgs e)
        {
            // First run the ApplyCommandCanExecute to delegate to a common implementation in the Apply command - this does not run
            // the other command's Executed code
            this.ApplyCommandCanExecute(sender, e);
            // OK is enabled only when both Apply and Cancel are allowed. CanExecute is reused as
            // the result, so a false from Apply stops the check early.
            if (!e.CanExecute)
                return;

            this.CancelCommandCanExecute(sender, e);
        }

        private void Cancel(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
        }

        void Close()
        {
            Window parentWindow = WPFHelpers.GetAncestorItemFromObject<Window>(Parent);
            // GetAncestorItemFromObject is expected to find a Window; if the control is not hosted
            // in one, this call will fail.
            parentWindow.Close();
        }

        ///
        /// Handler to determine whether Cancel command can run.
        ///
        private void CancelCommandCanExecute(object sender,
            CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void Apply(object sender, ExecutedRoutedEventArgs e)
        {
            // The button is disabled during the save so it cannot be clicked again while the save
            // is running.
            applyButton.IsEnabled = false;

            try
            {
                // When only the placeholder row is present, an empty collection is saved so the
                // placeholder is never stored as a real rule.
                _rulesLoader.Save(_rulesListIsEmpty ? new NotificationRules() : Rules);
                _saveFailed = false;
            }
            catch (InvalidOperationException)
            {
                _saveFailed = true;
                string message = Microsoft.EnhancedReminders.Properties.Resources.RulesDialogSaveWarningMessage;
                MessageBox.Show(message, Microsoft.EnhancedReminders.Properties.Resources.RulesDialogTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }

            applyButton.IsEnabled = true;
        }

        ///
        /// Handler to determine whether Apply command can run
        ///
        private void ApplyCommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        ///
        /// Method that gets called when user double-clicks a row in the Rules Viewer dialog - brings up the same dialog
        /// as editing the selected row does
        ///
        void rulesListView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (_rulesListIsEmpty) return;

            // Get the ListViewItem that was double-clicked
            var foundControl = WPFHelpers.GetAncestorItemFromObject<ListViewItem>(e.OriginalSource, typeof(CheckBox), true);

            if (foundControl == null)
                return;

            // Get the rule object underneath the ListViewItem container
            NotificationRuleItem rule = (NotificationRuleItem)rulesListView.ItemContainerGenerator.ItemFromContainer(foundControl);
            // The rule is looked up again with IndexOf because the clicked row may not be the
            // currently selected one.
            EditRule(Rules.IndexOf(rule));
        }

        #endregion

        #region Supporting Properites and Procedures

        private NotificationRules Rules
        {
            // The ListView's ItemsSource is the NotificationRules instance created in the XAML; it
            // is the only copy of the rules, and every change goes through it.
            get { return Helpers.AssertCast<NotificationRules>(rulesListView.ItemsSource); }
        }

        ///
        /// Helper that generates a description of the rule (as well as the action) and applies it to the description textbox.
        ///
        private void GenerateRuleDescription()
        {
            // Setup the base flowdocument for the description textbox
            FlowDocument schedulingDoc = new FlowDocument();

            // Return an empty description if the default template is set
            if (_rulesListIsEmpty)
            {
                descriptionTextBox.Document = schedulingDoc;
                return;
            }

            // Generate readable description of the condition
            NotificationRuleItem item = Rules[rulesListView.SelectedIndex];
            // 120 is passed through as a maximum length for the generated text.
            String conditionDescription = NotificationConditionHelper.GenerateConditionDescription(item, 120);

            // Add ability to change condition part of description - underlined with a link that opens the edit dialog
            Underline conditionLink = new Underline(new Run(conditionDescription));
            conditionLink.Cursor = Cursors.Hand;
            // The Name values "Condition" and "Action" are what descriptionTextBox_MouseDown
            // checks to decide which dialog page to open; any rename must be made in both places.
            conditionLink.Name = "Condition";
            conditionLink.Foreground = System.Windows.Media.Brushes.Blue;
            conditionLink.MouseDown += descriptionTextBox_MouseDown;

            // Generate readable description of the action
            String actionDescription =
                NotificationConditionHelper.GenerateActionDescription(item.MailboxType, item.NotificationChannels, item.JoinNowChannels, 120);

            // Add ability to change action part of description - underlined with a link that opens the edit dialog on the action page
            Underline actionLink = new Underline(new Run(actionDescription));
            actionLink.Name = "Action";
            actionLink.Cursor = Cursors.Hand;
            actionLink.Foreground = System.Windows.Media.Brushes.Blue;
            actionLink.MouseDown += descriptionTextBox_MouseDown;

            // Put together description for the rule
            string prefix = item.MailboxType == MailboxType.Voicemail
                                ? Microsoft.EnhancedReminders.Properties.Resources.RulesDialogDescriptionVoicemailsPrefix
                                : Microsoft.EnhancedReminders.Properties.Resources.RulesDialogDescriptionCalendarPrefix;
            Paragraph p = new Paragraph();
            p.Inlines.Add(new Run(prefix));
            p.Inlines.Add(conditionLink);
            p.Inlines.Add(new Run(", "));
            p.Inlines.Add(actionLink);

            // Add to the flow document
            schedulingDoc.Blocks.Add(p);

            // Set the textblock to the schedulingDoc FlowDocument
            descriptionTextBox.Document = schedulingDoc;
        }

        /// <summary>
        /// Runs when an Underline link in the description is clicked. The Condition link opens the
        /// editor at its normal start page, and the Action link opens it directly on the action
        /// page.
        /// </summary>
        private void descriptionTextBox_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Do not allow underlined text to be clicked on when list is empty
            if (_rulesListIsEmpty)
                return;

            Underline underlinedText = sender as Underline;

            if (String.IsNullOrEmpty(underlinedText.Name))
                return;

            if (underlinedText.Name == "Condition")
            {
                EditRule(rulesListView.SelectedIndex);
            }
            else
                if (underlinedText.Name == "Action")
                {
                    EditRule(rulesListView.SelectedIndex, true);
                }
        }


        #endregion
    }
}

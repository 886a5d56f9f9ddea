/*
 * Backs a two-page dialog that creates or edits a notification rule: a conditions page, then an
 * actions page whose layout depends on whether the rule is for voice mail or calendar items. The
 * constructor works on a copy of the rule (or a new voice-mail rule), syncs it to the current
 * channel list and builds one ConditionData per condition. Routed commands move between the pages,
 * and their CanExecute handlers gate each step on the rule's conditions and enabled channels.
 * Finish writes the channel choices back into the copy, which callers read through UpdatedRule
 * once DialogResult is true.
 */
using System;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Microsoft.EnhancedReminders.Properties;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    /// <summary>
    /// Interaction logic for AddEditNotificationRuleDialog.xaml
    /// </summary>
    public partial class AddEditNotificationRuleDialog : Window
    {
        /// <summary>
        /// Working copy of the rule; edits made in the dialog land here, never on the rule passed
        /// in.
        /// </summary>
        NotificationRuleItem _updatedRule;
        /// <summary>
        /// One entry per rule condition, in the rule's order, pairing each condition with its
        /// checkbox, text block and panel.
        /// </summary>
        List<ConditionData> _conditions;

        /// <summary>
        /// Code Access Security link demand: the immediate caller must hold unrestricted
        /// EnvironmentPermission.
        /// </summary>
        [EnvironmentPermissionAttribute(SecurityAction.LinkDemand, Unrestricted = true)]
        public AddEditNotificationRuleDialog(NotificationRuleItem rule, bool showActionPage)
            : this(rule, showActionPage, new OutlookApplication(Globals.ThisAddIn.Application))
        {
        }

        /// <summary>
        /// Takes any IOutlookApplication, so channels can be loaded from an implementation other
        /// than the running add-in.
        /// </summary>
        [EnvironmentPermissionAttribute(SecurityAction.LinkDemand, Unrestricted = true)]
        public AddEditNotificationRuleDialog(NotificationRuleItem rule, bool showActionPage, IOutlookApplication application)
        {
            this.InitializeComponent();

            List<NotificationChannel> channels = ReminderOutlookUtils.LoadChannels(application, false);

            // loading
            if (rule != null)
            {
                this.Title = Microsoft.EnhancedReminders.Properties.Resources.RulesDialogEditRuleTitle;
                this._updatedRule = new NotificationRuleItem(rule);
                if (showActionPage)
                {
                    // Raises the Next command with the Next button as target so an existing rule
                    // can open on the actions page; _updatedRule is already assigned above, which
                    // matters because ShowActions reads its mailbox type.
                    NextCommand.Execute(this, this.nextButton);
                }
            }
            else
            {
                this.Title = Microsoft.EnhancedReminders.Properties.Resources.RulesDialogAddRuleTitle;
                // A new rule starts as a voice-mail rule with an empty name, the current UTC time
                // and the loaded channels, and its first condition is soft-selected on the next
                // line.
                this._updatedRule = new NotificationRuleItem(MailboxType.VoiceMail, string.Empty, DateTime.UtcNow, channels);
                this._updatedRule.Conditions[0].IsSelected = true;
            }

            // sync rule to the current channel list
            this._updatedRule.SyncToMasterChannelsList(channels, true);

            this.nameTextBox.Text = this._updatedRule.RuleName;

            // Copies the cancel button's background to the container grid so both share the same
            // brush.
            this.containerGrid.Background = this.cancelButton.Background;

            // Must run after _updatedRule is set, since it reads the rule's conditions and mailbox
            // type.
            CreateConditions(this._updatedRule);

            // Each call only asserts that the item's content is a StackPanel whose second child is
            // a TextBlock; the text and enabled arguments are not read.
            VerifyComboBoxItem(this.ruleTypeComboBox.Items[0] as ComboBoxItem, Microsoft.EnhancedReminders.Properties.Resources.RulesDialogNewVoiceMails, true);       // 1st place voice mail   
            VerifyComboBoxItem(this.ruleTypeComboBox.Items[1] as ComboBoxItem, Microsoft.EnhancedReminders.Properties.Resources.RulesDialogCalendarItems, true);       // 2nd place calendar items
            VerifyComboBoxItem(this.ruleTypeComboBox.Items[2] as ComboBoxItem, Microsoft.EnhancedReminders.Properties.Resources.RulesDialogNewEMails, false);     // 3rd place e-mail 
            VerifyComboBoxItem(this.ruleTypeComboBox.Items[3] as ComboBoxItem, Microsoft.EnhancedReminders.Properties.Resources.RulesDialogTasks, false);                      // 4th place tasks 
           
            // The voicemail list never includes the work-phone channel.
            this.voicemailChannelsControl.Initialize(FilterNonVoicemailChannels(this._updatedRule.NotificationChannels.Channels));

            this.calendarActionsControl.Initialize(this._updatedRule.NotificationChannels, this._updatedRule.JoinNowChannels);
        }

        /// <summary>
        /// Returns a new list without the work-phone channel and leaves the input untouched; an
        /// empty input gives an empty list.
        /// </summary>
        static List<NotificationChannel> FilterNonVoicemailChannels(List<NotificationChannel> channels)
        {
            List<NotificationChannel> newChannels = new List<NotificationChannel>();
            foreach (NotificationChannel channel in channels)
            {
                if (channel.Id != NotificationChannel.WorkPhoneId)
                {
                    newChannels.Add(channel);
                }
            }

            return newChannels;
        }

        private static void VerifyComboBoxItem(ComboBoxItem item, string expectedText, bool isEnabled)
        {
            StackPanel itemPanel = Helpers.AssertCast<StackPanel>(item.Content);
            Helpers.AssertCast<TextBlock>(itemPanel.Children[1]);
        }

        /// <summary>
        /// For each condition, picks the matching checkbox, text block and panel by runtime type
        /// and initialises that condition's editor control. Only the first selected condition found
        /// by the helper is created as selected, so if several are selected, only one is
        /// soft-selected. Passing false to EnableConditionsForRuleType updates just the enabled
        /// state of the people and status text blocks and leaves the selection alone.
        /// </summary>
        void CreateConditions(NotificationRuleItem rule)
        {
            this._conditions = new List<ConditionData>();

            NotificationCondition firstSelectedCondition = NotificationConditionHelper.FindFirstSelectedCondition(rule);

            foreach (var condition in rule.Conditions)
            {
                ConditionData data = null;

                NotificationTimeCondition timeCondition = condition as NotificationTimeCondition;
                NotificationPeopleCondition peopleCondition = condition as NotificationPeopleCondition;
                NotificationStatusCondition statusCondition = condition as NotificationStatusCondition;

                bool setAsSelected = (condition == firstSelectedCondition);

                if (timeCondition != null)
                {
                    data = new ConditionData(timeCondition, this.timeCheckBox, this.timeTextBlock, this.timePanel, setAsSelected);
                    this.timeControl.Initialize(timeCondition.TimeArray);
                }
                else if (peopleCondition != null)
                {
                    data = new ConditionData(condition, this.peopleCheckBox, this.peopleTextBlock, this.peoplePanel, setAsSelected);
                    this.peopleControl.Initialize(peopleCondition.Contacts);
                }
                else if (statusCondition != null)
                {
                    data = new ConditionData(condition, this.statusCheckBox, this.statusTextBlock, this.statusPanel, setAsSelected);
                    this.statusControl.Initialize(statusCondition);
                }

                this._conditions.Add(data);
            }

            EnableConditionsForRuleType(false);
        }

        /// <summary>
        /// Maps the two mailbox types to combo indices: VoiceMail is 0 and any other type reads as
        /// 1. The setter is the reverse: 0 gives VoiceMail, and every other value, including 2 or
        /// 3, gives Calendar. Setting it then resets the condition selection to the time condition.
        /// </summary>
        public int RuleTypeSelectedIndex
        {
            get
            {
                return (this._updatedRule.MailboxType == MailboxType.VoiceMail) ? 0 : 1; // 1 is calendar
            }
            set
            {
                this._updatedRule.MailboxType = (value == 0) ? MailboxType.VoiceMail : MailboxType.Calendar;

                this.EnableConditionsForRuleType(true);
            }
        }

        /// <summary>
        /// People and status conditions apply only to voice mail, so their text blocks are disabled
        /// for calendar rules.
        /// </summary>
        private void EnableConditionsForRuleType(bool switchingType)
        {
            this.peopleTextBlock.IsEnabled = this._updatedRule.MailboxType == MailboxType.VoiceMail;
            this.statusTextBlock.IsEnabled = this._updatedRule.MailboxType == MailboxType.VoiceMail;

            // Don't do the soft select if this is being called by the constructor.
            // The soft select will be handled in the constructor.
            if (!switchingType)
            {
                return;
            }

            // change the soft selection
            foreach (ConditionData data in this._conditions)
            {
                // On a type switch, only the time condition stays selected and its panel is shown;
                // every other condition is deselected.
                if (data.Condition.GetType() == typeof(NotificationTimeCondition))
                {
                    data.IsSelected = true;
                    this.ShowCondition(this.timeTextBlock, null);
                }
                else
                {
                    data.IsSelected = false;
                }
            }
        }

        public static readonly RoutedCommand CheckBoxCommand = new RoutedCommand();

        /// <summary>
        /// Finds the ConditionData whose checkbox raised the command. For voice mail, the selection
        /// follows the checkbox; for calendar rules it is forced to true, because only the time
        /// checkbox can execute there.
        /// </summary>
        private void SelectCondition(object sender, ExecutedRoutedEventArgs e)
        {
            CheckBox checkBox = e.OriginalSource.AssertCast<CheckBox>();

            foreach (ConditionData data in this._conditions)
            {
                if (object.ReferenceEquals(checkBox, data.Checkbox))
                {
                    data.IsSelected = (this._updatedRule.MailboxType == MailboxType.VoiceMail) ? (bool)checkBox.IsChecked : true;
                    this.ShowCondition(data.TextBlock, null);
                }
            }
        }

        private void SelectConditionCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            CheckBox checkBox = e.OriginalSource.AssertCast<CheckBox>();

            // The time checkbox is always usable; others only for voice-mail rules. The null check
            // covers queries made before the constructor assigns _updatedRule.
            e.CanExecute = checkBox == this.timeCheckBox || (this._updatedRule != null && this._updatedRule.MailboxType == MailboxType.VoiceMail);
        }

        /// <summary>
        /// Shows the panel of the condition whose text block is the sender, matched by reference,
        /// and hides all the others; the event args are not used, so code calls it with null.
        /// </summary>
        private void ShowCondition(object sender, MouseButtonEventArgs e)
        {
            foreach (ConditionData data in this._conditions)
            {
                if (object.ReferenceEquals(sender, data.TextBlock))
                {
                    data.Show();
                }
                else
                {
                    data.Hide();
                }
            }
        }

        internal NotificationRuleItem UpdatedRule
        {
            get
            {
                return this._updatedRule;
            }
        }

        public static readonly RoutedCommand BackCommand = new RoutedCommand();

        /// <summary>
        /// Back: hides both action grids and returns to the conditions page; it is allowed only
        /// while the conditions page is hidden.
        /// </summary>
        private void ShowConditions(object sender, ExecutedRoutedEventArgs e)
        {
            this.voicemailActionsGrid.Visibility = Visibility.Hidden;
            this.calendarActionsGrid.Visibility = Visibility.Hidden;
            this.conditionsGrid.Visibility = Visibility.Visible;
        }

        private void ShowConditionsCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (this.conditionsGrid.Visibility == Visibility.Hidden);
        }

        public static readonly RoutedCommand NextCommand = new RoutedCommand();

        internal void ShowActions(object sender, ExecutedRoutedEventArgs e)
        {
            this.conditionsGrid.Visibility = Visibility.Hidden;

            if (this._updatedRule.MailboxType == MailboxType.VoiceMail)
            {
                this.voicemailActionsGrid.Visibility = Visibility.Visible;
            }
            else
            {
                this.calendarActionsGrid.Visibility = Visibility.Visible;
            }
        }

        private void ShowActionsCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Next is allowed only from the conditions page and only when the rule's conditions
            // pass verification.
            e.CanExecute = (this.conditionsGrid.Visibility == Visibility.Visible) && NotificationConditionHelper.VerifyConditions(this._updatedRule);
        }

        public static readonly RoutedCommand FinishCommand = new RoutedCommand();

        /// <summary>
        /// Voice-mail rules take their channels from the voice-mail control, wrapped with an
        /// absolute time of DateTime.MaxValue. Calendar rules copy both the notification and
        /// join-now lists from the calendar control. DialogResult is set before Close so the caller
        /// sees true.
        /// </summary>
        void Finish(object sender, ExecutedRoutedEventArgs e)
        {
            if (this._updatedRule.MailboxType == MailboxType.VoiceMail)
            {
                this._updatedRule.NotificationChannels = new NotificationChannelListAbsoluteTime(this.voicemailChannelsControl.Channels.Channels, DateTime.MaxValue);
            }
            else
            {
                this._updatedRule.NotificationChannels = this.calendarActionsControl.NotificationChannels;
                this._updatedRule.JoinNowChannels = this.calendarActionsControl.JoinNowChannels;
            }

            this.DialogResult = true;
            this.Close();
        }

        private void FinishCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Finish needs valid conditions and at least one enabled channel list for the current
            // rule type.
            e.CanExecute = NotificationConditionHelper.VerifyConditions(this._updatedRule) && this.ChannelsAreEnabled();
        }

        bool ChannelsAreEnabled()
        {
            if (this._updatedRule.MailboxType == MailboxType.VoiceMail)
            {
                NotificationChannelList channels = new NotificationChannelList(this.voicemailChannelsControl.Channels.Channels);
                return channels.IsEnabled;
            }
            else
            {
                // For calendar rules, either list being enabled is enough.
                return this.calendarActionsControl.NotificationChannels.IsEnabled || this.calendarActionsControl.JoinNowChannels.IsEnabled;
            }
        }

        private void NameTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Keeps the working copy's name in step with every edit to the text box.
            this._updatedRule.RuleName = this.nameTextBox.Text;
        }
    }
}

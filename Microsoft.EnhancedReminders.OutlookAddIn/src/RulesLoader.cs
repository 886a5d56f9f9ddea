namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    /// <summary>
    /// Loads and saves the user's rules in the storage item, where they are kept together with the
    /// user's channels.
    /// </summary>
    public class RulesLoader : IRulesLoader
    {
        private readonly IOutlookApplication _application;

        /// <summary>
        /// Initializes a new instance of the <see cref="RulesLoader"/> class over the running Outlook.
        /// </summary>
        public RulesLoader()
            : this(new OutlookApplication(Globals.ThisAddIn.Application))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RulesLoader"/> class.
        /// </summary>
        /// <param name="application">Keeps the storage item</param>
        public RulesLoader(IOutlookApplication application)
        {
            _application = application;
        }

        public void Load(NotificationRules rules)
        {
            NotificationRules storedRules = ReminderOutlookUtils.LoadStorageData(ReminderOutlookUtils.GetStorageItem(_application)).Rules;

            rules.Clear();
            foreach (NotificationRuleItem rule in storedRules)
            {
                rules.Add(rule);
            }

            rules.DoNotPromptUserOnDelete = storedRules.DoNotPromptUserOnDelete;
        }

        public void Save(NotificationRules rules)
        {
            IStorageItem storageItem = ReminderOutlookUtils.GetStorageItem(_application);

            // The channels are stored beside the rules and are kept as they are.
            NotificationChannelList channels = ReminderOutlookUtils.LoadStorageDataOrDefaults(storageItem).Channels;
            ReminderOutlookUtils.SaveStorageData(storageItem, new NotificationStorageData(channels, rules));
        }
    }
}

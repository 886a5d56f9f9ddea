namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    using Microsoft.EnhancedReminders.Properties;
    using Office = Microsoft.Office.Core;
    using Outlook = Microsoft.Office.Interop.Outlook;

    /// <summary>
    /// The add-in as Outlook loads it: Outlook creates it with its application object and starts it.
    /// </summary>
    public class ThisAddIn
    {
        private readonly Outlook.Application _application;

        /// <summary>
        /// Initializes a new instance of the <see cref="ThisAddIn"/> class.
        /// </summary>
        /// <param name="application">The Outlook that loads the add-in</param>
        public ThisAddIn(Outlook.Application application)
        {
            _application = application;
        }

        /// <summary>
        /// Gets the Outlook the add-in runs in.
        /// </summary>
        public Outlook.Application Application
        {
            get { return _application; }
        }

        /// <summary>
        /// Called by Outlook once the add-in is loaded: makes the add-in reachable through Globals
        /// and registers its options page.
        /// </summary>
        public void Startup()
        {
            Globals.ThisAddIn = this;
            this.Application.OptionsPagesAdd += new Outlook.ApplicationEvents_11_OptionsPagesAddEventHandler(Application_OptionsPagesAdd);
        }

        /// <summary>
        /// Called by Outlook for the add-in's ribbons: the group on the appointment window.
        /// </summary>
        public Office.IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return new AppointmentRibbon();
        }

        /// <summary>
        /// Adds the Enhanced Reminders page whenever the Options dialog opens. The page supplies its
        /// own caption (NotificationRulesContainer.Title).
        /// </summary>
        void Application_OptionsPagesAdd(Outlook.PropertyPages Pages)
        {
            Pages.Add(new NotificationRulesContainer(), Resources.PropertyPageTitle);
        }
    }
}

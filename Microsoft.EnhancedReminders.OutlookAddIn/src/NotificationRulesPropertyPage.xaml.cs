using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    /// <summary>
    /// The options page: the user's channels, and "Manage Rules..." for the rules.
    /// </summary>
    public partial class NotificationRulesPropertyPage : UserControl
    {
        private readonly IOutlookApplication _application;

        public NotificationRulesPropertyPage()
        {
            InitializeComponent();

            _application = new OutlookApplication(Globals.ThisAddIn.Application);

            // The first time the page opens, loading creates the storage item with the default
            // channels and rules.
            this.channelControl.Initialize(ReminderOutlookUtils.LoadChannels(_application, true));
        }

        /// <summary>
        /// Stores the channels as the list shows them. A failure is shown to the user.
        /// </summary>
        /// <returns>False when the channels could not be stored</returns>
        public bool SaveChannels()
        {
            return SaveChannels(_application, this.channelControl.Channels.Channels);
        }

        /// <summary>
        /// Stores the given channels. A failure is shown to the user.
        /// </summary>
        internal static bool SaveChannels(IOutlookApplication application, List<NotificationChannel> channels)
        {
            try
            {
                ReminderOutlookUtils.SaveChannels(application, channels);
                return true;
            }
            catch (InvalidOperationException ioe)
            {
                Logger.WriteTraceError(ioe, "Saving the channels failed.");
                MessageBox.Show(string.Format(CultureInfo.CurrentCulture, Properties.Resources.FormatChannelsSaveWarning, ioe.Message),
                    Properties.Resources.Caption, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Opens the rules viewer in a window of its own, which the viewer closes.
        /// </summary>
        private void RulesButton_Click(object sender, RoutedEventArgs e)
        {
            Window rulesWindow = new Window();
            rulesWindow.Title = Properties.Resources.RulesDialogTitle;
            rulesWindow.Content = new NotificationRulesViewer();
            rulesWindow.Width = 520;
            rulesWindow.Height = 440;
            rulesWindow.ShowInTaskbar = false;
            rulesWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            rulesWindow.ShowDialog();
        }
    }
}

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    using System.Collections.Generic;
    using Microsoft.EnhancedReminders.Properties;
    using Office = Microsoft.Office.Core;

    /// <summary>
    /// The add-in's group on the appointment window's ribbon: the channels page, and the channels
    /// to notify over or to join the meeting with. Each control's id names the resource with its label.
    /// </summary>
    public class AppointmentRibbon : Office.IRibbonExtensibility
    {
        private const string AppointmentRibbonId = "Microsoft.Outlook.Appointment";

        private const string RibbonXml =
@"<customUI xmlns=""http://schemas.microsoft.com/office/2009/07/customui"">
  <ribbon>
    <tabs>
      <tab idMso=""TabAppointment"">
        <group id=""RibbonGroupLabel"" getLabel=""GetLabel"">
          <button id=""RibbonChannelsButton"" getLabel=""GetLabel"" onAction=""OnChannels"" />
          <button id=""RibbonNotificationLabel"" getLabel=""GetLabel"" onAction=""OnNotification"" />
          <button id=""RibbonJoinNowLabel"" getLabel=""GetLabel"" onAction=""OnJoinNow"" />
          <dialogBoxLauncher>
            <button id=""RibbonDialogLauncher"" onAction=""OnChannels"" />
          </dialogBoxLauncher>
        </group>
      </tab>
    </tabs>
  </ribbon>
</customUI>";

        /// <summary>
        /// Called by Outlook for each kind of window: only the appointment window gets the group.
        /// </summary>
        public string GetCustomUI(string RibbonID)
        {
            return RibbonID == AppointmentRibbonId ? RibbonXml : null;
        }

        #region Ribbon Callbacks

        public string GetLabel(Office.IRibbonControl control)
        {
            return Resources.ResourceManager.GetString(control.Id, Resources.Culture);
        }

        /// <summary>
        /// The Channels button and the group's dialog box launcher open the channels page.
        /// </summary>
        public void OnChannels(Office.IRibbonControl control)
        {
            new DialogLauncherWindow().ShowDialog();
        }

        public void OnNotification(Office.IRibbonControl control)
        {
            EditChannels(Resources.ReadOnlyChannelControlWindowNotificationHeader, Resources.ReadOnlyChannelControlWindowNotificationDescription);
        }

        public void OnJoinNow(Office.IRibbonControl control)
        {
            EditChannels(Resources.ReadOnlyChannelControlWindowJoinNowHeader, Resources.ReadOnlyChannelControlWindowJoinNowDescription);
        }

        #endregion Ribbon Callbacks

        /// <summary>
        /// Lets the user enable or disable the channels, and saves them once the window has changed them.
        /// </summary>
        private static void EditChannels(string title, string description)
        {
            IOutlookApplication application = new OutlookApplication(Globals.ThisAddIn.Application);
            List<NotificationChannel> channels = ReminderOutlookUtils.LoadChannels(application, true);

            ReadOnlyChannelControlWindow window = new ReadOnlyChannelControlWindow(title, description, channels);
            window.ShowDialog();
            if (window.ListChanged)
            {
                NotificationRulesPropertyPage.SaveChannels(application, channels);
            }
        }
    }
}

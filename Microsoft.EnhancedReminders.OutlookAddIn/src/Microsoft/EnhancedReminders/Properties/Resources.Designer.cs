namespace Microsoft.EnhancedReminders.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Microsoft.EnhancedReminders.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Would you like to use one or more of your enabled channels?.
        /// </summary>
        public static string ActionDialogChannelsLabel1 {
            get {
                return ResourceManager.GetString("ActionDialogChannelsLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select one or more of the enabled channels you normally use to communicate:.
        /// </summary>
        public static string ActionDialogChannelsLabel2 {
            get {
                return ResourceManager.GetString("ActionDialogChannelsLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick Join.
        /// </summary>
        public static string ActionDialogJoinNowHeader {
            get {
                return ResourceManager.GetString("ActionDialogJoinNowHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send Notification.
        /// </summary>
        public static string ActionDialogNotificationHeader {
            get {
                return ResourceManager.GetString("ActionDialogNotificationHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule.
        /// </summary>
        public static string ActionDialogSchedule {
            get {
                return ResourceManager.GetString("ActionDialogSchedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Would you like to use one or more of your enabled channels?.
        /// </summary>
        public static string ActionDialogScheduleLabel1 {
            get {
                return ResourceManager.GetString("ActionDialogScheduleLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select if you wish to be automatically notified any time this appointment changes:.
        /// </summary>
        public static string ActionDialogScheduleLabel2 {
            get {
                return ResourceManager.GetString("ActionDialogScheduleLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Channel.
        /// </summary>
        public static string AddChannelDialogTitle {
            get {
                return ResourceManager.GetString("AddChannelDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Channel.
        /// </summary>
        public static string AddChannelLabel {
            get {
                return ResourceManager.GetString("AddChannelLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Available channels:.
        /// </summary>
        public static string AvailableChannels {
            get {
                return ResourceManager.GetString("AvailableChannels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string CancelButton {
            get {
                return ResourceManager.GetString("CancelButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string CancelButton2 {
            get {
                return ResourceManager.GetString("CancelButton2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Enhanced Reminders.
        /// </summary>
        public static string Caption {
            get {
                return ResourceManager.GetString("Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add New Channel.
        /// </summary>
        public static string ChannelControlAddButton {
            get {
                return ResourceManager.GetString("ChannelControlAddButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected to {0}.
        /// </summary>
        public static string ChannelControlChannelLabel {
            get {
                return ResourceManager.GetString("ChannelControlChannelLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string ChannelControlDeleteButton {
            get {
                return ResourceManager.GetString("ChannelControlDeleteButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting this channel will remove it from all rules that use it..
        /// </summary>
        public static string ChannelControlDeleteWarning {
            get {
                return ResourceManager.GetString("ChannelControlDeleteWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        public static string ChannelControlEditButton {
            get {
                return ResourceManager.GetString("ChannelControlEditButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enabled.
        /// </summary>
        public static string ChannelControlEnabledCheckbox {
            get {
                return ResourceManager.GetString("ChannelControlEnabledCheckbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name: {0}.
        /// </summary>
        public static string ChannelControlNameLabel {
            get {
                return ResourceManager.GetString("ChannelControlNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Channels.
        /// </summary>
        public static string ChannelControlWarningTitle {
            get {
                return ResourceManager.GetString("ChannelControlWarningTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add to the top.
        /// </summary>
        public static string ChannelDialogAddToTop {
            get {
                return ResourceManager.GetString("ChannelDialogAddToTop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enabled.
        /// </summary>
        public static string ChannelDialogEnable {
            get {
                return ResourceManager.GetString("ChannelDialogEnable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a name for the new channel:.
        /// </summary>
        public static string ChannelDialogNameLabel {
            get {
                return ResourceManager.GetString("ChannelDialogNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select an address and channel for this new channel:.
        /// </summary>
        public static string ChannelDialogSelectChannelLabel {
            get {
                return ResourceManager.GetString("ChannelDialogSelectChannelLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CircleMixedRelationship.
        /// </summary>
        public static string ChannelImageMso {
            get {
                return ResourceManager.GetString("ChannelImageMso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Some settings are required to use certain features or actions.  The Enhanced Reminders add-in could not load your channels and rules.  As such, they will be reset to their default values the first time you save them..
        /// </summary>
        public static string ChannelsLoadWarning {
            get {
                return ResourceManager.GetString("ChannelsLoadWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -oc-.
        /// </summary>
        public static string ChannelsSeparator {
            get {
                return ResourceManager.GetString("ChannelsSeparator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communicator.
        /// </summary>
        public static string ChannelTypeCommunicator {
            get {
                return ResourceManager.GetString("ChannelTypeCommunicator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone.
        /// </summary>
        public static string ChannelTypePhone {
            get {
                return ResourceManager.GetString("ChannelTypePhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS.
        /// </summary>
        public static string ChannelTypeSMS {
            get {
                return ResourceManager.GetString("ChannelTypeSMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communicator.
        /// </summary>
        public static string Communicator {
            get {
                return ResourceManager.GetString("Communicator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to your Communicator login email address.
        /// </summary>
        public static string Communicator_Address {
            get {
                return ResourceManager.GetString("Communicator_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to an example Communicator login email address.
        /// </summary>
        public static string Communicator_Example {
            get {
                return ResourceManager.GetString("Communicator_Example", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ConfiguredConnect.
        /// </summary>
        public static string ConnectedImageMso {
            get {
                return ResourceManager.GetString("ConnectedImageMso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected: The Enhanced Reminders add-in is currently configured to communicate with a Microsoft Communication Server..
        /// </summary>
        public static string ConnectedSupertip {
            get {
                return ResourceManager.GetString("ConnectedSupertip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create Microsoft.EnhancedRemiders saved search folder..
        /// </summary>
        public static string CreateSearchFolderFailed {
            get {
                return ResourceManager.GetString("CreateSearchFolderFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Message:.
        /// </summary>
        public static string CustomMessageTextbox {
            get {
                return ResourceManager.GetString("CustomMessageTextbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to day.
        /// </summary>
        public static string Day {
            get {
                return ResourceManager.GetString("Day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to days.
        /// </summary>
        public static string Days {
            get {
                return ResourceManager.GetString("Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Communicator and Phone addresses not set. Set these in Outlook&apos;s account settings..
        /// </summary>
        public static string DefaultChannelsNotAvailable {
            get {
                return ResourceManager.GetString("DefaultChannelsNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off Hours Notification.
        /// </summary>
        public static string DefaultOffHoursRuleName {
            get {
                return ResourceManager.GetString("DefaultOffHoursRuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voicemails away notification.
        /// </summary>
        public static string DefaultVoicemailsAwayRuleName {
            get {
                return ResourceManager.GetString("DefaultVoicemailsAwayRuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ServerNewsGroupsDisable.
        /// </summary>
        public static string DisconnectedImageMso {
            get {
                return ResourceManager.GetString("DisconnectedImageMso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disconnected: The Enhanced Reminders add-in will not use any features or actions that require the use of a Microsoft Communications Server..
        /// </summary>
        public static string DisconnectedSupertip {
            get {
                return ResourceManager.GetString("DisconnectedSupertip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Channel.
        /// </summary>
        public static string EditChannelDialogTitle {
            get {
                return ResourceManager.GetString("EditChannelDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find.
        /// </summary>
        public static string FindButton {
            get {
                return ResourceManager.GetString("FindButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} The Enhanced Reminders add-in could not save your channels and/or rules.  All unsaved changes will be lost..
        /// </summary>
        public static string FormatChannelsSaveWarning {
            get {
                return ResourceManager.GetString("FormatChannelsSaveWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to day.
        /// </summary>
        public static string FormatDay {
            get {
                return ResourceManager.GetString("FormatDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to days.
        /// </summary>
        public static string FormatDays {
            get {
                return ResourceManager.GetString("FormatDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to hr.
        /// </summary>
        public static string FormatHour {
            get {
                return ResourceManager.GetString("FormatHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to hrs.
        /// </summary>
        public static string FormatHours {
            get {
                return ResourceManager.GetString("FormatHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to min.
        /// </summary>
        public static string FormatMinute {
            get {
                return ResourceManager.GetString("FormatMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mins.
        /// </summary>
        public static string FormatMinutes {
            get {
                return ResourceManager.GetString("FormatMinutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to wk.
        /// </summary>
        public static string FormatWeek {
            get {
                return ResourceManager.GetString("FormatWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to wks.
        /// </summary>
        public static string FormatWeeks {
            get {
                return ResourceManager.GetString("FormatWeeks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Home Phone.
        /// </summary>
        public static string HomePhone {
            get {
                return ResourceManager.GetString("HomePhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to hour.
        /// </summary>
        public static string Hour {
            get {
                return ResourceManager.GetString("Hour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to hours.
        /// </summary>
        public static string Hours {
            get {
                return ResourceManager.GetString("Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Im_large {
            get {
                object obj = ResourceManager.GetObject("Im_large", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minute.
        /// </summary>
        public static string Minute {
            get {
                return ResourceManager.GetString("Minute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minutes.
        /// </summary>
        public static string Minutes {
            get {
                return ResourceManager.GetString("Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to min(s).
        /// </summary>
        public static string MinutesAbrev {
            get {
                return ResourceManager.GetString("MinutesAbrev", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobile Phone.
        /// </summary>
        public static string MobilePhone {
            get {
                return ResourceManager.GetString("MobilePhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;none&gt;.
        /// </summary>
        public static string None_Option {
            get {
                return ResourceManager.GetString("None_Option", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offline.
        /// </summary>
        public static string Offline {
            get {
                return ResourceManager.GetString("Offline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ok.
        /// </summary>
        public static string OkButton {
            get {
                return ResourceManager.GetString("OkButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other Phone.
        /// </summary>
        public static string OtherPhone {
            get {
                return ResourceManager.GetString("OtherPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone.
        /// </summary>
        public static string Phone {
            get {
                return ResourceManager.GetString("Phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to your phone number.
        /// </summary>
        public static string Phone_Address {
            get {
                return ResourceManager.GetString("Phone_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 404-555-3636.
        /// </summary>
        public static string Phone_Example {
            get {
                return ResourceManager.GetString("Phone_Example", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Phone_large {
            get {
                object obj = ResourceManager.GetObject("Phone_large", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap presence_away {
            get {
                object obj = ResourceManager.GetObject("presence_away", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap presence_busy {
            get {
                object obj = ResourceManager.GetObject("presence_busy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap presence_dnd {
            get {
                object obj = ResourceManager.GetObject("presence_dnd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap presence_idle_busy {
            get {
                object obj = ResourceManager.GetObject("presence_idle_busy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap presence_idle_online {
            get {
                object obj = ResourceManager.GetObject("presence_idle_online", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap presence_offline {
            get {
                object obj = ResourceManager.GetObject("presence_offline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap presence_online {
            get {
                object obj = ResourceManager.GetObject("presence_online", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap presence_unknown {
            get {
                object obj = ResourceManager.GetObject("presence_unknown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Available.
        /// </summary>
        public static string PresenceStateAvailable {
            get {
                return ResourceManager.GetString("PresenceStateAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Away.
        /// </summary>
        public static string PresenceStateAway {
            get {
                return ResourceManager.GetString("PresenceStateAway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Be Right Back.
        /// </summary>
        public static string PresenceStateBeRightBack {
            get {
                return ResourceManager.GetString("PresenceStateBeRightBack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Busy.
        /// </summary>
        public static string PresenceStateBusy {
            get {
                return ResourceManager.GetString("PresenceStateBusy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do Not Disturb.
        /// </summary>
        public static string PresenceStateDoNotDisturb {
            get {
                return ResourceManager.GetString("PresenceStateDoNotDisturb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Idle (Busy).
        /// </summary>
        public static string PresenceStateIdleBusy {
            get {
                return ResourceManager.GetString("PresenceStateIdleBusy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Idle (Available).
        /// </summary>
        public static string PresenceStateIdleOnline {
            get {
                return ResourceManager.GetString("PresenceStateIdleOnline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On the Phone.
        /// </summary>
        public static string PresenceStateInACall {
            get {
                return ResourceManager.GetString("PresenceStateInACall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In a Conference.
        /// </summary>
        public static string PresenceStateInAConference {
            get {
                return ResourceManager.GetString("PresenceStateInAConference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In a Meeting.
        /// </summary>
        public static string PresenceStateInAMeeting {
            get {
                return ResourceManager.GetString("PresenceStateInAMeeting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offline.
        /// </summary>
        public static string PresenceStateOffline {
            get {
                return ResourceManager.GetString("PresenceStateOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string PresenceStateUnknown {
            get {
                return ResourceManager.GetString("PresenceStateUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channels:.
        /// </summary>
        public static string PropertyPageChannelsLabel {
            get {
                return ResourceManager.GetString("PropertyPageChannelsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Rules....
        /// </summary>
        public static string PropertyPageRulesButton {
            get {
                return ResourceManager.GetString("PropertyPageRulesButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -=-.
        /// </summary>
        public static string PropertyPageRulesSeparator {
            get {
                return ResourceManager.GetString("PropertyPageRulesSeparator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enabled Rules:.
        /// </summary>
        public static string PropertyPageRulesSeparatorLabel {
            get {
                return ResourceManager.GetString("PropertyPageRulesSeparatorLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enhanced Reminders.
        /// </summary>
        public static string PropertyPageTitle {
            get {
                return ResourceManager.GetString("PropertyPageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apply.
        /// </summary>
        public static string ReadOnlyChannelControlWindowApplyButton {
            get {
                return ResourceManager.GetString("ReadOnlyChannelControlWindowApplyButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can join a meeting right now by double clicking a channel below.  Take notice that if you are not currently at your computer, this method will not work..
        /// </summary>
        public static string ReadOnlyChannelControlWindowJoinNowDescription {
            get {
                return ResourceManager.GetString("ReadOnlyChannelControlWindowJoinNowDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Join Now.
        /// </summary>
        public static string ReadOnlyChannelControlWindowJoinNowHeader {
            get {
                return ResourceManager.GetString("ReadOnlyChannelControlWindowJoinNowHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifications are usually disabled during a meeting, but you can manually trigger a notification by double clicking on a channel below..
        /// </summary>
        public static string ReadOnlyChannelControlWindowNotificationDescription {
            get {
                return ResourceManager.GetString("ReadOnlyChannelControlWindowNotificationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message others about this meeting..
        /// </summary>
        public static string ReadOnlyChannelControlWindowNotificationHeader {
            get {
                return ResourceManager.GetString("ReadOnlyChannelControlWindowNotificationHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Available Channels:.
        /// </summary>
        public static string ReadOnlyChannelControlWindowWarningLabel {
            get {
                return ResourceManager.GetString("ReadOnlyChannelControlWindowWarningLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Appointment.
        /// </summary>
        public static string RibbonAppointment {
            get {
                return ResourceManager.GetString("RibbonAppointment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channels.
        /// </summary>
        public static string RibbonChannelsButton {
            get {
                return ResourceManager.GetString("RibbonChannelsButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic Meeting Notifications.
        /// </summary>
        public static string RibbonGroupLabel {
            get {
                return ResourceManager.GetString("RibbonGroupLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick Join....
        /// </summary>
        public static string RibbonJoinNowLabel {
            get {
                return ResourceManager.GetString("RibbonJoinNowLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send Notification....
        /// </summary>
        public static string RibbonNotificationLabel {
            get {
                return ResourceManager.GetString("RibbonNotificationLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Action.
        /// </summary>
        public static string RulesDialogAction {
            get {
                return ResourceManager.GetString("RulesDialogAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This action will automatically join the meeting for you, including a call to the conferencing hotkey..
        /// </summary>
        public static string RulesDialogActionAutoJoinPrefix {
            get {
                return ResourceManager.GetString("RulesDialogActionAutoJoinPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add a reminder to your calendar to join the meeting as a todo, .
        /// </summary>
        public static string RulesDialogActionCalendarPrefix {
            get {
                return ResourceManager.GetString("RulesDialogActionCalendarPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to call you at any phone numbers you may have listed on your business card..
        /// </summary>
        public static string RulesDialogActionCall {
            get {
                return ResourceManager.GetString("RulesDialogActionCall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select at least one action..
        /// </summary>
        public static string RulesDialogActionInvalid {
            get {
                return ResourceManager.GetString("RulesDialogActionInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to send an instant message, .
        /// </summary>
        public static string RulesDialogActionSendIM {
            get {
                return ResourceManager.GetString("RulesDialogActionSendIM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to send an SMS message, .
        /// </summary>
        public static string RulesDialogActionSendSms {
            get {
                return ResourceManager.GetString("RulesDialogActionSendSms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to then ....
        /// </summary>
        public static string RulesDialogActionThen {
            get {
                return ResourceManager.GetString("RulesDialogActionThen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Rule.
        /// </summary>
        public static string RulesDialogAddButton {
            get {
                return ResourceManager.GetString("RulesDialogAddButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Rule.
        /// </summary>
        public static string RulesDialogAddRuleTitle {
            get {
                return ResourceManager.GetString("RulesDialogAddRuleTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to and.
        /// </summary>
        public static string RulesDialogAnd {
            get {
                return ResourceManager.GetString("RulesDialogAnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apply.
        /// </summary>
        public static string RulesDialogApplyButton {
            get {
                return ResourceManager.GetString("RulesDialogApplyButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back.
        /// </summary>
        public static string RulesDialogBackButton {
            get {
                return ResourceManager.GetString("RulesDialogBackButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to calendar items.
        /// </summary>
        public static string RulesDialogCalendarItems {
            get {
                return ResourceManager.GetString("RulesDialogCalendarItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conditions.
        /// </summary>
        public static string RulesDialogConditions {
            get {
                return ResourceManager.GetString("RulesDialogConditions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Any person.
        /// </summary>
        public static string RulesDialogDefaultPeopleDescription {
            get {
                return ResourceManager.GetString("RulesDialogDefaultPeopleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to have any status.
        /// </summary>
        public static string RulesDialogDefaultStatusDescription {
            get {
                return ResourceManager.GetString("RulesDialogDefaultStatusDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to at any time.
        /// </summary>
        public static string RulesDialogDefaultTimeDescription {
            get {
                return ResourceManager.GetString("RulesDialogDefaultTimeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string RulesDialogDeleteButton {
            get {
                return ResourceManager.GetString("RulesDialogDeleteButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete this rule?.
        /// </summary>
        public static string RulesDialogDeleteWarning {
            get {
                return ResourceManager.GetString("RulesDialogDeleteWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You will be notified before any.
        /// </summary>
        public static string RulesDialogDescriptionCalendarPrefix {
            get {
                return ResourceManager.GetString("RulesDialogDescriptionCalendarPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string RulesDialogDescriptionLabel {
            get {
                return ResourceManager.GetString("RulesDialogDescriptionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string RulesDialogDescriptionSeparator {
            get {
                return ResourceManager.GetString("RulesDialogDescriptionSeparator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifications will include a list of twenty new voicemails, .
        /// </summary>
        public static string RulesDialogDescriptionVoicemailsPrefix {
            get {
                return ResourceManager.GetString("RulesDialogDescriptionVoicemailsPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        public static string RulesDialogEditButton {
            get {
                return ResourceManager.GetString("RulesDialogEditButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Rule.
        /// </summary>
        public static string RulesDialogEditRuleTitle {
            get {
                return ResourceManager.GetString("RulesDialogEditRuleTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no rules in your list.  Click the &quot;add&quot; button below to create one..
        /// </summary>
        public static string RulesDialogEmptyList {
            get {
                return ResourceManager.GetString("RulesDialogEmptyList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enabled.
        /// </summary>
        public static string RulesDialogEnableAllCheckbox {
            get {
                return ResourceManager.GetString("RulesDialogEnableAllCheckbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finish.
        /// </summary>
        public static string RulesDialogFinishButton {
            get {
                return ResourceManager.GetString("RulesDialogFinishButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There was an error loading your rules.  Any default rules will be disabled until a set of rules have been saved.
        /// </summary>
        public static string RulesDialogLoadWarningMessage {
            get {
                return ResourceManager.GetString("RulesDialogLoadWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string RulesDialogName {
            get {
                return ResourceManager.GetString("RulesDialogName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Users.
        /// </summary>
        public static string RulesDialogNameChooserCaption {
            get {
                return ResourceManager.GetString("RulesDialogNameChooserCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no members in this distribution list..
        /// </summary>
        public static string RulesDialogNameChooserEmptyList {
            get {
                return ResourceManager.GetString("RulesDialogNameChooserEmptyList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select one or more people using the controls below:.
        /// </summary>
        public static string RulesDialogNameChooserLabel {
            get {
                return ResourceManager.GetString("RulesDialogNameChooserLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name:.
        /// </summary>
        public static string RulesDialogNameChooserNamesLabel {
            get {
                return ResourceManager.GetString("RulesDialogNameChooserNamesLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ;.
        /// </summary>
        public static string RulesDialogNameChooserSeparator {
            get {
                return ResourceManager.GetString("RulesDialogNameChooserSeparator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From.
        /// </summary>
        public static string RulesDialogNameHeader {
            get {
                return ResourceManager.GetString("RulesDialogNameHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to emails arrive in your inbox.
        /// </summary>
        public static string RulesDialogNewEMails {
            get {
                return ResourceManager.GetString("RulesDialogNewEMails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;new voicemails&quot; emails arrive in your inbox.
        /// </summary>
        public static string RulesDialogNewVoiceMails {
            get {
                return ResourceManager.GetString("RulesDialogNewVoiceMails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next.
        /// </summary>
        public static string RulesDialogNextButton {
            get {
                return ResourceManager.GetString("RulesDialogNextButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to People.
        /// </summary>
        public static string RulesDialogPeopleFrom {
            get {
                return ResourceManager.GetString("RulesDialogPeopleFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There was an error saving your rules.  All unsaved changes will be lost.
        /// </summary>
        public static string RulesDialogSaveWarningMessage {
            get {
                return ResourceManager.GetString("RulesDialogSaveWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to if they .
        /// </summary>
        public static string RulesDialogStatusPrefix {
            get {
                return ResourceManager.GetString("RulesDialogStatusPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target.
        /// </summary>
        public static string RulesDialogTarget {
            get {
                return ResourceManager.GetString("RulesDialogTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to tasks.
        /// </summary>
        public static string RulesDialogTasks {
            get {
                return ResourceManager.GetString("RulesDialogTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to after .
        /// </summary>
        public static string RulesDialogTimeDescriptionAfter {
            get {
                return ResourceManager.GetString("RulesDialogTimeDescriptionAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to before .
        /// </summary>
        public static string RulesDialogTimeDescriptionBefore {
            get {
                return ResourceManager.GetString("RulesDialogTimeDescriptionBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to on .
        /// </summary>
        public static string RulesDialogTimeDescriptionOn {
            get {
                return ResourceManager.GetString("RulesDialogTimeDescriptionOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rules.
        /// </summary>
        public static string RulesDialogTitle {
            get {
                return ResourceManager.GetString("RulesDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No rules available because of above errors..
        /// </summary>
        public static string RulesNotAvailable {
            get {
                return ResourceManager.GetString("RulesNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There was an error serializing your settings, you may see this warning in the future. Your settings should not be lost..
        /// </summary>
        public static string SerializationError {
            get {
                return ResourceManager.GetString("SerializationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS.
        /// </summary>
        public static string SMS {
            get {
                return ResourceManager.GetString("SMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to your phone number.
        /// </summary>
        public static string SMS_Address {
            get {
                return ResourceManager.GetString("SMS_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 404-555-3636.
        /// </summary>
        public static string SMS_Example {
            get {
                return ResourceManager.GetString("SMS_Example", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SMS_large {
            get {
                object obj = ResourceManager.GetObject("SMS_large", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Outlook contacts instead of typing in addresses manually (recommended)..
        /// </summary>
        public static string UseContactsCheckbox {
            get {
                return ResourceManager.GetString("UseContactsCheckbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to week.
        /// </summary>
        public static string Week {
            get {
                return ResourceManager.GetString("Week", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to weeks.
        /// </summary>
        public static string Weeks {
            get {
                return ResourceManager.GetString("Weeks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Work Phone.
        /// </summary>
        public static string WorkPhone {
            get {
                return ResourceManager.GetString("WorkPhone", resourceCulture);
            }
        }
    }
}

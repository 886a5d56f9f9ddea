/*
 * Shows one check box per presence state and keeps the Presence flags of a
 * NotificationStatusCondition in step with them. Initialize stores the condition, gives each box
 * its icon, and checks the box when the flag held in its Tag is set. Clicking a box then toggles
 * that same flag in the stored condition, so changes land directly in the object passed in.
 * Initialize has to run before any box is clicked, since the toggle reads and writes through the
 * stored condition. The icons are built once per type from bitmap resources and shared by all
 * instances.
 */
namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    using System.Drawing;
    using Microsoft.EnhancedReminders.Properties;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Media.Imaging;
    using Microsoft.OfficeCommunicationsServer.Applications.Common;

    public partial class StatusControl : UserControl
    {
        #region KeyboardCommand

        public static readonly RoutedCommand
            CheckBoxCommand = new RoutedCommand();

        #endregion KeyboardCommand

        /// <summary>
        /// Static, so they are converted once on first use of the type. Several boxes, such as
        /// busy, meeting, call and conference, reuse the same icon.
        /// </summary>
        private static readonly BitmapSource _onlineIcon = GetBitmapSource(global::Microsoft.EnhancedReminders.Properties.Resources.presence_online);
        private static readonly BitmapSource _busyIcon = GetBitmapSource(global::Microsoft.EnhancedReminders.Properties.Resources.presence_busy);
        private static readonly BitmapSource _doNotDisturbIcon = GetBitmapSource(global::Microsoft.EnhancedReminders.Properties.Resources.presence_dnd);
        private static readonly BitmapSource _awayIcon = GetBitmapSource(global::Microsoft.EnhancedReminders.Properties.Resources.presence_away);
        private static readonly BitmapSource _inactiveIcon = GetBitmapSource(global::Microsoft.EnhancedReminders.Properties.Resources.presence_idle_online);
        private static readonly BitmapSource _idleBusyIcon = GetBitmapSource(global::Microsoft.EnhancedReminders.Properties.Resources.presence_idle_busy);
        private static readonly BitmapSource _offlineIcon = GetBitmapSource(global::Microsoft.EnhancedReminders.Properties.Resources.presence_offline);
        private static readonly BitmapSource _unknownIcon = GetBitmapSource(global::Microsoft.EnhancedReminders.Properties.Resources.presence_unknown);

        private NotificationStatusCondition _statusCondition;

        public StatusControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The condition is kept by reference, not copied, so the caller sees every later toggle.
        /// </summary>
        public void Initialize(NotificationStatusCondition statusCondition)
        {
            _statusCondition = statusCondition;

            InitializeCheckBox(this.checkBoxAvailable, _onlineIcon,  this.PresenceStates);
            InitializeCheckBox(this.checkBoxBusy, _busyIcon, this.PresenceStates);
            InitializeCheckBox(this.checkBoxMeeting, _busyIcon, this.PresenceStates);
            InitializeCheckBox(this.checkBoxCall, _busyIcon, this.PresenceStates);
            InitializeCheckBox(this.checkBoxConference, _busyIcon, this.PresenceStates);
            InitializeCheckBox(this.checkBoxDoNotDisturb, _doNotDisturbIcon, this.PresenceStates);
            InitializeCheckBox(this.checkBoxBeRightBack, _awayIcon, this.PresenceStates);
            InitializeCheckBox(this.checkBoxAway, _awayIcon, this.PresenceStates);
            InitializeCheckBox(this.checkBoxInactive, _inactiveIcon, this.PresenceStates);
            InitializeCheckBox(this.checkBoxIdleBusy, _idleBusyIcon, this.PresenceStates);
            InitializeCheckBox(this.checkBoxOffline, _offlineIcon, this.PresenceStates);
            InitializeCheckBox(this.checkBoxUnknown, _unknownIcon, this.PresenceStates);
        }

        static void InitializeCheckBox(CheckBox checkbox, BitmapSource icon, PresenceStates initialStates)
        {
            // Each box's content must be a DockPanel whose first child is the Image that receives
            // the icon.
            var content = Helpers.AssertCast<DockPanel>(checkbox.Content);
            var image = Helpers.AssertCast<System.Windows.Controls.Image>(content.Children[0]);
            try
            {
                image.Source = icon;
            }
            catch (System.InvalidOperationException)
            {
                // the icon may belong to another thread, ignore
            }
            var presenceState = Helpers.AssertCast<PresenceStates>(checkbox.Tag);
            // A box is checked when its Tag's flag overlaps the initial flags. For example, with
            // flags A|B held, a box tagged B gives B, which is non-zero, so it starts checked; a
            // box tagged C gives zero and starts unchecked.
            checkbox.IsChecked = (presenceState & initialStates) != 0;
        }

        static BitmapSource GetBitmapSource(Bitmap bitmap)
        {
            BitmapSource bitmapSource;
            // GetHbitmap makes a separate GDI bitmap, so the Bitmap itself can be disposed once
            // the WPF source is built.
            using (bitmap)
            {
                bitmapSource = Imaging.CreateBitmapSourceFromHBitmap(bitmap.GetHbitmap(),
                    System.IntPtr.Zero, System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            }

            return bitmapSource;
        }

        PresenceStates PresenceStates
        {
            get { return _statusCondition.Presence; }
            set { _statusCondition.Presence = value; }
        }

        void CheckStatusCheckboxCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        void CheckStatusCheckbox(object sender, ExecutedRoutedEventArgs e)
        {
            // OriginalSource is the check box that raised the command, and its Tag carries its
            // single presence flag.
            var checkBox = e.OriginalSource as CheckBox;
            var state = (PresenceStates)checkBox.Tag;

            // XOR flips just that flag: with A|B held, toggling B leaves A, and toggling C gives
            // A|B|C.
            PresenceStates ^= state;
        }
    }
}

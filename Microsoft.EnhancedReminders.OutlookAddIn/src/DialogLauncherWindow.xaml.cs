namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for DialogLauncherWindow.xaml
    /// </summary>
    public partial class DialogLauncherWindow : Window
    {
        #region KeyboardCommand

        public static readonly RoutedCommand OkCommand = new RoutedCommand();
        public static readonly RoutedCommand ApplyCommand = new RoutedCommand();

        #endregion KeyboardCommand

        bool _isDirty;

        public DialogLauncherWindow()
        {
            InitializeComponent();
            this.Background = notificationRulesPropertyPage.rulesButton.Background;
            notificationRulesPropertyPage.channelControl.PropertyChanged += ChannelControlPropertyChanged;
        }

        /// <summary>
        /// Apply is enabled only after a channel edit since the last save.
        /// </summary>
        void IsDirty(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _isDirty;
        }

        void ChannelControlPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _isDirty = true;
        }

        /// <summary>
        /// OK always saves, even with no edits, before closing with a true result. A failed save
        /// keeps the window open, so the channel edits are not lost.
        /// </summary>
        void Ok(object sender, ExecutedRoutedEventArgs e)
        {
            Apply(sender, e);
            if (_isDirty)
                return;

            this.DialogResult = true;
            Close();
        }

        void Apply(object sender, ExecutedRoutedEventArgs e)
        {
            // Cleared before saving so Apply greys out again once the channels are written; set
            // again when they could not be.
            _isDirty = false;
            if (!notificationRulesPropertyPage.SaveChannels())
                _isDirty = true;
        }
    }
}

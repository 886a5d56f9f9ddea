/*
 * Edits a copy of a channel list in a dialog and writes it back into the caller's own list
 * instance on Apply or OK. The constructor hands the control copies of each channel, so the
 * caller's list stays untouched until Apply clears it and refills it with fresh copies of the
 * edited channels. Apply is enabled only when the edited list is valid and changed, and OK
 * whenever it is valid. ListChanged tells the caller that a write-back happened.
 */
namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for ReadOnlyChannelControlWindow.xaml
    /// </summary>
    public partial class ReadOnlyChannelControlWindow : Window
    {
        #region KeyboardCommand

        public static readonly RoutedCommand OkCommand = new RoutedCommand();
        public static readonly RoutedCommand ApplyCommand = new RoutedCommand();

        #endregion KeyboardCommand

        IList<NotificationChannel> _originalChannels;

        bool _isDirty;

        bool _listChanged;

        #region Command Methods

        void IsDirty(object sender, CanExecuteRoutedEventArgs e)
        {
            // Both conditions must hold, so a changed list whose IsEnabled is false still leaves
            // Apply disabled.
            e.CanExecute = IsValid && _isDirty;
        }

        public ReadOnlyChannelControlWindow(string title, string description, IList<NotificationChannel> channels)
        {
            InitializeComponent();

            this.Title = title;
            channelsDescription.Content = description;

            // Kept by reference, because Apply writes into this same list object, which is how the
            // results reach the caller.
            _originalChannels = channels;
            var tmpChannels = new List<NotificationChannel>();
            foreach (var channel in channels)
            {
                tmpChannels.Add(channel.Copy());
            }
            this.readOnlyChannelControl.Initialize(tmpChannels);

            readOnlyChannelControl.PropertyChanged += ReadOnlyChannelControlPropertyChanged;
            this.Background = okButton.Background;
        }

        #endregion Command Methods

        public bool ListChanged
        {
            get { return _listChanged; }
        }

        void ReadOnlyChannelControlPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _isDirty = true;
        }

        bool IsValid
        {
            get
            {
                // Rebuilt on every query from the control's current channels, so the check
                // reflects edits made since the last Apply.
                var tmpChannels = new NotificationChannelList(this.readOnlyChannelControl.Channels.Channels);
                return tmpChannels.IsEnabled;
            }
        }

        void OkCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = IsValid;
        }

        void Ok(object sender, ExecutedRoutedEventArgs e)
        {
            // OK always runs Apply, so ListChanged is true after OK even if nothing was edited.
            Apply(sender, e);

            this.DialogResult = true;
            Close();
        }

        void Apply(object sender, ExecutedRoutedEventArgs e)
        {
            _listChanged = true;
            _originalChannels.Clear();
            _isDirty = false;
            foreach (var channel in readOnlyChannelControl.Channels.Channels)
            {
                // Copies, so that edits after this Apply and then cancelled stay out of the caller's list.
                _originalChannels.Add(channel.Copy());
            }
        }
    }
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    /// <summary>
    /// Adds a custom channel, or edits a channel's name and address.
    /// </summary>
    public partial class AddEditChannelDialog : Window
    {
        public static readonly RoutedCommand OkCommand = new RoutedCommand();

        private NotificationChannel _channel;

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditChannelDialog"/> class.
        /// </summary>
        /// <param name="channel">The channel to edit (the dialog changes it on OK), or null to add a new one</param>
        public AddEditChannelDialog(NotificationChannel channel)
        {
            InitializeComponent();

            _channel = channel;

            // The items follow the order of NotificationChannelType.
            this.typeComboBox.ItemsSource = new ChannelItem[]
            {
                new ChannelItem(NotificationChannelType.InstantMessage, Properties.Resources.Communicator, Properties.Resources.Communicator_Address, Properties.Resources.Communicator_Example, null),
                new ChannelItem(NotificationChannelType.Voice, Properties.Resources.Phone, Properties.Resources.Phone_Address, Properties.Resources.Phone_Example, null),
                new ChannelItem(NotificationChannelType.Sms, Properties.Resources.SMS, Properties.Resources.SMS_Address, Properties.Resources.SMS_Example, null)
            };

            if (channel == null)
            {
                this.Title = Properties.Resources.AddChannelDialogTitle;
                this.typeComboBox.SelectedIndex = 0;
            }
            else
            {
                this.Title = Properties.Resources.EditChannelDialogTitle;
                // A channel's type is fixed once it is made.
                this.typeComboBox.SelectedIndex = (int)channel.NotificationChannelType;
                this.typeComboBox.IsEnabled = false;
                this.nameTextBox.Text = channel.Name;
                this.valueTextBox.Text = channel.Value;
            }
        }

        /// <summary>
        /// Gets the added or edited channel once the dialog closed with OK.
        /// </summary>
        public NotificationChannel Channel
        {
            get { return _channel; }
        }

        /// <summary>
        /// Gets whether the user asked for the channel to go to the top of the list.
        /// </summary>
        public bool AddToTop
        {
            get { return this.addToTopCheckBox.IsChecked == true; }
        }

        private void TypeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ChannelItem item = this.typeComboBox.SelectedItem as ChannelItem;
            this.exampleTextBlock.Text = item == null ? string.Empty : item.AddressIdentifier + ": " + item.ExampleText;
        }

        private void OkCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // The null checks cover queries that arrive during InitializeComponent.
            e.CanExecute = this.nameTextBox != null && this.valueTextBox != null
                && this.nameTextBox.Text.Trim().Length > 0 && this.valueTextBox.Text.Trim().Length > 0;
        }

        private void Ok(object sender, ExecutedRoutedEventArgs e)
        {
            if (_channel == null)
            {
                ChannelItem item = (ChannelItem)this.typeComboBox.SelectedItem;
                _channel = new NotificationCustomChannel(item.ChannelType, this.nameTextBox.Text.Trim(), this.valueTextBox.Text.Trim());
            }
            else
            {
                _channel.Name = this.nameTextBox.Text.Trim();
                _channel.Value = this.valueTextBox.Text.Trim();
            }

            this.DialogResult = true;
        }
    }
}

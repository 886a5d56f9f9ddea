/*
 * Presents an editable, ordered list of notification channels, bound through the list box's
 * ItemsSource, which must be a NotificationChannelUICollection. Initialize wraps each channel in a
 * NotificationChannelUI, then subscribes to collection changes so that later edits raise
 * PropertyChanged for Channels and, when needed, AllEnabled. Routed commands add, edit, delete and
 * reorder entries by changing that collection in place. Add and edit go through
 * AddEditChannelDialog on a copy, so cancelling leaves the list unchanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using Microsoft.EnhancedReminders.Properties;

[assembly: CLSCompliant(false)]  // INotifyPropertyChanged uses protected members in a way that isn't CLSCompliant

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    /// <summary>
    /// Interaction logic for ChannelControl.xaml
    /// </summary>
    public partial class ChannelControl : UserControl, INotifyPropertyChanged
    {
        public ChannelControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Items are appended after any already present, and the handler is attached after the
        /// initial adds, so filling the list raises no Channels notification. UpdateAllEnabled is
        /// called directly instead. Each call adds another handler.
        /// </summary>
        public virtual void Initialize(IEnumerable<NotificationChannel> channels)
        {
            foreach (NotificationChannel channel in channels)
            {
                NotificationChannelUI channelUI = new NotificationChannelUI(channel, this);
                Channels.Add(channelUI);
            }
            UpdateAllEnabled();

            Channels.CollectionChanged += new NotifyCollectionChangedEventHandler(Channels_CollectionChanged);
        }

        internal NotificationChannelUICollection Channels
        {
            get
            {
                // Returns null if the ItemsSource is not a NotificationChannelUICollection.
                return this.channelsListBox.ItemsSource as NotificationChannelUICollection;
            }
        }

        void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            FirePropertyChanged("Channels");
            UpdateAllEnabled();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        internal void FirePropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Null when nothing is selected; otherwise the wrapper at the list box's selected index.
        /// </summary>
        private NotificationChannelUI SelectedChannel
        {
            get
            {
                if (this.channelsListBox.SelectedIndex < 0)
                {
                    return null;
                }
                return this.Channels[this.channelsListBox.SelectedIndex];
            }
        }

        private int SelectedIndex
        {
            get
            {
                return this.channelsListBox.SelectedIndex;
            }
        }

        /// <summary>
        /// Only channels whose checkbox is enabled count. Reading returns false as soon as one of
        /// them is unchecked, and also when none count. For example, two enabled checkboxes both
        /// checked give true; no enabled checkboxes give false. Setting changes only those
        /// channels.
        /// </summary>
        public bool AllEnabled
        {
            get
            {
                int countEnabled = 0;
                foreach (NotificationChannelUI channel in this.Channels)
                {
                    if (channel.CheckBoxIsEnabled)
                    {
                        if (!channel.IsEnabled)
                        {
                            return false;
                        }
                        countEnabled++;
                    }
                }

                return countEnabled > 0;
            }
            set
            {
                foreach (NotificationChannelUI channel in this.Channels)
                {
                    if (channel.CheckBoxIsEnabled)
                    {
                        channel.IsEnabled = value;
                    }
                }
            }
        }

        internal void UpdateAllEnabled()
        {
            // Raises AllEnabled only when the enableAll checkbox disagrees with the computed
            // value. IsChecked.Value requires the checkbox to hold true or false, not null.
            if ((this.enableAll.IsChecked.Value && !this.AllEnabled) || (!this.enableAll.IsChecked.Value && this.AllEnabled))
            {
                FirePropertyChanged("AllEnabled");
            }
        }

        #region Commands

        public static readonly RoutedCommand AddCommand = new RoutedCommand();

        private void AddCommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void AddChannel(object sender, ExecutedRoutedEventArgs e)
        {
            // Passing Count as the index appends the new channel unless the dialog asks for it at
            // the top.
            this.AddEditChannel(null, this.Channels.Count);
        }

        public static readonly RoutedCommand EditCommand = new RoutedCommand();

        /// <summary>
        /// Virtual so derived controls can narrow when editing is allowed; the double-click handler
        /// goes through the same check.
        /// </summary>
        protected virtual void EditCommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute =
                this.channelsListBox != null
                && this.channelsListBox.SelectedIndex >= 0;
        }

        private void EditChannel(object sender, ExecutedRoutedEventArgs e)
        {
            this.AddEditChannel(this.SelectedChannel.Channel, this.SelectedIndex);
        }

        private void AddEditChannel(NotificationChannel editChannel, int channelIndex)
        {
            // The dialog edits a copy, so cancelling returns here without touching the stored
            // channel.
            AddEditChannelDialog dialog = new AddEditChannelDialog(editChannel != null ? editChannel.Copy() : null);
            if (!(bool)dialog.ShowDialog())
            {
                return;
            }

            InnerAddEditChannel(editChannel != null, channelIndex, dialog.Channel, dialog.AddToTop);
        }

        /// <summary>
        /// Editing replaces the wrapper in place and, with addToTop, moves it to index 0. For
        /// example, editing index 3 with addToTop replaces it at 3, then moves it to 0 and shifts
        /// items 0 to 2 down one. Adding inserts at 0 or at channelIndex. The new wrapper's
        /// checkbox state is refreshed only after it is in the collection.
        /// </summary>
        private void InnerAddEditChannel(bool editingChannel, int channelIndex, NotificationChannel updatedChannel, bool addToTop)
        {
            NotificationChannelUI updatedChannelUI = new NotificationChannelUI(updatedChannel, this);

            if (editingChannel)
            {
                this.Channels[channelIndex] = updatedChannelUI;
                if (addToTop)
                {
                    this.Channels.Move(channelIndex, 0);
                }
            }
            else
            {
                this.Channels.Insert(addToTop ? 0 : channelIndex, updatedChannelUI);
            }

            updatedChannelUI.RefreshCheckBoxIsEnabled();
        }

        public static readonly RoutedCommand DeleteCommand = new RoutedCommand();

        private void DeleteCommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Only custom channels can be deleted.
            e.CanExecute =
                this.channelsListBox != null
                && this.channelsListBox.SelectedIndex >= 0
                && this.SelectedChannel.Channel is NotificationCustomChannel;
        }

        private void DeleteChannel(object sender, ExecutedRoutedEventArgs e)
        {
            // Prompts unless the shared NotificationChannel.DoNotPromptUserOnDelete flag is set.
            DeleteChannel(!NotificationChannel.DoNotPromptUserOnDelete);
        }

        private void DeleteChannel(bool warnUserBeforeDeleting)
        {
            if (warnUserBeforeDeleting)
            {
                // Yes is the default button; only No cancels the delete.
                MessageBoxResult result = MessageBox.Show(Microsoft.EnhancedReminders.Properties.Resources.ChannelControlDeleteWarning, Microsoft.EnhancedReminders.Properties.Resources.ChannelControlWarningTitle, MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.Yes);
                if (result == MessageBoxResult.No)
                {
                    return;
                }
            }

            this.Channels.Remove(this.SelectedChannel);
        }

        public static readonly RoutedCommand UpCommand = new RoutedCommand();

        private void UpCommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute =
                this.channelsListBox != null
                && this.channelsListBox.SelectedIndex > 0;
        }

        /// <summary>
        /// The selected item and index are captured before the swap, because replacing items in the
        /// bound collection can change the list box selection. For example, with index 2 selected,
        /// items 1 and 2 trade places and the selection moves to 1.
        /// </summary>
        private void MoveChannelUp(object sender, ExecutedRoutedEventArgs e)
        {
            NotificationChannelUI temp = this.SelectedChannel;
            int selectedIndex = this.SelectedIndex;
            this.Channels[selectedIndex] = this.Channels[selectedIndex - 1];
            this.Channels[selectedIndex - 1] = temp;

            this.channelsListBox.SelectedIndex = selectedIndex - 1;
            this.channelsListBox.ScrollIntoView(temp);
        }

        public static readonly RoutedCommand DownCommand = new RoutedCommand();

        private void DownCommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Down needs a selection that is not the last item: with 5 items, indices 0 to 3
            // qualify.
            e.CanExecute =
                this.channelsListBox != null
                && this.channelsListBox.SelectedIndex >= 0
                && this.channelsListBox.SelectedIndex < this.channelsListBox.Items.Count - 1;
        }

        private void MoveChannelDown(object sender, ExecutedRoutedEventArgs e)
        {
            NotificationChannelUI temp = this.SelectedChannel;
            int selectedIndex = this.SelectedIndex;
            this.Channels[selectedIndex] = this.Channels[selectedIndex + 1];
            this.Channels[selectedIndex + 1] = temp;

            this.channelsListBox.SelectedIndex = selectedIndex + 1;
            this.channelsListBox.ScrollIntoView(temp);
        }

        #endregion

        /// <summary>
        /// Double-clicking an item edits it, subject to the same CanExecute rule as the Edit
        /// button. Clicks that do not resolve to a ListBoxItem are ignored, and the item's index is
        /// looked up from its data context.
        /// </summary>
        private void channelsListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (!EditCommand.CanExecute(sender, this.editButton))
            {
                return;
            }

            ListBoxItem item = WPFHelpers.GetAncestorItemFromObject<ListBoxItem>(e.OriginalSource, typeof(CheckBox), true);
            if (item == null)
            {
                return;
            }

            NotificationChannelUI channel = item.DataContext as NotificationChannelUI;
            this.AddEditChannel(channel.Channel, this.Channels.IndexOf(channel));
        }
    }
}

using System.Windows;
using System.Windows.Input;

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    /// <summary>
    /// A channel list in which channels can only be enabled or disabled: no adding, editing,
    /// deleting or moving.
    /// </summary>
    public class ReadOnlyChannelControl : ChannelControl
    {
        public ReadOnlyChannelControl()
        {
            this.addButton.Visibility = Visibility.Collapsed;
            this.editButton.Visibility = Visibility.Collapsed;
            this.deleteButton.Visibility = Visibility.Collapsed;
            this.upButton.Visibility = Visibility.Collapsed;
            this.downButton.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Channels are not edited here, so double-clicking a row does nothing.
        /// </summary>
        protected override void EditCommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;
        }
    }
}

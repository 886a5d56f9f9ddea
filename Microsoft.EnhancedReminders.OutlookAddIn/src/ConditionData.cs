/*
 * Links one NotificationCondition to the checkbox, label and detail panel that show it, so that
 * the model and the on-screen state change together. The constructor copies the condition's
 * selection into the checkbox and records the label's starting background. Show and Hide then
 * switch the label between the highlight and that recorded background, and make the panel visible
 * or hidden.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    sealed internal class ConditionData
    {
        static readonly Brush HighlightConditionColor = Brushes.LightGoldenrodYellow;

        private readonly NotificationCondition _condition;
        private readonly UIElement _panel;
        private readonly CheckBox _checkbox;
        private readonly TextBlock _textBlock;
        /// <summary>
        /// The label's background at construction time, which Hide restores. It must be captured
        /// before the first Show, which the constructor ensures.
        /// </summary>
        private readonly Brush _defaultBrush;

        public ConditionData(NotificationCondition condition,
            CheckBox checkbox, TextBlock textBlock,
            UIElement panel, bool displayPanel)
        {
            _condition = condition;
            _checkbox = checkbox;
            _checkbox.IsChecked = condition.IsSelected;

            _textBlock = textBlock;
            _defaultBrush = _textBlock.Background;

            _panel = panel;

            // The initial visual state is chosen by the caller, not taken from the condition's
            // IsSelected.
            if (displayPanel) Show(); else Hide();
        }

        /// <summary>
        /// Sets whether the condition is selected and updates the checkbox
        /// </summary>
        public bool IsSelected
        {
            // This is write-only, and it sets the model first and then the checkbox, so that both
            // always agree after a programmatic change.
            set
            {
                Condition.IsSelected = value;
                Checkbox.IsChecked = value;
            }
        }

        /// <summary>
        /// Highlights the condition and expands the selections panel
        /// </summary>
        public void Show()
        {
            TextBlock.Background = HighlightConditionColor;
            Panel.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Unhighlights the condition and hides the selections panel
        /// </summary>
        public void Hide()
        {
            TextBlock.Background = _defaultBrush;
            // Hidden, unlike Collapsed, keeps the panel's layout space, so surrounding controls do
            // not shift when conditions are switched.
            Panel.Visibility = Visibility.Hidden;
        }

        public NotificationCondition Condition
        {
            get { return _condition; }
        }
        public CheckBox Checkbox
        {
            get { return _checkbox; }
        }

        public TextBlock TextBlock
        {
            get { return _textBlock; }
        }

        public UIElement Panel
        {
            get { return _panel; }
        }
     }
}

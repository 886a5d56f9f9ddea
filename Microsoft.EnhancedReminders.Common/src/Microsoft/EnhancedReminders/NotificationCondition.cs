using System;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// One condition of a rule; only selected conditions take part when the rule is checked.
    /// </summary>
    [Serializable]
    public abstract class NotificationCondition
    {
        private bool _isSelected;

        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }

        /// <summary>
        /// Makes an independent copy of the condition.
        /// </summary>
        internal abstract NotificationCondition Copy();
    }
}

using System;
using System.Collections.ObjectModel;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// The user's rules, in order; the rules list is bound to it.
    /// </summary>
    [Serializable]
    public class NotificationRules : ObservableCollection<NotificationRuleItem>
    {
        private bool _doNotPromptUserOnDelete;

        /// <summary>
        /// Set when the user asked not to be asked again before a rule is deleted.
        /// </summary>
        public bool DoNotPromptUserOnDelete
        {
            get { return _doNotPromptUserOnDelete; }
            set { _doNotPromptUserOnDelete = value; }
        }
    }
}

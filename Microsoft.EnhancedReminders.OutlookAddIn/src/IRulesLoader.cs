namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    /// <summary>
    /// Loads and saves the user's rules for the rules viewer.
    /// </summary>
    public interface IRulesLoader
    {
        /// <summary>
        /// Fills the given collection (the one the viewer is bound to) with the stored rules.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">The rules could not be read.</exception>
        void Load(NotificationRules rules);

        /// <summary>
        /// Stores the given rules in place of the stored ones.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">The rules could not be saved.</exception>
        void Save(NotificationRules rules);
    }
}

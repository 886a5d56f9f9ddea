using System;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// Holds while the user's presence is one of the chosen states.
    /// </summary>
    [Serializable]
    public class NotificationStatusCondition : NotificationCondition
    {
        private PresenceStates _presence;

        public PresenceStates Presence
        {
            get { return _presence; }
            set { _presence = value; }
        }

        internal bool Holds(PresenceStates presence)
        {
            return (_presence & presence) != 0;
        }

        internal override NotificationCondition Copy()
        {
            return (NotificationCondition)MemberwiseClone();
        }
    }
}

using System;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// A notification for one user, as the dispatcher receives it on its queue.
    /// </summary>
    [Serializable]
    public abstract class NotificationItem
    {
        private readonly string _emailAddress;
        private readonly Context _context = new Context();
        private bool _isJoinNow;

        /// <param name="emailAddress">E-mail address of the user to notify.</param>
        protected NotificationItem(string emailAddress)
        {
            _emailAddress = emailAddress;
        }

        public string EmailAddress
        {
            get { return _emailAddress; }
        }

        /// <summary>
        /// Tags the trace lines written for this notification.
        /// </summary>
        public Context Context
        {
            get { return _context; }
        }

        /// <summary>
        /// True when the user is to be joined to the meeting now, over the join-now channels.
        /// </summary>
        public bool IsJoinNow
        {
            get { return _isJoinNow; }
            set { _isJoinNow = value; }
        }
    }
}

using System;

namespace Microsoft.OfficeCommunicationsServer.Applications.Common
{
    /// <summary>
    /// Marks a message sender as a stop point: when a sender so marked delivers successfully,
    /// the remaining channels of the same notification are not tried.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class StopPointAttribute : Attribute
    {
        private readonly bool _isStopPoint;

        public StopPointAttribute(bool isStopPoint)
        {
            _isStopPoint = isStopPoint;
        }

        /// <summary>
        /// Gets whether a successful delivery ends the notification.
        /// </summary>
        public bool IsStopPoint
        {
            get { return _isStopPoint; }
        }
    }
}

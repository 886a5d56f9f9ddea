using System;
using System.Collections;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// Holds at chosen half hours of the week.
    /// </summary>
    [Serializable]
    public class NotificationTimeCondition : NotificationCondition
    {
        /// <summary>
        /// Half hours in a day.
        /// </summary>
        private const int SlotsPerDay = 48;

        private BitArray _timeArray = new BitArray(7 * SlotsPerDay);

        /// <summary>
        /// One bit per half hour of the week, at (day * 48) + half hour, day 0 being Sunday.
        /// </summary>
        public BitArray TimeArray
        {
            get { return _timeArray; }
        }

        /// <summary>
        /// Whether the half hour holding the given time is chosen.
        /// </summary>
        internal bool Holds(DateTime time)
        {
            return _timeArray[((int)time.DayOfWeek * SlotsPerDay) + (time.Hour * 2) + (time.Minute / 30)];
        }

        internal override NotificationCondition Copy()
        {
            NotificationTimeCondition copy = (NotificationTimeCondition)MemberwiseClone();
            copy._timeArray = new BitArray(_timeArray);
            return copy;
        }
    }
}

using System;
using System.Threading;

namespace WellaNor.Common.Tasks
{
    /// <summary>
    /// The clock and the periodic timers the task classes use.
    /// </summary>
    public class TimerService
    {
        public static readonly TimerService Default = new TimerService();

        public virtual DateTime UtcNow
        {
            get { return DateTime.UtcNow; }
        }

        /// <summary>
        /// Calls callback every period, first after one period, until the result is disposed.
        /// </summary>
        public virtual IDisposable StartTimer(TimeSpan period, Action callback)
        {
            return new Timer(state => callback(), null, period, period);
        }
    }
}

using System;
using Crestron.SimplSharp;

namespace TelneDor
{
    /// <summary>
    /// Timer that triggers periodic events
    /// </summary>
    public class OscTimer
    {
        public bool isRunning { get; private set; }
        /// <summary>
        /// Event to trigger every time the timer elapses
        /// </summary>
        public event Action TimerElapsed;

        private CTimer timer;
        private long intervalMs;

        /// <summary>
        /// Constructor initializes an OscTimer with the given interval
        /// </summary>
        /// <param name="intervalMs">Timer interval in milliseconds</param>
        public OscTimer(long intervalMs)
        {
            this.intervalMs = intervalMs;
            this.timer = new CTimer(TimerCallback, Timeout.Infinite);
            isRunning = false;
        }

        /// <summary>
        /// Starts the timer, repeatedly invoking the TimerElapsed event every intervalMs milliseconds
        /// </summary>
        public void Start()
        {
            // Start while running is ignored, so repeated calls do not push back the next tick.
            if (!isRunning)
            {
                isRunning = true;
                timer.Reset(intervalMs);
            }
        }

        public void Restart()
        {
            Stop();
            Start();
        }

        /// <summary>
        /// Stops the timer
        /// </summary>
        public void Stop()
        {
            isRunning = false;
            timer.Stop();
        }

        /// <summary>
        /// Sets the interval of the timer
        /// </summary>
        /// <param name="newIntervalMs">New interval for the timer in milliseconds</param>
        public void SetInterval(long newIntervalMs)
        {
            // A new interval takes effect at once only while running; otherwise it applies at the
            // next Start.
            this.intervalMs = newIntervalMs;
            if (isRunning)
            {
                timer.Reset(intervalMs);
            }
        }

        /// <summary>
        /// Re-arms itself after each tick instead of using a periodic CTimer. Stop called inside
        /// the handler therefore prevents the next tick.
        /// </summary>
        private void TimerCallback(object state)
        {
            if (TimerElapsed != null && isRunning)
            {
                TimerElapsed();
            }

            if (isRunning)
            {
                timer.Reset(intervalMs);
            }
        }

        /// <summary>
        /// Dispose allocated resourcess
        /// </summary>
        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}

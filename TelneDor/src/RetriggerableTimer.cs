using System;
using Crestron.SimplSharp;

namespace TelneDor
{
    /// <summary>
    /// Retriggerable Timer that only triggers when retriggering stops
    /// </summary>
    public class RetriggerableTimer
    {
        public bool isRunning { get; private set; }
        /// <summary>
        /// Event to trigger when the timer elapses
        /// </summary>
        public event Action TimerElapsed;

        private CTimer timer;
        private long intervalMs;

        /// <summary>
        /// Constructor initializes an RetriggerableTimer with the given interval
        /// </summary>
        /// <param name="intervalMs">Timer interval in milliseconds</param>
        public RetriggerableTimer(long intervalMs)
        {
            this.intervalMs = intervalMs;
            this.timer = new CTimer(TimerCallback, Timeout.Infinite);
            isRunning = false;
        }

        /// <summary>
        /// Starts the timer, resetting any previous state
        /// </summary>
        public void Start()
        {
            timer.Stop();
            isRunning = true;
            timer.Reset(intervalMs);
        }

        /// <summary>
        /// Restarts the timer without resetting state
        /// </summary>
        public void Restart()
        {
            isRunning = true;
            timer.Reset(intervalMs);
        }

        /// <summary>
        /// Stops the timer
        /// </summary>
        public void Stop()
        {
            timer.Stop();
            isRunning = false;
        }

        /// <summary>
        /// One-shot: the timer stops, then the event fires once per quiet period; a Start or
        /// Restart from the event arms it again.
        /// </summary>
        private void TimerCallback(object state)
        {
            var wasRunning = isRunning;
            Stop();
            if (TimerElapsed != null && wasRunning)
            {
                TimerElapsed();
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

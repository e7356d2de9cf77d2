using System;

namespace Ace.Timings.Timers
{
    /// <summary>
    /// Schedules and clears timeouts and intervals on the platform.
    /// </summary>
    public interface IPlatformTimerProvider
    {
        void ClearInterval(int intervalID);

        void ClearTimeout(int timeoutID);

        int SetInterval(Action callback, int milliseconds);

        int SetTimeout(Action callback, int milliseconds);
    }
}

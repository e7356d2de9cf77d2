/*
 * Timer provider that supports no operations. Setting or clearing a timeout or interval always
 * throws NotImplementedException, so callbacks are never scheduled and no timer IDs are returned.
 */
using Ace.Timings.Timers;
using System;

namespace Ace.Unsupported
{
    internal class NotImplementedTimerProvider : IPlatformTimerProvider
    {
        public void ClearInterval(int intervalID)
        {
            throw new NotImplementedException();
        }

        public void ClearTimeout(int timeoutID)
        {
            throw new NotImplementedException();
        }

        public int SetInterval(Action callback, int milliseconds)
        {
            throw new NotImplementedException();
        }

        public int SetTimeout(Action callback, int milliseconds)
        {
            throw new NotImplementedException();
        }
    }
}

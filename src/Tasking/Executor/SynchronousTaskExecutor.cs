using System;

namespace Ace.Tasking.Executor
{
    /// <summary>
    /// Runs each task on the calling thread, so it is done when Execute returns.
    /// </summary>
    public class SynchronousTaskExecutor : ITaskExecutor
    {
        public void Execute(Action task)
        {
            task();
        }
    }
}

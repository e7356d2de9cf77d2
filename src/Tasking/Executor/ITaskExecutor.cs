using System;

namespace Ace.Tasking.Executor
{
    /// <summary>
    /// Runs work given to it.
    /// </summary>
    public interface ITaskExecutor
    {
        void Execute(Action task);
    }
}

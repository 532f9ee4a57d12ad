// Stand-in for nsoftware.RaldaRix (not served by any registry): runs the work of one component call on a worker
// thread and raises the call's events on the calling thread, as the real components do.
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace nsoftware.RaldaRix
{
    internal sealed class CallerQueue
    {
        private readonly BlockingCollection<Action> m_actions = new BlockingCollection<Action>();
        private readonly ManualResetEventSlim m_abandoned = new ManualResetEventSlim();

        /// <summary>Queues an action for the calling thread; dropped once the call is over.</summary>
        public void Post(Action action)
        {
            try
            {
                m_actions.Add(action);
            }
            catch (InvalidOperationException)
            {
                // the call has ended: nobody is left to raise it to
            }
        }

        /// <summary>Runs an action on the calling thread and waits for it (used for decisions such as the host key).</summary>
        public void Invoke(Action action)
        {
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try { action(); }
                    finally { done.Set(); }
                });
                WaitHandle.WaitAny(new[] { done.WaitHandle, m_abandoned.WaitHandle });
            }
        }

        /// <summary>Runs queued actions on this thread until the work ends; false when the timeout passes first.</summary>
        public bool Run(Task work, TimeSpan timeout)
        {
            work.ContinueWith(t => m_actions.CompleteAdding(), TaskContinuationOptions.ExecuteSynchronously);
            var deadline = timeout == Timeout.InfiniteTimeSpan ? DateTime.MaxValue : DateTime.UtcNow + timeout;
            try
            {
                while (!m_actions.IsCompleted)
                {
                    var wait = deadline == DateTime.MaxValue ? Timeout.Infinite : (int)Math.Max(0, (deadline - DateTime.UtcNow).TotalMilliseconds);
                    if (m_actions.TryTake(out var action, wait)) action();
                    else if (DateTime.UtcNow >= deadline) return false;
                }
            }
            finally
            {
                m_abandoned.Set();
            }
            work.GetAwaiter().GetResult();
            return true;
        }
    }
}

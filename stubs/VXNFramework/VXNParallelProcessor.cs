// Stand-in for VXNFramework's parallel processor, which no registry here serves: runs an action over
// a list of items on worker threads, one per processor.
using System;
using System.Collections.Generic;
using System.Threading;

namespace VXNFramework.Threads
{
    public class VXNParallelProcessor<T>
    {
        private readonly IList<T> items;
        private readonly Action<T> action;
        private readonly Action completed;
        private readonly object itemLock = new object();
        private int nextIndex;
        private int runningWorkers;
        private bool aborted;

        /// <summary>
        /// completed runs once, on a worker thread, when every item is done or after Abort when the
        /// items already started are done.
        /// </summary>
        public VXNParallelProcessor(IList<T> items, Action<T> action, Action completed)
        {
            this.items = items;
            this.action = action;
            this.completed = completed;
        }

        public void Start()
        {
            int workers = Math.Max(1, Math.Min(Environment.ProcessorCount, items.Count));
            runningWorkers = workers;
            for (int i = 0; i < workers; i++)
            {
                Thread thread = new Thread(Work);
                thread.IsBackground = true;
                thread.Start();
            }
        }

        /// <summary>
        /// No further item is handed out; items already started run to their end.
        /// </summary>
        public void Abort()
        {
            lock (itemLock)
            {
                aborted = true;
            }
        }

        private void Work()
        {
            while (true)
            {
                T item;
                lock (itemLock)
                {
                    if (aborted || nextIndex >= items.Count)
                    {
                        break;
                    }
                    item = items[nextIndex++];
                }
                action(item);
            }
            if (Interlocked.Decrement(ref runningWorkers) == 0)
            {
                completed();
            }
        }
    }
}

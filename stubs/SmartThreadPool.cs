// Stand-in for SmartThreadPool (Amib.Threading; not served): the SmartThreadPoolLib namespace the code
// imports and a small pool over the framework's thread pool. Shutdown stops it taking work, and items
// queued before it that have not started yet are skipped.
using System;
using System.Threading;

namespace SmartThreadPoolLib { internal class NamespaceMarker { } }

namespace Amib.Threading
{
    public class SmartThreadPool
    {
        private volatile bool shutdown;

        public void QueueWorkItem(Action work)
        {
            if (shutdown)
                throw new InvalidOperationException("The thread pool has been shut down.");
            ThreadPool.QueueUserWorkItem(_ => { if (!shutdown) work(); });
        }

        public void Shutdown()
        {
            shutdown = true;
        }
    }
}

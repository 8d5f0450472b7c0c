using System.Threading;
using Xunit.Runner.InProc.SystemConsole;

namespace ParamHelp.Tests
{
    // The runner's own entry point, with one pause: the runner queues a watcher on the thread pool
    // just before it returns, and Mono 6.8 aborts the process at exit (an assertion on
    // ThreadAbortException) when that watcher is still starting while Mono shuts down; seen after
    // the folder dialog tests. The pause lets the watcher start first.
    static class EntryPoint
    {
        static int Main(string[] args)
        {
            int result = ConsoleRunner.Run(args).GetAwaiter().GetResult();
            Thread.Sleep(500);
            return result;
        }
    }
}

using System.Threading;
using Xunit.Runner.InProc.SystemConsole;

namespace CyvoMex.Tests
{
    internal static class Program
    {
        // The runner queues a shutdown watchdog as it returns; under Mono, exiting while that
        // work item is starting can abort the process, so give it a moment first.
        private static int Main(string[] args)
        {
            int result = ConsoleRunner.Run(args).GetAwaiter().GetResult();
            Thread.Sleep(300);
            return result;
        }
    }
}

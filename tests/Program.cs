using Xunit.Runner.InProc.SystemConsole;

namespace fentetia.Tests
{
    // xunit's entry point without its watch for threads left running after the run: Mono 6.8 at
    // times aborts (SIGABRT) at exit while that watch is starting a timer
    static class Program
    {
        static int Main(string[] args)
        {
            using (var runner = new ConsoleRunner(args))
            {
                return runner.EntryPoint().GetAwaiter().GetResult();
            }
        }
    }
}

using System.Threading;

// The tests share the database, the settings store and the program's static state: one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VELRIVEX.Ambrosia.Tests
{
    /// <summary>Free ports on this machine for the local stand-in servers of one test run.</summary>
    static class TestPorts
    {
        private static int port = 18000 + (System.Diagnostics.Process.GetCurrentProcess().Id % 1000) * 20;

        public static int Next()
        {
            return Interlocked.Increment(ref port);
        }
    }
}

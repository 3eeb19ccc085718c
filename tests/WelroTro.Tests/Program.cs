using System;

namespace WelroTro.Tests
{
    /// <summary>The test program's entry point: Mono 6.8 may abort its timer thread while a process that returns from Main shuts down, so the run's result goes to Environment.Exit.</summary>
    internal static class Program
    {
        public static int Main(string[] args)
        {
            Environment.Exit(Xunit.Runner.InProc.SystemConsole.ConsoleRunner.Run(args).GetAwaiter().GetResult());
            return 1;
        }
    }
}

using System;
using System.Threading;
using Xunit.Runners;

namespace WTE.Tests
{
    /// <summary>
    /// Runs the tests in this process with no command-line arguments, since Form1 opens the
    /// file that its first argument names.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// WinForms and the clipboard need an STA thread.
        /// </summary>
        [STAThread]
        public static int Main()
        {
            int passed = 0, failed = 0;
            var done = new ManualResetEvent(false);
            // The runner works without an AppDomain, so the tests share this process's forms and
            // working directory.
            using (AssemblyRunner runner = AssemblyRunner.WithoutAppDomain(typeof(Program).Assembly.Location))
            {
                runner.OnTestPassed = info => { passed++; Console.WriteLine("[PASS] " + info.TestDisplayName); };
                runner.OnTestFailed = info =>
                {
                    failed++;
                    Console.WriteLine("[FAIL] " + info.TestDisplayName + "\n" + info.ExceptionMessage + "\n" + info.ExceptionStackTrace);
                };
                runner.OnExecutionComplete = info => done.Set();
                // The tests run one at a time because they share Form1's default instance and the
                // data files.
                runner.Start(parallel: false);
                done.WaitOne();
                // Execution-complete can fire before the runner is idle, and disposing a runner
                // that is not idle fails.
                while (runner.Status != AssemblyRunnerStatus.Idle)
                {
                    Thread.Sleep(100);
                }
            }
            Console.WriteLine(passed + " passed, " + failed + " failed");
            // A run that passes no tests also returns 1.
            return failed == 0 && passed > 0 ? 0 : 1;
        }
    }
}

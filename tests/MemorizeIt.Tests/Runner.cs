/*
 * Runs every test of the assembly one after another through xUnit's AssemblyRunner, counting
 * results in the runner's callbacks. It then stops the shared UI thread and returns an exit code.
 */
using System;
using System.Threading;
using Xunit.Runners;

namespace MemorizeIt.Tests
{
    /// <summary>Runs this assembly's tests in-process, one at a time, and prints "N passed, N failed".</summary>
    public static class Runner
    {
        public static int Main()
        {
            int passed = 0, failed = 0;
            ManualResetEvent done = new ManualResetEvent(false);
            using (AssemblyRunner runner = AssemblyRunner.WithoutAppDomain(typeof(Runner).Assembly.Location))
            {
                runner.OnTestStarting = info => Console.WriteLine("[....] " + info.TestDisplayName);
                runner.OnTestPassed = info => { passed++; Console.WriteLine("[PASS] " + info.TestDisplayName); };
                runner.OnTestFailed = info =>
                {
                    failed++;
                    Console.WriteLine("[FAIL] " + info.TestDisplayName + Environment.NewLine + info.ExceptionMessage + Environment.NewLine + info.ExceptionStackTrace);
                };
                runner.OnExecutionComplete = info => done.Set();
                runner.Start(parallel: false);
                // OnExecutionComplete can come before the runner turns Idle, so its status is
                // polled before the using block disposes it.
                done.WaitOne();
                while (runner.Status != AssemblyRunnerStatus.Idle) Thread.Sleep(50);
            }
            Ui.Stop();
            Console.WriteLine(passed + " passed, " + failed + " failed");
            // An empty run counts as a failure: the code is 0 only for at least one pass and no
            // failures.
            return failed == 0 && passed > 0 ? 0 : 1;
        }
    }
}

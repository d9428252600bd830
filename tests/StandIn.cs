/*
 * Each test constructs a StandIn inside a using block, polls WaitFor until the script shows it is
 * ready, and disposing it ends the script.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace GoodMorning.Tests
{
    /// <summary>A stand-in of stubs/ run with python3, ended when disposed.</summary>
    sealed class StandIn : IDisposable
    {
        readonly Process process;

        public StandIn(string workingDirectory, string script, params string[] args)
        {
            string root = AppContext.BaseDirectory;
            // Climbs parent folders from the build output until one holds stubs; TrimEnd makes
            // GetDirectoryName drop the last folder, not just a trailing slash.
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            var start = new ProcessStartInfo("python3") { WorkingDirectory = workingDirectory };
            start.ArgumentList.Add(Path.Combine(root, "stubs", script));
            foreach (string arg in args)
                start.ArgumentList.Add(arg);
            process = Process.Start(start);
        }

        /// <summary>Waits up to ten seconds for the stand-in to be ready.</summary>
        public static void WaitFor(Func<bool> ready)
        {
            if (!SpinWait.SpinUntil(ready, 10000))
                throw new TimeoutException("The stand-in did not start.");
        }

        public void Dispose()
        {
            // Waiting for exit makes sure the script is gone before the caller, for example,
            // deletes its working folder.
            process.Kill();
            process.WaitForExit();
            process.Dispose();
        }
    }
}

/*
 * Checks that ComObjReleaseMethod.KillProcess, given a process name and a start-time window, ends
 * only matching processes started within that window. It copies /bin/sleep to a temp folder under
 * an unusual name, starts one copy inside the window and one after it, then kills any survivors
 * and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using DordaTra.uOffice;
using Xunit;

namespace DordaTra.Tests
{
    public class ComObjReleaseMethodTests
    {
        private const string ProcessName = "dordasweep";

        private static Process StartCopy(string path)
        {
            // The argument 60 keeps each copy sleeping far longer than the test waits.
            return Process.Start(new ProcessStartInfo(path, "60") { UseShellExecute = false });
        }

        [Fact]
        public void KillProcessEndsOnlyTheProcessStartedInsideTheWindow()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, ProcessName);
            // The copy's unique name keeps the kill from matching ordinary sleep processes.
            File.Copy("/bin/sleep", path);
            Process inside = null;
            Process later = null;
            try
            {
                // One-second margins on each side let the window cover the first copy's recorded
                // start time.
                DateTime before = DateTime.Now.AddSeconds(-1);
                inside = StartCopy(path);
                DateTime after = DateTime.Now.AddSeconds(1);
                // The 2.5-second pause starts the second copy well after the window closes.
                Thread.Sleep(2500);
                later = StartCopy(path);

                ComObjReleaseMethod.KillProcess(ProcessName, before, after);

                Assert.True(inside.WaitForExit(5000));
                Assert.False(later.WaitForExit(500));
            }
            finally
            {
                foreach (Process process in new[] { inside, later })
                {
                    if (process != null && !process.HasExited)
                        process.Kill();
                }
                Directory.Delete(folder, true);
            }
        }
    }
}

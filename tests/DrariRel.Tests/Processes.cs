using System.Diagnostics;

namespace DrariRel.Tests
{
    /// <summary>
    /// Runs the machine's commands the tests need.
    /// </summary>
    internal static class Processes
    {
        /// <summary>
        /// Runs a command to its end and returns what it printed.
        /// </summary>
        public static string Run(string fileName, string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo(fileName, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// Starts a command that runs until it is ended by its id.
        /// </summary>
        public static Process Start(string fileName, string arguments)
        {
            return Process.Start(new ProcessStartInfo(fileName, arguments) { UseShellExecute = false });
        }
    }
}

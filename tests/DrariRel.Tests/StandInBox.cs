using System.IO;
using System.Linq;

namespace DrariRel.Tests
{
    /// <summary>
    /// The stand-in RAPsodyBox of stubs/device, seen from this machine: its files and the log of the calls of its tools.
    /// </summary>
    internal sealed class StandInBox
    {
        public const string Folder = "/home/pi/GARRALIA/";
        private const string LogFile = Folder + "standin.log";

        private readonly long m_start;

        /// <summary>
        /// Starts watching the box's log from its current end.
        /// </summary>
        public StandInBox()
        {
            m_start = new FileInfo(LogFile).Length;
        }

        /// <summary>
        /// The calls of the box's tools logged since this object was made.
        /// </summary>
        public string[] Calls()
        {
            using (FileStream stream = new FileStream(LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Seek(m_start, SeekOrigin.Begin);
                return new StreamReader(stream).ReadToEnd().Split('\n').Where(line => line.Length > 0).ToArray();
            }
        }

        /// <summary>
        /// True while the box's play runs.
        /// </summary>
        public static bool Playing()
        {
            return Processes.Run("pgrep", "-f /home/pi/standin-bin/play").Trim() != string.Empty;
        }

        /// <summary>
        /// Presses the select button of the box once.
        /// </summary>
        public static void PressSelectButton()
        {
            Processes.Run("timeout", "5 sh -c \"echo pressed > " + Folder + "select-button\"");
        }

        public bool Called(string call)
        {
            return Calls().Any(line => line.Contains(call));
        }
    }
}

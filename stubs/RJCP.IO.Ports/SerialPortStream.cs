// Stand-in for RJCP.IO.Ports.SerialPortStream of the RJCP serial port library: a serial port opened as a file after stty.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace RJCP.IO.Ports
{
    /// <summary>
    /// A serial port of Linux (a tty, also a pseudo-terminal): set raw with stty, then read and written as files.
    /// A background reader fills a buffer that Read takes from, so that Read can honour ReadTimeout.
    /// </summary>
    public class SerialPortStream : IDisposable
    {
        #region Const
        private const int INFINITE_TIMEOUT = -1;
        private const int READ_CHUNK_SIZE = 4096;
        private const int STTY_TIMEOUT_MS = 5000;
        private static readonly string[] PORT_NAME_PREFIXES = { "ttyS", "ttyUSB", "ttyACM" };
        private const string DEVICE_FOLDER = "/dev";
        #endregion Const

        #region Variables
        private readonly string m_portName;
        private readonly int m_baudRate;
        private readonly object m_lock = new object();
        private readonly Queue<byte> m_received = new Queue<byte>();
        private FileStream m_readStream;
        private FileStream m_writeStream;
        private Thread m_readerThread;
        private volatile bool m_isOpen;
        private int m_readTimeout = INFINITE_TIMEOUT;
        private int m_writeTimeout = INFINITE_TIMEOUT;
        #endregion Variables

        #region Constructor

        /// <summary>
        /// A port (e.g. /dev/ttyUSB0) at the given baud rate, not opened yet.
        /// </summary>
        public SerialPortStream(string port, int baud)
        {
            m_portName = port;
            m_baudRate = baud;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The path of the port.
        /// </summary>
        public string PortName
        {
            get { return m_portName; }
        }

        /// <summary>
        /// True between Open and Close.
        /// </summary>
        public bool IsOpen
        {
            get { return m_isOpen; }
        }

        /// <summary>
        /// Milliseconds that Read waits for data before it returns 0; -1 waits until data comes or the port closes.
        /// </summary>
        public int ReadTimeout
        {
            get { return m_readTimeout; }
            set { m_readTimeout = value; }
        }

        /// <summary>
        /// Milliseconds that Write may take; -1 for no limit. A write that takes longer throws a TimeoutException.
        /// </summary>
        public int WriteTimeout
        {
            get { return m_writeTimeout; }
            set { m_writeTimeout = value; }
        }

        /// <summary>
        /// The bytes received and not read yet.
        /// </summary>
        public int BytesToRead
        {
            get
            {
                lock (m_lock)
                {
                    return m_received.Count;
                }
            }
        }

        #endregion Properties

        #region Open and close

        /// <summary>
        /// Sets the port raw, without echo, at the baud rate (stty), opens it for reading and writing and starts
        /// the reader. The reads of the tty return after a tenth of a second without data (stty min 0 time 1),
        /// so that the reader sees Close.
        /// </summary>
        public void Open()
        {
            if (m_isOpen)
            {
                throw new InvalidOperationException("The port " + m_portName + " is already open.");
            }
            RunStty("-F", m_portName, "raw", "-echo", "min", "0", "time", "1", m_baudRate.ToString());

            m_readStream = new FileStream(m_portName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            try
            {
                m_writeStream = new FileStream(m_portName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            }
            catch (Exception)
            {
                m_readStream.Dispose();
                m_readStream = null;
                throw;
            }
            lock (m_lock)
            {
                m_received.Clear();
            }
            m_isOpen = true;
            m_readerThread = new Thread(ReadPort);
            m_readerThread.IsBackground = true;
            m_readerThread.Name = "Serial reader " + m_portName;
            m_readerThread.Start();
        }

        /// <summary>
        /// Stops the reader and closes the port; nothing happens when it is not open.
        /// </summary>
        public void Close()
        {
            if (!m_isOpen)
            {
                return;
            }
            m_isOpen = false;
            lock (m_lock)
            {
                Monitor.PulseAll(m_lock);
            }
            if (m_readerThread != null && m_readerThread != Thread.CurrentThread)
            {
                m_readerThread.Join();
            }
            m_readerThread = null;
            m_writeStream.Dispose();
            m_writeStream = null;
            m_readStream.Dispose();
            m_readStream = null;
        }

        /// <summary>
        /// Closes the port.
        /// </summary>
        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// Runs stty with the given arguments; throws an IOException with its error when it fails.
        /// </summary>
        private static void RunStty(params string[] arguments)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo("stty");
            startInfo.Arguments = string.Join(" ", arguments.Select(QuoteArgument));
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardError = true;
            startInfo.RedirectStandardOutput = true;
            using (Process stty = Process.Start(startInfo))
            {
                string error = stty.StandardError.ReadToEnd();
                stty.StandardOutput.ReadToEnd();
                if (!stty.WaitForExit(STTY_TIMEOUT_MS))
                {
                    stty.Kill();
                    throw new IOException("stty did not end for " + arguments[1] + ".");
                }
                if (stty.ExitCode != 0)
                {
                    throw new IOException("stty failed for " + arguments[1] + ": " + error.Trim());
                }
            }
        }

        /// <summary>
        /// Quotes a program argument that holds spaces or quotes.
        /// </summary>
        private static string QuoteArgument(string argument)
        {
            return argument.IndexOfAny(new[] { ' ', '"', '\t' }) == -1 ? argument : "\"" + argument.Replace("\"", "\\\"") + "\"";
        }

        #endregion Open and close

        #region Read and write

        /// <summary>
        /// Writes a text as ASCII.
        /// </summary>
        public void Write(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            FileStream writeStream = GetOpenWriteStream();
            if (m_writeTimeout == INFINITE_TIMEOUT)
            {
                writeStream.Write(bytes, 0, bytes.Length);
                writeStream.Flush();
                return;
            }
            IAsyncResult write = writeStream.BeginWrite(bytes, 0, bytes.Length, null, null);
            if (!write.AsyncWaitHandle.WaitOne(m_writeTimeout))
            {
                throw new TimeoutException("Writing to " + m_portName + " took more than " + m_writeTimeout + " ms.");
            }
            writeStream.EndWrite(write);
            writeStream.Flush();
        }

        /// <summary>
        /// Takes up to count received bytes into buffer; waits up to ReadTimeout for the first one. Returns the number
        /// of bytes taken: 0 when the time is up or the port is closed.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException("buffer");
            }
            if (offset < 0 || count < 0 || offset + count > buffer.Length)
            {
                throw new ArgumentOutOfRangeException("count");
            }
            DateTime deadline = m_readTimeout == INFINITE_TIMEOUT ? DateTime.MaxValue : DateTime.UtcNow.AddMilliseconds(m_readTimeout);
            lock (m_lock)
            {
                while (m_received.Count == 0 && m_isOpen)
                {
                    if (deadline == DateTime.MaxValue)
                    {
                        Monitor.Wait(m_lock);
                    }
                    else
                    {
                        TimeSpan left = deadline - DateTime.UtcNow;
                        if (left <= TimeSpan.Zero || !Monitor.Wait(m_lock, left))
                        {
                            break;
                        }
                    }
                }
                int taken = 0;
                while (taken < count && m_received.Count > 0)
                {
                    buffer[offset + taken] = m_received.Dequeue();
                    taken++;
                }
                return taken;
            }
        }

        /// <summary>
        /// The reader: moves what the tty gives into the buffer until the port is closed or fails.
        /// </summary>
        private void ReadPort()
        {
            byte[] chunk = new byte[READ_CHUNK_SIZE];
            try
            {
                while (m_isOpen)
                {
                    int count = m_readStream.Read(chunk, 0, chunk.Length);
                    if (count > 0)
                    {
                        lock (m_lock)
                        {
                            for (int i = 0; i < count; i++)
                            {
                                m_received.Enqueue(chunk[i]);
                            }
                            Monitor.PulseAll(m_lock);
                        }
                    }
                }
            }
            catch (IOException)
            {
                // The device went away; the port stays "open" until Close, with nothing more to read.
            }
            catch (ObjectDisposedException)
            {
                // Closed meanwhile.
            }
        }

        /// <summary>
        /// The write stream of the open port; throws when the port is closed.
        /// </summary>
        private FileStream GetOpenWriteStream()
        {
            FileStream writeStream = m_writeStream;
            if (!m_isOpen || writeStream == null)
            {
                throw new InvalidOperationException("The port " + m_portName + " is not open.");
            }
            return writeStream;
        }

        #endregion Read and write

        #region Port names

        /// <summary>
        /// The serial ports of this computer: /dev/ttyS*, /dev/ttyUSB* and /dev/ttyACM*, links included, sorted.
        /// </summary>
        public static string[] GetPortNames()
        {
            if (!Directory.Exists(DEVICE_FOLDER))
            {
                return new string[0];
            }
            return Directory.GetFileSystemEntries(DEVICE_FOLDER)
                .Where(path => PORT_NAME_PREFIXES.Any(prefix => Path.GetFileName(path).StartsWith(prefix, StringComparison.Ordinal)))
                .OrderBy(path => path, StringComparer.Ordinal)
                .ToArray();
        }

        #endregion Port names
    }
}

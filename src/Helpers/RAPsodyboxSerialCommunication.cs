using System;
using System.Text;
using System.Threading;
using DrariRel.Delegates;
using RJCP.IO.Ports;

namespace DrariRel.Helpers
{
    /// <summary>
    /// Talks to the shell of the RAPsodyBox over a serial port (Bluetooth mode): finds the box by its prompt, writes
    /// commands, hands each reply on once the prompt comes back, and reports the presses of its select button.
    /// </summary>
    public class RAPsodyboxSerialCommunication
    {
        #region Delegates

        /// <summary>
        /// Raised when the box prints <see cref="Utils.CLICK_SELECT_BUTTON_VALUE"/>: its select button was pressed.
        /// </summary>
        public static DelegateClickSelectButton delegateClickSelectButton;
        /// <summary>
        /// Raised with the echo of a command, its output and the prompt that follows, once the prompt is back.
        /// </summary>
        public static DelegateSendResult delegateSendResult;
        /// <summary>
        /// Raised while the detection waits for the box.
        /// </summary>
        public DelegateDoEvents delegateApplicationDoEvent;
        /// <summary>
        /// Raised with the text read through <see cref="ReadText"/>, for the console.
        /// </summary>
        public DelegateUpdateMsgSSHConsole delegateUpdateMsgSSHConsole;

        #endregion Delegates

        #region Variables

        /// <summary>
        /// While true, nothing is raised: the caller reads the text itself through <see cref="ReadText"/>.
        /// </summary>
        public static bool waitAction;
        /// <summary>
        /// Milliseconds slept after writes since it was last reset.
        /// </summary>
        public static int cptSleep;
        /// <summary>
        /// Set when a write to the port failed; the caller resets it.
        /// </summary>
        public bool writeException;

        private const int BAUD_RATE = 115200;
        private readonly int m_readTimeout;
        private readonly int m_writeTimeout;
        private readonly StringBuilder m_buffer = new StringBuilder();
        private SerialPortStream m_port;
        private Thread m_readThread;
        private bool m_detecting;

        #endregion Variables

        #region Properties

        public string p_PortName { get; private set; }
        public bool p_WriteException { get { return writeException; } }

        #endregion Properties

        /// <param name="readTimeout">Milliseconds a read, and the detection of the box, waits.</param>
        /// <param name="writeTimeout">Milliseconds a write waits.</param>
        public RAPsodyboxSerialCommunication(int readTimeout, int writeTimeout)
        {
            m_readTimeout = readTimeout;
            m_writeTimeout = writeTimeout;
        }

        #region Methods

        /// <summary>
        /// Opens the port and asks for a prompt; true when the shell of the box answers. The port stays open then,
        /// else it is closed.
        /// </summary>
        public bool DetectRAPsodyBox(string portName)
        {
            ClosePort();
            bool found = false;
            try
            {
                m_port = new SerialPortStream(portName, BAUD_RATE) { ReadTimeout = 100, WriteTimeout = m_writeTimeout };
                m_port.Open();
                m_detecting = true;
                m_readThread = new Thread(ReadPort) { IsBackground = true, Name = "RAPsodyBoxSerialRead" };
                m_readThread.Start(m_port);
                // Ctrl+C first, so that a line left unfinished on the box gives way to a new prompt.
                m_port.Write("\u0003\r");
                DateTime start = DateTime.Now;
                while (!found && (DateTime.Now - start).TotalMilliseconds < m_readTimeout)
                {
                    delegateApplicationDoEvent?.Invoke();
                    Thread.Sleep(20);
                    lock (m_buffer)
                    {
                        found = m_buffer.ToString().Contains(Utils.COMMAND_LINE_RAPSODY + " ");
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.LogMessage("Serial port " + portName + " : " + ex.Message, GARRALIA.SharedClasses.Enums.LogLevel.WARNING);
            }
            if (found)
            {
                p_PortName = portName;
                writeException = false;
                lock (m_buffer)
                {
                    m_buffer.Clear();
                    m_detecting = false;
                }
            }
            else
            {
                ClosePort();
            }
            return found;
        }

        public void ClosePort()
        {
            SerialPortStream port = m_port;
            m_port = null;
            p_PortName = null;
            if (port != null)
            {
                port.Close();
                port.Dispose();
            }
            m_readThread = null;
            lock (m_buffer)
            {
                m_buffer.Clear();
            }
        }

        /// <summary>
        /// Writes a command followed by a carriage return, then sleeps the given milliseconds.
        /// </summary>
        public void WriteCommand(string command, int sleep = 0)
        {
            try
            {
                m_port.Write(command + "\r");
            }
            catch (Exception ex)
            {
                writeException = true;
                Utils.LogMessage("Serial write : " + ex.Message, GARRALIA.SharedClasses.Enums.LogLevel.ERROR);
            }
            if (sleep > 0)
            {
                Thread.Sleep(sleep);
                cptSleep += sleep;
            }
        }

        /// <summary>
        /// Returns and forgets the text read since the last reply was handed on.
        /// </summary>
        public string ReadText()
        {
            string text;
            lock (m_buffer)
            {
                text = m_buffer.ToString();
                m_buffer.Clear();
            }
            delegateUpdateMsgSSHConsole?.Invoke(text);
            return text;
        }

        /// <summary>
        /// Reads the port until it is closed; takes out the select button's lines and hands on each reply that
        /// ends with the prompt.
        /// </summary>
        private void ReadPort(object parameter)
        {
            SerialPortStream port = (SerialPortStream)parameter;
            byte[] bytes = new byte[4096];
            while (port == m_port && port.IsOpen)
            {
                int count;
                try
                {
                    count = port.Read(bytes, 0, bytes.Length);
                }
                catch (Exception)
                {
                    break;
                }
                if (count <= 0)
                {
                    continue;
                }
                string reply = null;
                int clicks = 0;
                lock (m_buffer)
                {
                    m_buffer.Append(Encoding.ASCII.GetString(bytes, 0, count));
                    string text = m_buffer.ToString();
                    int index;
                    while ((index = text.IndexOf(Utils.CLICK_SELECT_BUTTON_VALUE + "\r\n")) != -1)
                    {
                        text = text.Remove(index, Utils.CLICK_SELECT_BUTTON_VALUE.Length + 2);
                        clicks++;
                    }
                    m_buffer.Clear().Append(text);
                    if (!waitAction && !m_detecting && text.EndsWith(Utils.COMMAND_LINE_RAPSODY + " "))
                    {
                        reply = text;
                        m_buffer.Clear();
                    }
                }
                for (int i = 0; i < clicks; i++)
                {
                    delegateClickSelectButton?.Invoke();
                }
                if (reply != null)
                {
                    delegateSendResult?.Invoke(reply);
                }
            }
        }

        #endregion Methods
    }
}

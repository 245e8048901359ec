// Stand-in for GARRALIA.SharedClasses.Helpers.SharedMethods of the maker's library: threads, serial port names, internet check.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Threading;

namespace GARRALIA.SharedClasses.Helpers
{
    /// <summary>
    /// Methods shared by the software of the maker.
    /// </summary>
    public static class SharedMethods
    {
        #region Threads

        /// <summary>
        /// Starts a thread and returns at once.
        /// </summary>
        public static Thread StartThread(ThreadStart start, bool isBackground = true, string name = null)
        {
            Thread thread = new Thread(start) { IsBackground = isBackground, Name = name };
            thread.Start();
            return thread;
        }

        /// <summary>
        /// Starts a thread with a parameter and returns at once.
        /// </summary>
        public static Thread StartParameterizedThread(ParameterizedThreadStart start, object parameter)
        {
            Thread thread = new Thread(start) { IsBackground = true };
            thread.Start(parameter);
            return thread;
        }

        #endregion Threads

        #region Serial ports

        /// <summary>
        /// The names of the serial ports of this computer, without duplicates, sorted.
        /// </summary>
        public static List<string> GetPortsName_Sort()
        {
            return SerialPort.GetPortNames().Distinct().OrderBy(name => name, StringComparer.Ordinal).ToList();
        }

        /// <summary>
        /// The index of a port name in the sorted list of the ports, -1 when it is absent.
        /// </summary>
        public static int GetIndexPortComExistInList(string portName)
        {
            return GetPortsName_Sort().IndexOf(portName);
        }

        #endregion Serial ports

        #region Internet

        /// <summary>
        /// True when the server at the given URL answers an HTTP request.
        /// </summary>
        public static bool CheckInternetConnection(string url)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = 5000;
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException ex) when (ex.Response != null)
            {
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion Internet
    }
}

// Stand-in for GARRALIA2xxDriverInstallation.DeviceDetection of the maker's library: whether a device is plugged in.
using System;
using System.Net.Sockets;
using GARRALIA.SharedClasses.Enums;
using GARRALIA270Updater.RAPSODY;

namespace GARRALIA2xxDriverInstallation
{
    /// <summary>
    /// Detects a device on its USB network link: it is there when its SSH port answers.
    /// </summary>
    public static class DeviceDetection
    {
        #region Const
        private const int CONNECT_TIMEOUT_MS = 1000;
        #endregion Const

        #region Methods

        /// <summary>
        /// True when the SSH port of the box (RAPsodyBoxIPAddress setting) accepts a connection within a second; the
        /// same test for every family, as every family of this program is a RAPsodyBox.
        /// </summary>
        public static bool IsDeviceConnected(DeviceFamilyType family)
        {
            using (TcpClient client = new TcpClient())
            {
                try
                {
                    IAsyncResult attempt = client.BeginConnect(GARRALIARapsodyCommunicationSSH.GetDeviceAddress(), GARRALIARapsodyCommunicationSSH.SSH_PORT, null, null);
                    if (!attempt.AsyncWaitHandle.WaitOne(CONNECT_TIMEOUT_MS))
                    {
                        return false;
                    }
                    client.EndConnect(attempt);
                    return client.Connected;
                }
                catch (SocketException)
                {
                    return false;
                }
                catch (ArgumentException)
                {
                    return false;
                }
            }
        }

        #endregion Methods
    }
}

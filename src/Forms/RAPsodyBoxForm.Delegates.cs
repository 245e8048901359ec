/*
 * Declares two private delegate types inside the partial form class, one for enabling the form and
 * one for showing a message box.
 */
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Infragistics.Win.UltraWinTabControl;
using System.IO.Compression;
using Microsoft.Win32;
using RJCP.IO.Ports;
using GARRALIA2xxDriverInstallation;
using SingletonLogger;

namespace DrariRel.Forms
{
    /// <summary>
    /// Represents the windows form for the RAPsodyBox software.
    /// </summary>
    public partial class RAPsodyBoxForm : Form
    {
        #region internal delegates

        /// <summary>
        /// Takes a single bool flag and returns nothing.
        /// </summary>
        private delegate void EnableFormCallback(bool _enable);
        /// <summary>
        /// Parameters follow the text, caption, buttons order of the MessageBox.Show overload.
        /// </summary>
        private delegate void ShowMessageBoxCallback(string text, string caption, MessageBoxButtons buttons);
        #endregion
    }
}

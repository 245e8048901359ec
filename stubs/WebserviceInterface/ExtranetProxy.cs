// Stand-in for WebserviceInterface.ExtranetProxy of the maker's library: the client of the maker's Extranet web service.
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using GARRALIA.SharedClasses.Enums;

namespace WebserviceInterface
{
    /// <summary>
    /// Asks the Extranet (base URL from the ExtranetBaseUrl setting) over HTTP GET: PCB registrations,
    /// newest software and firmware versions, firmware packages.
    /// </summary>
    public class ExtranetProxy
    {
        #region Const
        private const string BASE_URL_SETTING = "ExtranetBaseUrl";
        private const string DEFAULT_BASE_URL = "https://extranet.example/";
        private const int REQUEST_TIMEOUT_MS = 10000;
        private const long NOT_REGISTERED = -1;
        #endregion Const

        #region Variables
        private readonly string m_user;
        private readonly string m_password;
        private readonly string m_appName;
        private readonly bool m_useDefaultCredentials;
        #endregion Variables

        #region Constructor

        /// <summary>
        /// A proxy for the given application; with an empty user, the request goes with the default
        /// credentials of the process when useDefaultCredentials is true, else with none.
        /// </summary>
        public ExtranetProxy(string user, string pwd, string appName, bool useDefaultCredentials)
        {
            m_user = user ?? string.Empty;
            m_password = pwd ?? string.Empty;
            m_appName = appName ?? string.Empty;
            m_useDefaultCredentials = useDefaultCredentials;
        }

        #endregion Constructor

        #region Public methods

        /// <summary>
        /// The base URL of the Extranet, ending with a slash.
        /// </summary>
        public string GetBaseUrl()
        {
            string baseUrl = ConfigurationManager.AppSettings[BASE_URL_SETTING];
            if (string.IsNullOrEmpty(baseUrl))
            {
                baseUrl = DEFAULT_BASE_URL;
            }
            return baseUrl.EndsWith("/") ? baseUrl : baseUrl + "/";
        }

        /// <summary>
        /// The PCB id registered for a PCB serial id; -1 when it is not registered or the Extranet cannot be asked.
        /// </summary>
        public long getPCBIDFromExtranet(string pcbSerialId)
        {
            if (string.IsNullOrEmpty(pcbSerialId))
            {
                return NOT_REGISTERED;
            }
            string answer = GetText("pcb?serial=" + Uri.EscapeDataString(pcbSerialId));
            long pcbId;
            if (answer == null || !long.TryParse(answer.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out pcbId))
            {
                return NOT_REGISTERED;
            }
            return pcbId;
        }

        #endregion Public methods

        #region Methods for the other stand-ins

        /// <summary>
        /// The newest version of a software, or null when the Extranet does not know it or cannot be asked.
        /// </summary>
        internal Version GetNewestSoftwareVersion(SoftwareCode code)
        {
            return ParseVersion(GetText("software?code=" + Uri.EscapeDataString(GetCodeName(code))));
        }

        /// <summary>
        /// The newest firmware version of a device, or null when the Extranet does not know it or cannot be asked.
        /// </summary>
        internal Version GetNewestFirmwareVersion(SoftwareCode code)
        {
            return ParseVersion(GetText("firmware?code=" + Uri.EscapeDataString(GetCodeName(code))));
        }

        /// <summary>
        /// The bytes of the newest firmware package of a device, or null when it cannot be had.
        /// </summary>
        internal byte[] GetFirmwarePackage(SoftwareCode code)
        {
            return GetBytes("firmware/package?code=" + Uri.EscapeDataString(GetCodeName(code)));
        }

        #endregion Methods for the other stand-ins

        #region Private methods

        /// <summary>
        /// The name of a software code on the Extranet. The enum's other spellings (RAPSODY_BOX, RAPsodyBox) are the
        /// same value, and ToString() may give any of them, so the Extranet's name is chosen here.
        /// </summary>
        private static string GetCodeName(SoftwareCode code)
        {
            switch (code)
            {
                case SoftwareCode.RAPSODYBOX:
                    return "RAPSODYBOX";
                default:
                    return code.ToString();
            }
        }

        /// <summary>
        /// A version written as text (e.g. 1.0.5), or null.
        /// </summary>
        private static Version ParseVersion(string text)
        {
            Version version;
            return text != null && Version.TryParse(text.Trim(), out version) ? version : null;
        }

        /// <summary>
        /// The answer to a GET of a path below the base URL as UTF-8 text, or null on any failure.
        /// </summary>
        private string GetText(string relativeUrl)
        {
            byte[] answer = GetBytes(relativeUrl);
            return answer == null ? null : Encoding.UTF8.GetString(answer);
        }

        /// <summary>
        /// The body of a GET of a path below the base URL, or null when the answer is not 200 or the request fails.
        /// </summary>
        private byte[] GetBytes(string relativeUrl)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(GetBaseUrl() + relativeUrl);
                request.Method = "GET";
                request.Timeout = REQUEST_TIMEOUT_MS;
                request.ReadWriteTimeout = REQUEST_TIMEOUT_MS;
                request.UserAgent = m_appName;
                if (m_user != string.Empty)
                {
                    request.Credentials = new NetworkCredential(m_user, m_password);
                }
                else
                {
                    request.UseDefaultCredentials = m_useDefaultCredentials;
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream body = response.GetResponseStream())
                using (MemoryStream content = new MemoryStream())
                {
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        return null;
                    }
                    body.CopyTo(content);
                    return content.ToArray();
                }
            }
            catch (WebException)
            {
                return null;
            }
            catch (IOException)
            {
                return null;
            }
            catch (UriFormatException)
            {
                return null;
            }
            catch (NotSupportedException)
            {
                return null;
            }
        }

        #endregion Private methods
    }
}

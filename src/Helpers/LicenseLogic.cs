using System;
using DrariRel.License;
using DrariRel.XML;

namespace DrariRel.Helpers
{
    /// <summary>
    /// The values of the user's licence, read once from license.xml in the public folder.
    /// </summary>
    internal static class LicenseLogic
    {
        private static readonly LicenseInfo m_licenseInfo = Load();

        /// <summary>
        /// The serial number, as written in the licence file.
        /// </summary>
        public static string p_SerialNumber { get { return m_licenseInfo.p_SerialNr; } }
        /// <summary>
        /// The serial number as a number; the licence file must hold a numeric one.
        /// </summary>
        public static long p_Serial { get { return Int64.Parse(p_SerialNumber); } }
        public static string p_UpdateLicenceNumber { get { return m_licenseInfo.p_UpdateLicenseNr; } }
        public static string p_HardwareCode { get { return m_licenseInfo.p_HardwareCode; } }
        public static string p_Username { get { return m_licenseInfo.p_Username; } }
        public static string p_Company { get { return m_licenseInfo.p_Company; } }

        private static LicenseInfo Load()
        {
            LicenseInfo licenseInfo = new LicenseInfo();
            XMLLicenseInfo xmlLicense = new XMLLicenseInfo();
            xmlLicense.OpenDocument();
            xmlLicense.LoadLicenceParameters(ref licenseInfo);
            xmlLicense.LoadUpdateLicenceParameters(ref licenseInfo);
            return licenseInfo;
        }
    }
}

// Stand-in for GARRALIA.SharedClasses.Helpers.Utils of the maker's library: the login of a device.
using System.Configuration;
using GARRALIA.SharedClasses.Enums;

namespace GARRALIA.SharedClasses.Helpers
{
    /// <summary>
    /// Login of the devices of the maker, read from the RAPsodyBoxUser and RAPsodyBoxPassword settings.
    /// </summary>
    public static class Utils
    {
        public static string GetDeviceUser(DeviceFamilyType family)
        {
            return ConfigurationManager.AppSettings["RAPsodyBoxUser"] ?? "pi";
        }

        public static string GetDevicePwd(DeviceFamilyType family)
        {
            return ConfigurationManager.AppSettings["RAPsodyBoxPassword"] ?? string.Empty;
        }
    }
}

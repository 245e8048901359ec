// Stand-in for the enums of the maker's GARRALIA.SharedClasses library (GARRALIA.SharedClasses.Enums).
namespace GARRALIA.SharedClasses.Enums
{
    /// <summary>
    /// Level of a log line; the mixed-case names are the same values as the upper-case ones.
    /// </summary>
    public enum LogLevel
    {
        INFO,
        WARNING,
        ERROR,
        SUCCESS,
        VERBOSE,
        DEBUG,
        Info = INFO,
        Warning = WARNING,
        Error = ERROR,
        Verbose = VERBOSE,
        LOG_LEVEL_DEBUG = DEBUG
    }

    /// <summary>
    /// Code of a software of the maker.
    /// </summary>
    public enum SoftwareCode
    {
        RAPSODYBOX,
        RAPSODY_BOX = RAPSODYBOX,
        RAPsodyBox = RAPSODYBOX
    }

    /// <summary>
    /// Family of a device that a software talks to.
    /// </summary>
    public enum DeviceFamilyType
    {
        RAPSODYBOX,
        RAP_RAPsody_Box = RAPSODYBOX,
        RAPsodyBox = RAPSODYBOX,
        SerialPort
    }

    /// <summary>
    /// Extranet environment the software works with.
    /// </summary>
    public enum Environment
    {
        Release,
        Test
    }

    /// <summary>
    /// Type of a device, decoded from its equipment number.
    /// </summary>
    public enum DeviceType
    {
        UNKNOWN,
        RAPSODYBOX
    }
}

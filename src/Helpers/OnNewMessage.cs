using GARRALIA.SharedClasses.Enums;
using System;

namespace DrariRel.Helpers {
    /// <summary>
    /// Distinct type from DrariRel.OnNewMessage; an instance of one cannot be assigned to the
    /// other.
    /// </summary>
    public delegate void OnNewMessage(String message, LogLevel logLevel = LogLevel.ERROR);
}

/*
 * Declares two message callback types; OnNewMessage calls that omit logLevel pass LogLevel.ERROR.
 */
using System;
using GARRALIA.SharedClasses.Enums;

namespace DrariRel {
    #region Public Delegates

    public delegate void OnNewMessage(String message, LogLevel logLevel = LogLevel.ERROR);

    public delegate void DelegateSendResult(String message);
    #endregion
}

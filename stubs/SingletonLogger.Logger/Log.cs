// Stand-in for SingletonLogger.Logger.Log of the SingletonLogger library: the single log and its observers.
using System.Collections.Generic;

namespace SingletonLogger.Logger
{
    /// <summary>
    /// The one log of the process; observers (such as the splash screen's logger) are registered with it.
    /// </summary>
    public sealed class Log
    {
        #region Variables
        private static readonly Log m_instance = new Log();
        private readonly List<object> m_observers = new List<object>();
        private readonly SplashLogger m_splashLogger = new SplashLogger();
        private readonly object m_lock = new object();
        #endregion Variables

        #region Constructor

        /// <summary>
        /// Creates the log with the splash logger registered as its first observer.
        /// </summary>
        private Log()
        {
            m_observers.Add(m_splashLogger);
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The single instance of the log.
        /// </summary>
        public static Log Instance
        {
            get { return m_instance; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The observer that shows log messages on the splash screen.
        /// </summary>
        public SplashLogger GetSplashLogger()
        {
            return m_splashLogger;
        }

        /// <summary>
        /// Removes an observer from the log; nothing happens when it is not registered.
        /// </summary>
        public void UnregisterObserver(object observer)
        {
            lock (m_lock)
            {
                m_observers.Remove(observer);
            }
        }

        #endregion Methods
    }

    /// <summary>
    /// The observer of the log that belongs to the splash screen.
    /// </summary>
    public sealed class SplashLogger
    {
    }
}

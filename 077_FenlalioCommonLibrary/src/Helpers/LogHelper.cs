using System;
using Fenlalio.CommonLibrary.Common.Logging;

namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// The application's log: log4net through Log4NetProvider unless another provider is set.
    /// </summary>
    public static class LogHelper
    {
        private static ILogProvider _instance;

        public static ILogProvider Instance
        {
            get { return _instance ?? (_instance = new Log4NetProvider()); }
            set { _instance = value; }
        }

        /// <summary>
        /// Writes an exception, with its messages and stack trace, as a warning.
        /// </summary>
        public static void Warn(this ILogProvider provider, Exception ex)
        {
            provider.Warn(ex.GetAllMessagesAndStackTrace());
        }
    }
}

/*
 * Implements the logging service contract entirely through the inherited generated base class,
 * adding no members of its own.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
    using Fenlalio.CommonLibrary.Services.Implementation.Logging;

    public class LoggingService : LoggingServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Logging.ILoggingService
    {
        /// <summary>
        /// Does nothing itself; only the base constructor's work applies.
        /// </summary>
        public LoggingService()
        {

        }
    }
}

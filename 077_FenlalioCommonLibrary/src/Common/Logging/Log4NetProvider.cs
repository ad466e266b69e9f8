using System;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Common.Logging
{
    public class Log4NetProvider : ILogProvider
    {
        private log4net.ILog logger;
        /// <summary>
        /// These defaults are always overwritten by the constructor.
        /// </summary>
        private bool isDebugEnabled = true;
        private bool isInfoEnabled = true;
        private bool isWarnEnabled = true;
        private bool isErrorEnabled = true;
        private bool isFatalEnabled = true;

        /// <summary>
        /// The level flags are read from log4net once, here. Later configuration changes do not
        /// reach this instance until a new provider is built.
        /// </summary>
        public Log4NetProvider()
        {
            logger = log4net.LogManager.GetLogger(CommonSettings.ApplicationName.ToString());
            isDebugEnabled = logger.IsDebugEnabled;
            isInfoEnabled = logger.IsInfoEnabled;
            isWarnEnabled = logger.IsWarnEnabled;
            isErrorEnabled = logger.IsErrorEnabled;
            isFatalEnabled = logger.IsFatalEnabled;
        }

        public void Info(string message)
        {
            if (isInfoEnabled)
                logger.Info(message);
        }

        public void Warn(string message)
        {
            if (isWarnEnabled)
                logger.Warn(message);
        }

        public void Debug(string message)
        {
            if (isDebugEnabled)
                logger.Debug(message);
        }

        public void Error(string message)
        {
            if (isErrorEnabled)
                logger.Error(message);
        }

        public void Error(Exception ex)
        {
            if (isErrorEnabled)
            {
                // doLog starts true; only the fault-code checks can clear it, so every other
                // exception is logged when the level is enabled.
                bool doLog = true;
                //let's not log server validated errors, they can happen and are already handled through code base.
                //if we keep doing this we end up with 90% of our logs consumed by the scraper errors.
                if (ex is FaultException)
                {
                    // "is FaultException" also matches the generic FaultException<T>. A fault
                    // whose code name is "1002" is not logged; one without a code is.
                    FaultException fe = (FaultException)ex;
                    //an invalid user id and no seat on the event. there's nothing in this project that we can do about it.
                    if (fe.Code != null && fe.Code.Name == "1002")
                        doLog = false;
                        
                    // Code "234" is skipped here only; Fatal(Exception) still logs a "234" fault.
                    if (fe.Code != null && fe.Code.Name == "234")
                        doLog = false;
                        
                }

                //now log it.
                if (doLog)
                    logger.Error(ex.GetAllMessagesAndStackTrace(), ex);
            }

        }

        public void Fatal(string message)
        {
            if (isFatalEnabled)
                logger.Fatal(message);
        }

        public void Fatal(Exception ex)
        {
            if (isFatalEnabled)
            {
                bool doLog = true;
                //let's not log server validated errors, they can happen and are already handled through code base.
                //if we keep doing this we end up with 90% of our logs consumed by the scraper errors.
                if (ex is FaultException)
                {
                    // Only code "1002" is skipped at Fatal level, so a "234" fault that Error
                    // would drop is written here.
                    FaultException fe = (FaultException)ex;
                    //an invalid user id and no seat on the event. there's nothing in this project that we can do about it.
                    if (fe.Code != null && fe.Code.Name == "1002")
                        doLog = false;
                }

                //now log it.
                if (doLog)
                    logger.Fatal(ex.GetAllMessagesAndStackTrace(), ex);
            }
        }

        public bool IsInfoEnabled()
        {
            return isInfoEnabled;
        }
    }
}

/*
 * Reads the service's settings from the appSettings section of the application configuration
 * through one lazily created shared instance. Nothing is cached: each property reads its key again
 * on every access. String properties return null for a missing key, and the Boolean and Int32
 * properties throw on a missing or malformed value.
 */
using System.Configuration;

namespace Fenlalio.CommonLibrary.WindowsServicesBase.Configuration
{
    public class ConfigurationReader
    {
        #region Constructor/Destructor

        private ConfigurationReader()
        {
        }

        #endregion

        #region Singleton

        private static ConfigurationReader _instance;
        public static ConfigurationReader Instance
        {
            get
            {
                // Creates the instance on first access; the constructor is private, so this
                // property is the only way to obtain one.
                if (_instance == null)
                {
                    _instance = new ConfigurationReader();
                }

                return _instance;
            }
        }

        #endregion

        #region Public Properties

        public bool WriteToEventLog
        {
            get
            {
                return System.Boolean.Parse(ConfigurationManager.AppSettings["WriteToEventLog"]);
            }
        }

        public string JobName
        {
            get
            {
                return ConfigurationManager.AppSettings["JobName"];
            }
        }

        public string EventLogName
        {
            get
            {
                return ConfigurationManager.AppSettings["LogName"];
            }
        }

        public int NumberOfAgents
        {
            get
            {
                return System.Int32.Parse(ConfigurationManager.AppSettings["NumberOfAgents"]);
            }
        }

        public string NodeType
        {
            get
            {
                return ConfigurationManager.AppSettings["NodeType"];
            }
        }

        #endregion
    }
}

 /*
  * Loads Configuration.config from the current working directory with XmlSerializer on first use
  * and caches its environments and dashboard-monitor settings in static fields. Both properties
  * test _Environments, so one Populate call fills both; if the file yields no environments list,
  * each later access reads the file again.
  */
 using System.Collections.Generic;
 using System.Configuration;
 using System.IO;
 using System.Xml.Serialization;

namespace Fenlalio.BI.Helpers
{
    public static class ConfigurationHelper
    {
		private static ToMonitorOnDashboard _ToMonitorOnDashboard;
      
        public static ToMonitorOnDashboard ToMonitorOnDashboard {
			get {
				if (_Environments == null) {
					Populate();
				}
				return _ToMonitorOnDashboard;
			}
		}

		private static List<EnvironmentConfig> _Environments;
        public static List<EnvironmentConfig> Environments
        {
            get
            {
                if (_Environments == null)
                {
                    Populate();
                }

                return _Environments;
            }
        }

        private static void Populate()
        {
            FileInfo f = new FileInfo("Configuration.config");

            // If the file is absent, opening throws FileNotFoundException, which reaches whichever
            // property triggered the load.
            FileStream fs = new FileStream(f.FullName, FileMode.Open, FileAccess.Read, FileShare.Read);
            XmlSerializer xs = new XmlSerializer(typeof(Configuration));
            Configuration conf = (Configuration)xs.Deserialize(fs);

            _Environments = conf.Environments;
			_ToMonitorOnDashboard = conf.ToMonitorOnDashboard;

         

        }

    }

}

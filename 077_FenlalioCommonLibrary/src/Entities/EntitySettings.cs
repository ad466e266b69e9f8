/*
 * Reads two boolean switches from the application's appSettings once, in the static constructor,
 * and exposes them as read-only static fields.
 */
using System;
using System.Configuration;

namespace Fenlalio.CommonLibrary.Entities
{
    public static class EntitySettings
    {
        public readonly static Boolean EntityLoaderEnabled;
        public readonly static Boolean EntityDataContractLoaderEnabled;

        static EntitySettings()
        {
            String loaderSettings = null;

            System.Collections.Specialized.NameValueCollection appSettings = ConfigurationManager.AppSettings;
            loaderSettings = appSettings["EntityLoaderEnabled"];
            // A missing, empty or unparsable value such as "yes" leaves the switch false.
            // Boolean.TryParse accepts "true" and "false" in any letter case.
            if (String.IsNullOrEmpty(loaderSettings) || !Boolean.TryParse(loaderSettings, out EntityLoaderEnabled))
            {
                EntityLoaderEnabled = false;
            }


            loaderSettings = appSettings["EntityDataContractLoaderEnabled"];
            if (String.IsNullOrEmpty(loaderSettings) || !Boolean.TryParse(loaderSettings, out EntityDataContractLoaderEnabled))
            {
                EntityDataContractLoaderEnabled = false;
            }
        }
    }
}

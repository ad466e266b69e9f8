/*
 * Reads the integer app setting CountersTimeToRefresh once, when the class is first used, and
 * exposes it as a read-only field; a missing, empty or non-numeric value leaves it at 0.
 */
using System;
using System.Collections.Specialized;

namespace Fenlalio.CommonLibrary.MvcLib.Settings
{
    public static class MvcSettings
    {
        public static readonly int CountersTimeToRefresh;

        static MvcSettings()
        {
            string result;
            NameValueCollection appSettings = System.Configuration.ConfigurationManager.AppSettings;
            result = appSettings["CountersTimeToRefresh"];
            if (String.IsNullOrEmpty(result) ||
                !int.TryParse(result, out MvcSettings.CountersTimeToRefresh))
            {
                MvcSettings.CountersTimeToRefresh = 0;
            }
        }
    }
}

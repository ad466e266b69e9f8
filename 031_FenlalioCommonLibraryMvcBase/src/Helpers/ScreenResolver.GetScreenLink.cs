using System;

using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers {
    public static partial class ScreenResolver {
        /// <summary>
        /// Link to a screen "Application.Area.Controller" with the given init action, e.g.
        /// "FenlalioStore.Store.OfferSelection" and "Index" give "{FenlalioStore base}/Store/OfferSelection/Index".
        /// A release, when given, names the application instead of the screen code.
        /// </summary>
        public static string GetScreenLink(string screenCode, string initAction, ApplicationNamesEnum? releaseName = null) {
            string[] parts = screenCode.Split('.');
            ApplicationNamesEnum application = releaseName ?? (ApplicationNamesEnum)Enum.Parse(typeof(ApplicationNamesEnum), parts[0]);
            return GetURL(application, parts[1] + "/" + parts[2], initAction);
        }
    }
}

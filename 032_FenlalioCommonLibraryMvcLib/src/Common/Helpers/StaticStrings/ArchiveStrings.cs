using System;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Common.Helpers.StaticStrings
{
    /// <summary>
    /// Suffixes put before the extension of the static script and stylesheet files, so the
    /// minified or the plain files are served.
    /// </summary>
    public static class ArchiveStrings
    {
        private const string MinifiedSuffix = ".min";

        /// <summary>
        /// ".min" unless the UseUnminifiedJS setting asks for the plain scripts.
        /// </summary>
        public static readonly string MINEXTENSION = CommonSettings.UseUnminifiedJS ? String.Empty : MinifiedSuffix;

        /// <summary>
        /// ".min" unless the UseUnminifiedCSS setting asks for the plain stylesheets; as for
        /// scripts, a missing setting means plain files.
        /// </summary>
        public static readonly string CSSMINEXTENSION = UseUnminifiedCss() ? String.Empty : MinifiedSuffix;

        private static bool UseUnminifiedCss()
        {
            string value = ConfigurationManager.AppSettings["UseUnminifiedCSS"];
            return String.IsNullOrEmpty(value) || Boolean.Parse(value);
        }
    }
}

using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib {
    /// <summary>
    /// Serializable so that menu items can be stored or copied along with their contents.
    /// </summary>
    [Serializable]
    public class MenuBarItem : IDisposable {

        /// <summary>
        /// A public field, not a property, so data binding and serializers that only look at
        /// properties will skip it.
        /// </summary>
        public MenuBarItemTypeEnum MenuItemType;

        /// <summary>
        /// Gets or sets the label. This text is just what is going to be presented in the menu
        /// </summary>
        /// <value>The label.</value>
        public IValueWrapper<string> Label { get; set; }
        /// <summary>
        /// Gets or sets the URL code.
        /// </summary>
        /// <value>The URL code.</value>
        public string UrlCode { get; set; }

        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>The action.</value>
        public string Action { get; set; }

        /// <summary>
        /// Indicates wether this url is visible to all users (not just the own portal)
        /// </summary>
        public bool IsPublic { get; set; }

        /// <summary>
        /// Gets or sets the translator fall back label, used as a fall back when if sentence code does not obtain a translation
        /// </summary>
        /// <value>The translator fall back label.</value>
        public string TranslatorFallBackLabel { get; set; }

        /// <summary>
        /// Gets or sets the translator sentence code.
        /// </summary>
        /// <value>The translator sentence code.</value>
        public string TranslatorSentenceCode { get; set; }

        /// <summary>
        /// Gets or sets the parameters.
        /// </summary>
        /// <value>The parameters.</value>
        public Dictionary<string, string> Parameters { get; set; }

        /// <summary>
        /// Gets or sets the extra query parameters.
        /// </summary>
        /// <value>The extra query parameters.</value>
        public string ExtraQueryParameters { get; set; }

        // int to simplify the sort order
        public int Position { get; set; }

        #region IDisposable Members

        /// <summary>
        /// Implements IDisposable.Dispose, suppressing finalization of this object.
        /// This allows the item to be used in using statements.
        /// </summary>
        public void Dispose() {
            // Nothing is released here; this only lets items be used in using blocks.
            GC.SuppressFinalize(this);
        }


        public string ScreenCode { get; set; }

        public bool IsGlobalTextScope { get; set; }

        public string ResourceAreaName { get; set; }

        public string ReleaseName { get; set; }

        #endregion

    }
}

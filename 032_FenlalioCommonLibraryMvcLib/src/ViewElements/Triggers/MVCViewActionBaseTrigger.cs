using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers {
    /// <summary>
    /// Base class to decide between using a URL or a controller for triggers.
    /// </summary>
    public abstract class MVCViewActionBaseTrigger : MVCViewElementTrigger {
        /// <summary>
        /// Gets or sets the name of the controller.
        /// </summary>
        /// <value>The name of the controller.</value>
        public string ControllerName { get; set; }
        /// <summary>
        /// Gets or sets the name of the action.
        /// </summary>
        /// <value>The name of the action.</value>
        public string ActionName { get; set; }
        /// <summary>
        /// Gets or sets the name of the area.
        /// </summary>
        /// <value>The name of the area.</value>
        public string AreaName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [block form].
        /// </summary>
        /// <value><c>true</c> if [block form]; otherwise, <c>false</c>.</value>
        public bool BlockForm { get; set; }

        /// <summary>
        /// Gets or sets the model key, pointed out by a url
        /// </summary>
        public string ModelKey { get; set; }

         /// <summary>
         /// Null unless set; the value is passed as given to the URL writer in derived triggers.
         /// </summary>
         MVCViewArgumentCollection _arguments;
        /// <summary>
        /// Gets or sets the arguments.
        /// </summary>
        /// <value>The arguments.</value>
        public MVCViewArgumentCollection Arguments {
            get { return _arguments; }
            set { _arguments = value; }
        }
    }
}

/*
 * Adds the action-addressing data that modal triggers use to load content from an MVC action: an
 * explicit Url, or area, controller and action names, plus a model key and an argument list. The
 * class renders nothing itself; the derived triggers feed these values to MVCHelper.WriteUrl.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// Represents a trigger capable of calling an MVCAction.
    /// </summary>
    public abstract class MVCViewElementOpenModalDialogCallActionBaseTrigger : MVCViewElementOpenModalDialogBoxBaseTrigger
    {
        #region Constructors

        /// <summary>
        /// Public, but the class is abstract, so this runs only as part of constructing a derived
        /// trigger.
        /// </summary>
        public MVCViewElementOpenModalDialogCallActionBaseTrigger()
        {
            // Starts with an empty collection so callers can add arguments straight away. The
            // setter can still replace it with null.
            Arguments = new MVCViewArgumentCollection();
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// When not null, the page-in-modal trigger uses this URL in place of the area, controller
        /// and action names.
        /// </summary>
        public string Url { get; set; }

        public string AreaName { get; set; }

        public string ControllerName { get; set; }

        public string ActionName { get; set; }

        /// <summary>
        /// The page-in-modal trigger's RenderInternal passes this value as the model key for the
        /// window URL. It may be null.
        /// </summary>
        public string ModelKey { get; set; }

        public MVCViewArgumentCollection Arguments { get; set; }
        #endregion Properties
    }

}

/*
 * Holds the settings shared by the modal triggers: whether to wrap the output in script tags, the
 * id of the dialog element, and whether to use the plugin call instead of bPopup.
 * WrapWithScriptTags is nullable, and the derived triggers write tags only when it has a value and
 * that value is true. The class renders nothing itself; each derived trigger writes its own script
 * from these properties.
 */
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// This trigger is the base class from of all triggers that open a dialog modal.
    /// </summary>
    /// <remarks>
    /// At the moment the jquery plugin bPopup is used to manage the modals.
    /// </remarks>
    public abstract class MVCViewElementOpenModalDialogBoxBaseTrigger : MVCViewElementTrigger
    {
        #region Properties

        /// <summary>
        /// Gets or sets a boolean value that indicates if a container of script tags shall be place around
        /// the script, so that the parent element of this element is free of html and thus valid xhtml.
        /// </summary>
        public bool? WrapWithScriptTags { get; set; }

        /// <summary>
        /// Gets or sets the id of the dialog box to open.
        /// </summary>
        public string ModalDialogId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the modal should use AlneDex PopUp Plugin.
        /// </summary>
        public bool NoPopUp { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Protected, so only derived trigger types can create an instance.
        /// </summary>
        protected MVCViewElementOpenModalDialogBoxBaseTrigger()
        {
        }

        #endregion Constructors

    }
}

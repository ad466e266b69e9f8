/*
 * Makes a form element react to the Enter key by emitting a call to a page-level onKeyPressed
 * script function. The call receives the browser event and the id of the element to focus. The id
 * is fixed when the trigger is constructed and cannot change afterwards.
 */
using System.Web.UI;
using CodeMadeSimple.Common.Exceptions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>Represents a trigger capable of raising Javascript events.</summary>
    public class MVCViewElementFormEnterKeyPressedTrigger : MVCViewElementTrigger
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="MVCViewElementFormEnterKeyPressedTrigger"/> class.</summary>
        /// <exception cref="EmptyStringArgumentException"><paramref name="elementId"/> is null or empty.</exception>
        public MVCViewElementFormEnterKeyPressedTrigger(string elementId)
        {
            // Both null and "" are rejected, so every rendered call carries a non-empty id.
            if (string.IsNullOrEmpty(elementId))
            {
                throw new EmptyStringArgumentException("ElementId");
            }
            ElementId = elementId;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the id of the HTML element that should be focused when the enter button is pressed
        /// </summary>
        public string ElementId { get; private set; }

        #endregion Properties

        #region Methods

        /// <summary>Renders the trigger.</summary>
        /// <param name="elem">Element that contains this trigger.</param>
        /// <param name="writer">Writer where the trigger will be rendered.</param>
        /// <param name="eventName">Name of the event being rendered.</param>
        protected override void RenderInternal(MVCViewElement elem, HtmlTextWriter writer, string eventName)
        {
            // For ElementId "save" this writes onKeyPressed(event , 'save');. The id is placed
            // inside single quotes exactly as given, and the onKeyPressed function must exist in
            // the page's script for the handler to work.
            writer.Write("onKeyPressed(event , "+"'" + ElementId + "'"+");");
        }
        #endregion Methods
    }
}

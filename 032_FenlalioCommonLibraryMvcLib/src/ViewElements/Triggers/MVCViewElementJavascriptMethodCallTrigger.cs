/*
 * Writes a call to a named JavaScript function, optionally passing the literal this (the element
 * raising the event) followed by the configured view arguments. Each argument writes its own value
 * through its Value wrapper, separated by commas, and the statement ends with ");".
 */
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>Represents a trigger capable of raising Javascript events.</summary>
    public class MVCViewElementJavascriptMethodCallTrigger : MVCViewElementTrigger
    {
        #region Properties

        /// <summary>Gets or sets the Javascript Method to execute.</summary>
        public string MethodName { get; set; }

        #endregion Properties
        #region Fields

        /// <summary>
        /// May be null or empty, and either way no arguments are written.
        /// </summary>
        private MVCViewArgumentCollection _arguments;
        #endregion Fields

        #region Properties

        /// <summary>Gets or sets the Arguments to use when calling the method.</summary>
        public MVCViewArgumentCollection Arguments
        {
            get => _arguments;
            set => _arguments = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether to insert this as the first Argument in the Call to the javascript method
        /// </summary>
        public bool InsertThisLiteralAsFirstArgument { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>Renders the trigger.</summary>
        /// <param name="elem">Element that contains this trigger.</param>
        /// <param name="writer">Writer where the trigger will be rendered.</param>
        /// <param name="eventName">Name of the event being rendered.</param>
        protected override void RenderInternal(MVCViewElement elem, HtmlTextWriter writer, string eventName)
        {
            // MethodName is written verbatim before the parenthesis. A null name writes nothing,
            // leaving just "(...);".
            writer.Write(MethodName);
            writer.Write("(");

            // In an inline event handler, this refers to the DOM element that raised the event.
            if (InsertThisLiteralAsFirstArgument)
            {
                writer.Write("this");
            }

            if (_arguments != null && _arguments.Count > 0)
            {
                for (var i = 0; i < _arguments.Count; i++)
                {
                    // A comma goes before every argument except the first, unless this was already
                    // written. For example, this plus arguments a and b gives f(this, a, b);,
                    // while a and b alone give f(a, b);.
                    if (i > 0 || InsertThisLiteralAsFirstArgument)
                    {
                        writer.Write(", ");
                    }
                    var arg = _arguments[i];
                    // The flag is set on the argument object held in the collection, so it stays
                    // set after rendering and affects any other use of the same argument.
                    arg.AvoidEncode = true;
                    arg.Value.WriteValue(arg, writer, false, true, System.Web.Mvc.HttpVerbs.Get);
                }
            }

            writer.Write(");");
        }

        #endregion Methods
    }
}

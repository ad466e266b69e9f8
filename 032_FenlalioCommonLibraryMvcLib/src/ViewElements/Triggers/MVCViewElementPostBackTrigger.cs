/*
 * Emits the script behind a link-style post back. With UseAjax it writes a postForm call that
 * posts the form holding the element. Without it, it writes values into the form's hidden action
 * and argument inputs, points the form's action at an MVC URL and optionally submits the form. The
 * model key falls back to the element's controller, and the form is located from the element or
 * from its PostElement.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// Represents a trigger capable of updating a form, taking the user to an action that is specified by the configured
    /// input hidden fields.
    /// This is the equivalent of the ASP.NET LinkButton.
    /// </summary>
    public class MVCViewElementPostBackTrigger : MVCViewElementTrigger
    {
        #region Properties

        #region Fields

        /// <summary>
        /// These fields hold only the values of the matching properties. Render reads them through
        /// those properties.
        /// </summary>
        private string _areaName;
        private string _controllerName;
        private string _actionName;
        private string _modelKey;
        /// <summary>
        /// When it has a value, that value is written as the command argument. Otherwise an empty
        /// string, or nothing in the non-Ajax branch, is used.
        /// </summary>
        private IValueWrapper<string> _commandArguments;
        /// <summary>
        /// When null, the URL is built without query-string arguments.
        /// </summary>
        private MVCViewArgumentCollection _queryStringArguments;
        /// <summary>
        /// Sent as the Ajax POST parameters. They are not used in the non-Ajax branch.
        /// </summary>
        private MVCViewArgumentCollection _arguments;
        #endregion Fields

        #region Properties

        public string AreaName
        {
            get => _areaName;
            set => _areaName = value;
        }

        /// <summary>
        /// Gets or sets the name of the controller.
        /// </summary>
        /// <value>The name of the controller.</value>
        public string ControllerName
        {
            get => _controllerName;
            set => _controllerName = value;
        }

        /// <summary>
        /// Gets or sets the name of the action.
        /// </summary>
        /// <value>The name of the action.</value>
        public string ActionName
        {
            get => _actionName;
            set => _actionName = value;
        }

        /// <summary>
        /// Gets or sets the model key.
        /// </summary>
        /// <value>The model key.</value>
        public string ModelKey
        {
            get => _modelKey;
            set => _modelKey = value;
        }

        /// <summary>Gets or sets the id of the form that should be updated when the action is called.</summary>
        public string FormOverride { get; set; }

        /// <summary>Names of further elements for the post; not written to the page (its callers name none).</summary>
        public System.Collections.Generic.List<string> IncludedElements { get; } = new System.Collections.Generic.List<string>();

        /// <summary>Gets or sets a boolean value indicating whether to use ajax when performing the updates.</summary>
        public bool UseAjax { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the form is blocked (no more editing possible or not) after its submission
        /// </summary>
        public bool BlockForm { get; set; }

        /// <summary>Gets or sets a boolean value indicating whether to submit the form.</summary>
        public bool BypassFormSubmit { get; set; }

        /// <summary>
        /// Gets or sets a value representing a set of arguments for the called action.
        /// </summary>
        public IValueWrapper<string> CommandArguments
        {
            get => _commandArguments;
            set => _commandArguments = value;
        }

        /// <summary>
        /// Gets or sets a value representing a set of queryString-like arguments for the read action.
        /// </summary>
        public MVCViewArgumentCollection QueryStringArguments
        {
            get => _queryStringArguments;
            set => _queryStringArguments = value;
        }

        public MVCViewArgumentCollection Arguments
        {
            get => _arguments;
            set => _arguments = value;
        }

        #endregion Properties

        #endregion Properties

        #region Methods

        /// <summary>Renders the trigger.</summary>
        /// <param name="elem">The element.</param>
        /// <param name="writer">Writer where the trigger will be rendered.</param>
        /// <param name="eventName">Name of the event being rendered.</param>
        protected override void RenderInternal(MVCViewElement elem, HtmlTextWriter writer,
            string eventName)
        {
            // The key read from the controller is stored on the trigger, so later renders keep
            // that key rather than reading the controller again. The controller and its ModelKey
            // must be non-null when the key starts empty.
            if (string.IsNullOrEmpty(ModelKey))
            {
                ModelKey = elem.Controller.ModelKey.Value;
            }

            // When a PostElement is configured, that element's client id identifies the form
            // instead of the containing element's.
            if (elem.PostElement != null)
            {
                elem = elem.PostElement;
            }
            string formId = elem.ClientId;

            // The Ajax call is postForm(formId, action, commandArgs, url, args or null,
            // blockForm), and the argument order here must match that function.
            if (this.UseAjax)
            {
                // A missing or valueless CommandArguments becomes '' in the call.
                writer.Write(string.Format("postForm('{0}', '{1}', '{2}', ",
                    formId,
                    this.ActionName,
                    this.CommandArguments != null && this.CommandArguments.HasValue ? this.CommandArguments.Value : string.Empty));
                if (QueryStringArguments != null)
                {
                    MVCHelper.WriteUrl(writer,
                        this.ModelKey,
                        this.AreaName,
                        this.ControllerName,
                        this.ActionName,
                        this.QueryStringArguments);
                }
                else
                {
                    MVCHelper.WriteUrl(writer,
                        this.ModelKey,
                        this.AreaName,
                        this.ControllerName,
                        this.ActionName);
                }

                //Place Arguments as parameters to be sent by the Ajax POST call
                if (Arguments != null && Arguments.Count > 0)
                    MVCHelper.WriteAjaxPostCallArguments(writer, Arguments);
                else
                    writer.Write(",null");

                // The final argument and the closing ");" are written together.
                if (this.BlockForm) writer.Write(",true);");
                else writer.Write(",false);");


            }
            else
            {
                // Copies any TinyMCE editor content back into its form fields before the values
                // are read and posted.
                writer.Write("if (window.tinyMCE){tinyMCE.triggerSave();}");

                string pathFormId;

                // The default template finds the first form above the element with id {0}.
                // FormOverride is used as a literal jQuery selector, and the formId argument then
                // has no place to go.
                if (string.IsNullOrEmpty(FormOverride))
                {
                    pathFormId = "$('#{0}').parents('form:first')";
                }
                else
                {
                    pathFormId = "$('" + FormOverride + "')";
                }

                // Only direct children of the form are searched. For formId "btn1" and action
                // "Save" this gives
                // $('#btn1').parents('form:first').children('input[name=Post_Back_Action_Name_Hidden]:first').val('Save');.
                writer.Write(string.Format(pathFormId + ".children('input[name={1}]:first').val('{2}');", formId, "Post_Back_Action_Name_Hidden", ActionName));
                // The arguments field is left untouched when there is no value.
                if (CommandArguments != null && CommandArguments.HasValue)
                {
                    writer.Write(string.Format(pathFormId + ".children('input[name={1}]:first').val('{2}');", formId, "Post_Back_Arguments_Hidden", CommandArguments.Value));
                }

                // The URL expression written next becomes the form's new action, and the following
                // ");" closes the attr call.
                writer.Write(string.Format(pathFormId + ".attr('action', ", formId));
                if (QueryStringArguments != null)
                {
                    MVCHelper.WriteUrl(writer,
                        ModelKey,
                        AreaName,
                        ControllerName,
                        ActionName,
                        QueryStringArguments);
                }
                else
                {
                    MVCHelper.WriteUrl(writer,
                        ModelKey,
                        AreaName,
                        ControllerName,
                        ActionName);
                }
                writer.Write(");");
                // With BypassFormSubmit the hidden fields and action are still set, but sending
                // the form is left to something else.
                if (!BypassFormSubmit)
                {
                    writer.Write(string.Format(pathFormId + ".submit();", formId));
                }
            }
        }

        #endregion Methods
    }

}

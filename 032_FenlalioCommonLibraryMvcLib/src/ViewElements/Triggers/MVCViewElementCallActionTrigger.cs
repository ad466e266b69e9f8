/*
 * Emits JavaScript that sends the browser to an MVC action, either as an Ajax GET or POST call or
 * as a plain navigation through window.location.href. RenderInternal first works out a model key,
 * taken either from a controller or from the inherited ModelKey. It then branches on UseAjax and
 * Method, and hands URL and call building to MVCHelper. Area, controller, action, BlockForm and
 * Arguments come from the base trigger and are passed through unchanged.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// Represents a trigger capable of calling an MVCAction.
    /// </summary>
    public class MVCViewElementCallActionTrigger : MVCViewActionBaseTrigger
    {
    
        #region Constructors

        public MVCViewElementCallActionTrigger()
        {
        }
        
        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the http verb to be used when calling the Action.
        /// </summary>
        public HttpVerbs Method
        {
            get => _method;
            set => _method = value;
        }

        /// <summary>
        /// Gets or sets the A jax wait actions.
        /// </summary>
        /// <value>The A jax wait actions.</value>
        public string AjaxWaitActions { get; set; }

        /// <summary>
        /// Controller whose model key the call carries; when null, the element's controller.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase Controller { get; set; }

        /// <summary>
        /// Gets or sets a boolean value indicating whether to use ajax when calling the action.
        /// </summary>
        public bool UseAjax { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to include the model key of the Trigger's parent.
        /// The model key, if it exists, will be passed as part of the URL after a key "mkey".
        /// </summary>
        public bool IncludeModelKey
        {
            get => _includeModelKey;
            set => _includeModelKey = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether to include a specified ModelKey of the Trigger's parent.
        /// The model key, if it exists, will be passed as part of the URL after a key "mkey".
        /// </summary>
        /// <value>
        ///   <c>true</c> if [include specified model key]; otherwise, <c>false</c>.
        /// </value>
        public bool IncludeSpecifiedModelKey
        {
            get => _includeSpecifiedModelKey;
            set => _includeSpecifiedModelKey = value;
        }
        #endregion Properties

        #region Fields

        /// <summary>
        /// GET is the default, so a trigger configured with no verb renders a GET call or a plain
        /// navigation.
        /// </summary>
        private HttpVerbs _method = HttpVerbs.Get;
        /// <summary>
        /// On by default: the controller's model key is attached whenever that controller has one.
        /// </summary>
        private bool _includeModelKey = true;
        private bool _includeSpecifiedModelKey;
        #endregion Fields

        #region Methods

        /// <summary>Renders the trigger.</summary>
        /// <param name="elem">Element that contains this trigger.</param>
        /// <param name="writer">Writer where the trigger will be rendered.</param>
        /// <param name="eventName">Name of the event being rendered.</param>
        protected override void RenderInternal(MVCViewElement elem, HtmlTextWriter writer, string eventName)
        {
            // Stays null when neither flag supplies a key, and the helpers then receive no model
            // key.
            var modelKey = default(string);
            // The trigger's own Controller overrides the element's controller. At least one of
            // them must be non-null, because ModelKey is read from the result on the next line.
            var controller = Controller ?? elem.Controller;

            // IncludeModelKey wins when the controller has a key. IncludeSpecifiedModelKey is
            // consulted only when that first test fails, for example when IncludeModelKey is true
            // but the controller's ModelKey is null.
            if (IncludeModelKey && controller.ModelKey != null)
            {
                modelKey = controller.ModelKey.Value;
            }
            else if (IncludeSpecifiedModelKey)
            {
                modelKey = ModelKey;
            }

            if (UseAjax)
            {
                // Only GET and POST have an Ajax form. Any other verb, for example HttpVerbs.Put,
                // throws the exception that MVCHelper builds.
                switch (Method)
                {
                    case HttpVerbs.Get:
                        MVCHelper.WriteAjaxGetCall(writer,
                            modelKey,
                            AreaName,
                            ControllerName,
                            ActionName, BlockForm, Arguments);
                        break;
                    case HttpVerbs.Post:
                        MVCHelper.WriteAjaxPostCall(writer,
                            modelKey,
                            AreaName,
                            ControllerName,
                            ActionName, BlockForm, Arguments);
                        break;
                    default:
                        throw MVCHelper.CreateHttpVerbNotSupportedException(Method);
                }
            }
            else
            {
                // The non-Ajax branch ignores Method and always navigates, so the verb setting
                // matters only when UseAjax is true. The URL expression written next completes the
                // assignment, and no semicolon is added here.
                writer.Write("window.location.href = ");
                MVCHelper.WriteUrl(writer, modelKey, AreaName, ControllerName, ActionName, Arguments);
            }
        }

        #endregion Methods
    }

}

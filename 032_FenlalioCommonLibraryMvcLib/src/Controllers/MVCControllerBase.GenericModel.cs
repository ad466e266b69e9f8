using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.Messages;

using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Web.UI.HtmlControls;

using Fenlalio.CommonLibrary.Services.Contracts;
using System.Security.Cryptography.X509Certificates;
using AlneDex.Archive.Client;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Extensions;
using CodeMadeSimple.Common;
using System.Dynamic;
using Microsoft.JScript;
using log4net;


namespace Fenlalio.CommonLibrary.MvcLib.Controllers {
    /// <summary>
    /// Define an MVC controller with strong type logic.
    /// </summary>
    /// <typeparam name="T">The model type.</typeparam>
    public abstract class MVCControllerBase<T> : MVCControllerBase where T : MVCInstanceModelBase, INode
    {
        /// <summary>
        /// Parameterless constructor defers model storage setup to the base controller.
        /// </summary>
        public MVCControllerBase() : base()
        {
        }

        /// <summary>
        /// Creates new instance
        /// </summary>
        /// <param name="modelStorage"></param>
        public MVCControllerBase(IModelStorage modelStorage)
            : base(modelStorage)
        {

        }

        /// <summary>
        /// True if there is no need to start a database transaction for current model
        /// </summary>
        public bool AvoidCallingInitTransaction { get; set; }

        /// <summary>
        /// Typed view of the base controller's untyped model; the cast fails if the stored model is
        /// not a T.
        /// </summary>
        public T Model
        {
            // A null untyped model yields null here, which is what the null checks on Model
            // elsewhere rely on.
            get { return (T)this.UntypedModel; }
            set { this.UntypedModel = value; }
        }

        /// <summary>
        /// Handles authorization failed page redirect
        /// </summary>
        public override void HandleAuthorizationFailed(AuthorizationContext filterContext)
        {
            // Ajax callers cannot follow a redirect into a full page, so the refusal is rendered
            // as a validation summary inside the current page instead.
            if (this.Request.IsAjaxRequest())
            {
                InitializeMessagesPanel();

                // Earlier messages are dropped so the authorization error is the only one shown.
                if (_messagesPanel.Messages != null)
                {
                    _messagesPanel.Messages.Clear();
                }

                // The global sentence lookup falls back to the English text when no translation is
                // found.
                this.AddGenericValidationErrorMessage(this.GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.ErrorPageErrorCodeAuthError", "You are trying to perform an action that is not expected by the system. This action will not be executed."));
                this.RenderValidationSummary();

                // The empty result plus ending the response stops any further output once the
                // summary is written.
                filterContext.Result = new EmptyResult();
                filterContext.HttpContext.Response.End();
                return;
            }

            // Non-Ajax requests go to the common error page with the error code in the query
            // string.
            Dictionary<string, object> additionalQueryString = new Dictionary<string, object>();


            additionalQueryString.Add("ErrorCode", "AUTH_ERROR");

            string redirectUrl = MVCHelper.CreateUrl(string.Empty, "Common", "ErrorPage", "Index", additionalQueryString);

            // Redirect followed by End stops the rest of the pipeline, so the refused action never
            // runs.
            filterContext.HttpContext.Response.Redirect(redirectUrl);
            filterContext.HttpContext.Response.End();
        }

        #region AddGenericValidationErrorMessage
        /// <summary>
        /// Add a generic message error when exception is not related to a model
        /// </summary>
        /// <param name="message"></param>
        protected void AddGenericValidationErrorMessage(string message)
        {
            // Without a model there is nowhere to attach the message, so it is silently dropped.
            if (this.Model != null)
            {
                this.InitializeValidationSummary();
                // The summary reads the model lazily, so it sees the model as it is at render time
                // rather than now.
                this.ValidationSummary.ValueNode = () => this.Model;
                this.Model.IsValid = false;
                this.Model.AddValidationMessage(new MVCViewMessage { MessageType = MessageType.Error, Text = message });
            }
        }

        /// <summary>
        /// Add a generic message error when exception is not related to a model
        /// </summary>
        /// <param name="messages"></param>
        protected void AddGenericValidationErrorMessages(CustomList<string> messages)
        {
            // Null or empty lists do nothing, so the model is not marked invalid without at least
            // one message.
            if (this.Model != null && messages != null && messages.Count > 0)
            {
                this.InitializeValidationSummary();
                this.ValidationSummary.ValueNode = () => this.Model;
                this.Model.IsValid = false;

                foreach (string message in messages)
                {
                    this.Model.AddValidationMessage(new MVCViewMessage { MessageType = MessageType.Error, Text = message });
                }
            }
        }
        #endregion

        #region Init & MetaActions
        /// <param name="requestContext"></param>
        protected override void Initialize(RequestContext requestContext)
        {
            // !! This MUST get called always!
            if (this.ControllerContext == null)
            {
                // A controller created outside the normal factory has no context yet; one is built
                // so base initialization and later request access work.
                this.ControllerContext = new ControllerContext(requestContext, this);
            }
            base.Initialize(requestContext);

            // !! IMPORTANT !!
            // Force redirect to change password page
            if (this.CurrentUserContext != null && !requestContext.HttpContext.Request.IsAjaxRequest() &&
                this.CurrentUserContext.MustChangePassword && !ControllerName.Equals("ChangePassword"))
            {
                Dictionary<string, object> additionalQueryString = new Dictionary<string, object>();

                // The current path is passed back so the user can return to the page once the
                // password is changed.
                additionalQueryString.Add("RedirectUrl", HttpUtility.HtmlEncode(requestContext.HttpContext.Request.Url.LocalPath));

                string url = MVCHelper.CreateUrl(string.Empty, "Alerts", "ChangePassword", "Index", additionalQueryString);

                // Ajax requests and the change-password controller itself are exempt; otherwise
                // every page would redirect to itself forever.
                requestContext.HttpContext.Response.Redirect(url);
            }
        }


        #region MetaAction Handling
        /// <summary>
        /// Runs before an action; the returned flag is decided by each derived controller.
        /// </summary>
        public abstract bool ExecuteBeforeActionMetaAction(string actionName);

        public abstract void ExecuteAfterActionMetaAction(string actionName);
        #endregion

        /// <summary>
        /// Fills the model with the data specific to each extended controller.
        /// </summary>
        protected abstract void InitModelInternal();

        /// <summary>
        /// Extract arguments present on query string, setting the correct view instance.
        /// </summary>
        public void InitModel()
        {
            // Query string wins over posted form values when both carry the previous context
            // label.
            if (!string.IsNullOrEmpty(this.Request.QueryString[PREVIOUS_CONTEXT_LABEL_QUERY_STRING_KEY]))
            {
                this.Model.PreviousContextLabel = new StringValueWrapper(this.Request.QueryString[PREVIOUS_CONTEXT_LABEL_QUERY_STRING_KEY]);
            }
            else if (!string.IsNullOrEmpty(this.Request.Form[PREVIOUS_CONTEXT_LABEL_QUERY_STRING_KEY]))
            {
                this.Model.PreviousContextLabel = new StringValueWrapper(this.Request.Form[PREVIOUS_CONTEXT_LABEL_QUERY_STRING_KEY]);
            }

            if (!string.IsNullOrEmpty(this.Request.QueryString[PREVIOUS_CONTEXT_URL_QUERY_STRING_KEY]))
            {
                this.Model.PreviousContextUrl = new UrlValueWrapper(this.Request.QueryString[PREVIOUS_CONTEXT_URL_QUERY_STRING_KEY]);
            }
            else if (!string.IsNullOrEmpty(this.Request.Form[PREVIOUS_CONTEXT_URL_QUERY_STRING_KEY]))
            {
                this.Model.PreviousContextUrl = new UrlValueWrapper(this.Request.Form[PREVIOUS_CONTEXT_URL_QUERY_STRING_KEY]);
            }

            // For each extended controller must implement this method.
            InitModelInternal();


            // A key is created only once per model, so a model restored from storage keeps its key
            // across requests.
            if (this.ModelKey == null || !this.ModelKey.HasValue)
            {
                this.ModelKey = new StringValueWrapper();
                // Dashes become underscores so the key can serve in places where dashes are not
                // allowed; for example a GUID of 8-4-4-4-12 hex digits keeps its 36 characters,
                // with four underscores.
                this.ModelKey.Value = Guid.NewGuid().ToString().Replace('-', '_');
                this.Model.ModelKey = this.ModelKey;
            }

            // Model Must be stored before any introspection
            if (this.ModelStorageEnabled)
            {
                // Storage must come before the steps below, which may inspect or refer to the
                // stored model by key.
                this.ModelsStorage.Enqueue(this.ModelKey.Value, this.Model, this);
            }

            // The current URL is set once from the page request; an existing value is kept.
            if (this.Model.CurrentUrl == null || !this.Model.CurrentUrl.HasValue)
            {
                if (!this.Request.IsAjaxRequest())
                {
                    this.Model.CurrentUrl = new UrlValueWrapper(this.Request.Url.OriginalString);
                }
            }
            //Check to see if there's a referrer URL for us to process
            if (this.Request.IsAjaxRequest() && this.Request.UrlReferrer != null)
            {
                this.Model.CurrentUrl = new UrlValueWrapper(this.Request.UrlReferrer.OriginalString);
            }

            //Clean CurrentURL from the query strings
            CleanCurrentUrl();

            this.Model.DisplayViewAsPopup = this.DisplayViewAsPopup;

            // Query string wins over posted form values when both carry the callback URL.
            if (!string.IsNullOrEmpty(this.Request.QueryString[CALLBACK_URL_QUERY_STRING_KEY]))
            {
                this.Model.CallBackUrl = new UrlValueWrapper(this.Request.QueryString[CALLBACK_URL_QUERY_STRING_KEY]);
            }
            else if (!string.IsNullOrEmpty(this.Request.Form[CALLBACK_URL_QUERY_STRING_KEY]))
            {
                this.Model.CallBackUrl = new UrlValueWrapper(this.Request.Form[CALLBACK_URL_QUERY_STRING_KEY]);
            }

            // The full type name, namespace included, is stored rather than the short controller
            // name.
            this.Model.CurrentControllerName = this.GetType().ToString();
        }

        /// <summary>
        /// Strips the context and message parameters so they are not carried forward when the
        /// current URL is reused.
        /// </summary>
        private void CleanCurrentUrl() {
            if (this.Model.CurrentUrl != null && this.Model.CurrentUrl.HasValue)
            {
                List<string> queryStringValuesToBeCleaned = new List<string>();
                queryStringValuesToBeCleaned.Add(PREVIOUS_CONTEXT_URL_QUERY_STRING_KEY);
                queryStringValuesToBeCleaned.Add(PREVIOUS_CONTEXT_LABEL_QUERY_STRING_KEY);
                queryStringValuesToBeCleaned.Add(MESSAGES_QUERY_STRING_KEY);
                this.Model.CurrentUrl.Value = UrlResolver.CleanUrl(this.Model.CurrentUrl.Value, queryStringValuesToBeCleaned);
            }
        }

        /// <summary>
        /// Extract arguments present on query string, setting the correct view instance.
        /// </summary>
        /// <param name="processBoundArguments">Method that process the arguments that are always set on the url, i.e.: message and previousContextLabel</param>
        /// <param name="processSelectionArguments">Method that process the the passed arguments that represent the selections of the data of the function</param>
        protected void InitializeModel(bool isTopInitAction,
            Action processBoundArguments,
            Action<string, int?, string> processSelectionArguments, string processSelectionArgumentArg1, int? processSelectionArgumentArg2, string processSelectionArgumentArg3)
        {
            // Passes null selection processing to the single-argument overload, then runs the
            // typed selection callback afterwards; the callback runs even when the model already
            // existed.
            this.InitializeModel(isTopInitAction, processBoundArguments, null, null);

            processSelectionArguments(processSelectionArgumentArg1, processSelectionArgumentArg2, processSelectionArgumentArg3);
        }

        /// <summary>
        /// Extract arguments present on query string, setting the correct view instance.
        /// </summary>
        /// <param name="processBoundArguments">Method that process the arguments that are always set on the url, i.e.: message and previousContextLabel</param>
        /// <param name="processSelectionArguments">Method that process the the passed arguments that represent the selections of the data of the function</param>
        protected void InitializeModel(bool isTopInitAction,
            Action processBoundArguments,
            Action<int?, string, string> processSelectionArguments, int? processSelectionArgumentArg1, string processSelectionArgumentArg2, string processSelectionArgumentArg3)
        {
            this.InitializeModel(isTopInitAction, processBoundArguments, null, null);

            processSelectionArguments(processSelectionArgumentArg1, processSelectionArgumentArg2, processSelectionArgumentArg3);
        }

        /// <summary>
        /// Extract arguments present on query string, setting the correct view instance.
        /// </summary>
        /// <param name="processBoundArguments">Method that process the arguments that are always set on the url, i.e.: message and previousContextLabel</param>
        /// <param name="processSelectionArguments">Method that process the the passed arguments that represent the selections of the data of the function</param>
        protected void InitializeModel(bool isTopInitAction,
            Action processBoundArguments,
            Action<long?, string> processSelectionArguments, long? processSelectionArgumentArg1, string processSelectionArgumentArg2)
        {
            this.InitializeModel(isTopInitAction, processBoundArguments, null, null);

            processSelectionArguments(processSelectionArgumentArg1, processSelectionArgumentArg2);
        }

        /// <summary>
        /// Extract arguments present on query string, setting the correct view instance.
        /// </summary>
        /// <param name="processBoundArguments">Method that process the arguments that are always set on the url, i.e.: message and previousContextLabel</param>
        /// <param name="processSelectionArguments">Method that process the the passed arguments that represent the selections of the data of the function</param>
        protected void InitializeModel(bool isTopInitAction,
            Action processBoundArguments,
            Action<string, long?, int?> processSelectionArguments, string processSelectionArgumentArg1, long? processSelectionArgumentArg2, int? processSelectionArgumentArg3)
        {
            this.InitializeModel(isTopInitAction, processBoundArguments, null, null);

            processSelectionArguments(processSelectionArgumentArg1, processSelectionArgumentArg2, processSelectionArgumentArg3);
        }

        /// <summary>
        /// Extract arguments present on query string, setting the correct view instance.
        /// </summary>
        /// <param name="processBoundArguments">Method that process the arguments that are always set on the url, i.e.: message and previousContextLabel</param>
        /// <param name="processSelectionArguments">Method that process the the passed arguments that represent the selections of the data of the function</param>
        protected void InitializeModel(bool isTopInitAction,
            Action processBoundArguments,
            Action<string, string, string, string> processSelectionArguments, string processSelectionArgumentArg1, string processSelectionArgumentArg2, string processSelectionArgumentArg3, string processSelectionArgumentArg4)
        {
            this.InitializeModel(isTopInitAction, processBoundArguments, null, null);

            processSelectionArguments(processSelectionArgumentArg1, processSelectionArgumentArg2, processSelectionArgumentArg3, processSelectionArgumentArg4);
        }

        /// <summary>
        /// Extract arguments present on query string, setting the correct view instance.
        /// </summary>
        /// <param name="processBoundArguments">Method that process the arguments that are always set on the url, i.e.: message and previousContextLabel</param>
        /// <param name="processSelectionArguments">Method that process the the passed arguments that represent the selections of the data of the function</param>
        protected void InitializeModel(bool isTopInitAction,
            Action processBoundArguments,
            Action<long?, string, string, string> processSelectionArguments, long? processSelectionArgumentArg1, string processSelectionArgumentArg2, string processSelectionArgumentArg3, string processSelectionArgumentArg4)
        {
            this.InitializeModel(isTopInitAction, processBoundArguments, null, null);

            processSelectionArguments(processSelectionArgumentArg1, processSelectionArgumentArg2, processSelectionArgumentArg3, processSelectionArgumentArg4);
        }

        /// <summary>
        /// Extract arguments present on query string, setting the correct view instance.
        /// </summary>
        /// <param name="processBoundArguments">Method that process the arguments that are always set on the url, i.e.: message and previousContextLabel</param>
        /// <param name="processSelectionArguments">Method that process the the passed arguments that represent the selections of the data of the function</param>
        protected void InitializeModel(bool isTopInitAction,
            Action processBoundArguments,
            Action<string, string> processSelectionArguments, string processSelectionArgumentArg1, string processSelectionArgumentArg2)
        {
            this.InitializeModel(isTopInitAction, processBoundArguments, null, null);

            processSelectionArguments(processSelectionArgumentArg1, processSelectionArgumentArg2);
        }

        /// <summary>
        /// Initialization with bound arguments only; by default a nested (not top) init action
        /// without arguments.
        /// </summary>
        protected void InitializeModel(bool isTopInitAction = false, Action processBoundArguments = null)
        {
            this.InitializeModel(isTopInitAction, processBoundArguments, null, null);
        }

        /// <summary>
        /// Initialization whose selection callback takes no argument value (it gets null).
        /// </summary>
        protected void InitializeModel(bool isTopInitAction, Action processBoundArguments, Action<string> processSelectionArguments)
        {
            this.InitializeModel(isTopInitAction, processBoundArguments, processSelectionArguments, null);
        }

        /// <summary>
        /// Core initialization. Model creation and argument processing happen only when no model
        /// exists yet; POST binds run every time.
        /// </summary>
        protected void InitializeModel(bool isTopInitAction,
            Action processBoundArguments,
            Action<string> processSelectionArguments, string processSelectionArgumentArg)
        {
            // The model may not be initialized yet (e.g. in unit tests), so it is created here.
            if (this.Model == null)
            {
                // MVCInstanceModelBase must be instantiated inside of this method
                BeforeModelInstanciation();

                // Derived controllers that do not override CreateModel get null, and
                // initialization stops here.
                this.Model = CreateModel();
                if (this.Model == null) { return; }

                CreateModelKey();

                // After creating the model we can use templates on the controller
                AfterModelInstanciation();

                InitializeModelAttributes();

                if (processBoundArguments != null)
                {
                    processBoundArguments();
                }

                if (processSelectionArguments != null)
                {
                    processSelectionArguments(processSelectionArgumentArg);
                }

                // Defaults are applied after the arguments, so a default may depend on bound
                // values.
                this.SetModelDefaultValues();

                // The context URL is refreshed only when arguments may have changed the model.
                if (processBoundArguments != null || processSelectionArguments != null)
                {
                    this.UpdateCurrentContextUrl();
                }

                // For the top init action InitModel is left to the caller; nested initializations
                // run it here.
                if (!isTopInitAction)
                {
                    // InitModel must be called after the bindable arguments have been processed, so that custom business logic relative to bindable fields of the initial model can be executed
                    this.InitModel();
                }
            }

            // Manually update binds not bound on InitAction context
            if (this.Model != null && this.HttpContext.Request.HttpMethod.Equals("POST"))
            {
                this.UpdateModelBinds();
            }
        }

        /// <summary>
        /// Hook for derived controllers to apply manual binds on POST; empty by default.
        /// </summary>
        public virtual void UpdateModelBinds()
        {

        }

        /// <summary>
        /// Initialize the Model
        /// </summary>
        protected virtual T CreateModel()
        {
            // Default returns null, which makes InitializeModel stop; derived controllers must
            // override it to get a model.
            return null;
        }

        /// <summary>
        /// Fires right after the model was filled
        /// </summary>
        protected virtual void OnAfterFillModel()
        {
            // Fill Current Process Code only for non-included controllers
            if (!this.IsIncludedController)
            {
                // But only if the controller is also not a ContentZone controller
                if (!this.IsContentZone.Value.GetValueOrDefault(false) && !this.IsSupportController)
                {
                    // But do not call set if the scree is MessageDisplay. 
                    // This is hack since we want Messages generic for all screens
                    if (!this.DisplayViewAsPopup.Value.GetValueOrDefault(false) && !this.ScreenCode.Contains("CommonLibrary.Messages.MessageDisplay") &&
                        !this.ScreenCode.Contains("BusinessLine.Tendering.ProcedureMessage"))
                    {
                        // Process codes are filled only for top-level, non-popup screens other
                        // than the message screens.
                        FillCurrentProcessCodeBuyerSide();
                        FillCurrentProcessCodeSupplierSide();
                    }
                }
            }
        }

        /// <summary>
        /// Fires right after all the model binds are executed
        /// </summary>
        public virtual void OnAfterModelBinds()
        {
        }

        #region OnBeforeInitializeElements

        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            // Required attributes are filled after base preparation and before elements are built;
            // Model must not be null here.
            this.Model.FillRequiredModelAttributes();
        }
        #endregion

        protected override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            // The model is set as the validation node before the base handler runs, so validation
            // output can use it.
            this.ValidationNode = this.Model;
            base.OnActionExecuted(filterContext);
        }

        #endregion


        #region Page Elements
        protected virtual void OnPageToolBarInitialize(MVCViewFolderWidget toolbar) {

        }
        #endregion


        #region Support
        /// <summary>
        /// Close popup window and back to previews page calling the call back action.
        /// </summary>
        /// <returns>Nullified action result</returns>
        protected ActionResult CloseAndCallOpenerCallBackAction()
        {
            // The script is written straight to the response and an empty result is returned, so
            // no view is rendered.
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter()) {
                // '&' appends to an existing query string; '?' is used only when the callback URL
                // has none.
                char separator = '&';
                writer.Write("<script language=\"javascript\">");

                // With no callback URL the window just closes without notifying the opener.
                if (this.Model.CallBackUrl.HasValue) {
                    if (!string.IsNullOrEmpty(this.Model.CallBackUrl.Value))
                    {
                        if (this.Model.CallBackUrl.Value.IndexOf("?") < 0)
                        {
                            separator = '?';
                        }
                        // Values are JavaScript-encoded because they are placed inside a
                        // single-quoted script string.
                        writer.Write("window.opener.getAction('{0}" + separator + "{1}={2}');",
                            HttpUtility.JavaScriptStringEncode(this.Model.CallBackUrl.Value), POPUP_MODEL_KEY_URL_QUERY_STRING_KEY, HttpUtility.JavaScriptStringEncode(this.Model.ModelKey.Value));
                    }   
                }

                writer.Write("window.close();</script>");
            }            

            return new EmptyResult();
        }

        protected ActionResult CloseModalAndCallOpenerCallBackAction()
        {
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                char separator = '&';
                writer.Write("<script language=\"javascript\">");
                // The popup element id is the frame's window name minus its last 7 characters.
                writer.Write("window.parent.$('#' + window.name.substring(0, window.name.length - 7)).bPopup('close'");

                if (this.Model.CallBackUrl.HasValue)
                {
                    if (!string.IsNullOrEmpty(this.Model.CallBackUrl.Value))
                    {
                        if (this.Model.CallBackUrl.Value.IndexOf("?") < 0)
                        {
                            separator = '?';
                        }
                        // The modal variant hardcodes the popupModelKey parameter name instead of
                        // using the query string key constant.
                        writer.Write(", {openerAction:'getAction', openerActionArgs: ['" + HttpUtility.JavaScriptStringEncode(this.Model.CallBackUrl.Value) + separator + "popupModelKey=" + HttpUtility.JavaScriptStringEncode(this.Model.ModelKey.Value) + "', true]}");

                    }
                }

                writer.Write(");</script>");
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Closes popup window and back to previews page redirecting to the provided action.
        /// </summary>
        /// <param name="p_areaName">Name of the area to use in the redirect.</param>
        /// <param name="p_controllerName">Name of the controller to use in the redirect.</param>
        /// <param name="p_actionName">Name of the action to use in the redirect.</param>
        /// <param name="p_arguments">Object to use as arguments in redirect.</param>
        /// <returns>Nullified action result</returns>
        protected ActionResult CloseAndRedirectToAction(string p_areaName, string p_controllerName, string p_actionName, object p_arguments)
        {
            return this.CloseAndRedirectToAction(this.GetRedirectUrl(p_areaName,
                    p_controllerName,
                    p_actionName,
                    p_arguments));
        }

        /// <summary>
        /// Closes popup window and back to previews page redirecting to the provided url.
        /// </summary>
        /// <param name="p_url">Url to use in the redirect.</param>
        /// <returns>Nullified action result</returns>
        protected ActionResult CloseAndRedirectToAction(string p_url)
        {
            // An empty URL would make the opener navigate to an empty address, so it is rejected.
            if (string.IsNullOrWhiteSpace(p_url))
            {
                throw new ArgumentException("Parameter cannot be null or whitespace", "p_url");
            }


            using (HtmlTextWriter writer = this.CreateHtmlTextWriter()) {
                writer.Write("<script language=\"javascript\">window.opener.location.href = '{0}'; window.close();</script>",
                    HttpUtility.JavaScriptStringEncode(p_url));
            }


            return new EmptyResult();
        }

        private string GetRedirectUrl(string p_areaName, string p_controllerName, string p_actionName, object p_arguments)
        {
            // Caller arguments become route values; an explicit "area" among them takes priority
            // over p_areaName.
            RouteValueDictionary routeValues = new RouteValueDictionary(p_arguments);

            if (!routeValues.ContainsKey("area"))
            {
                routeValues.Add("area", p_areaName);
            }

            return this.Url.Action(p_actionName, p_controllerName, routeValues);
        }

        /// <summary>
        /// Write call back action.
        /// <para>Used for declaration of new instances on the page that invoked the popup. Should be avoided.</para>
        /// </summary>
        /// <returns>Action result</returns>
        protected ActionResult WriteCallOpenerCallBackAction()
        {
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter()) {
                char separator = '&';
                if (!string.IsNullOrEmpty(this.Model.CallBackUrl.Value) && this.Model.CallBackUrl.Value.IndexOf("?") < 0)
                {
                    separator = '?';
                }
                // Does not check CallBackUrl for a value; '?' is used only when the callback URL
                // has no query string.
                writer.Write("<script language=\"javascript\">window.opener.getAction('{0}" + separator + "{1}={2}');", HttpUtility.JavaScriptStringEncode(this.Model.CallBackUrl.Value), POPUP_MODEL_KEY_URL_QUERY_STRING_KEY, HttpUtility.JavaScriptStringEncode(this.Model.ModelKey.Value));
            }
            return new EmptyResult();
        }

        public ActionResult DummyAction()
        {
            return new EmptyResult();
        }


        /// <summary>
        /// Success means the model is valid, has no validation messages, and has no error or
        /// warning messages; info messages are allowed. A null model counts as failure.
        /// </summary>
        public bool IsActionSuccesful()
        {
            bool result = false;
            if (this.Model != null)
            {
                if (this.Model.IsValid) {
                    if (this.Model.ValidationMessages == null || this.Model.ValidationMessages.ToList().Count == 0) {
                        if (this.Model.Messages == null || this.Model.Messages.Count == 0) {
                            result = true;
                        }
                        else {
                            //if none of the messages is a warning or an error
                            if (!this.Model.Messages.Exists(inList => inList.MessageType == MessageType.Error || inList.MessageType == MessageType.Warning ))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Method to return a PDF instance of the current model
        /// </summary>
        /// <returns></returns>
        protected virtual byte[] PrintVersion()
        {
            // Derived controllers that offer printing must override this; the base always throws.
            throw new NotImplementedException("Must Implement this method in respective Controller");
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.IO;
using System.Collections.Specialized;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins;
using Fenlalio.CommonLibrary.ResourceConfiguration;
using Fenlalio.CommonLibrary.SOA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using System.Collections;
using Fenlalio.CommonLibrary.MvcLib.StaticContent;
using CodeMadeSimple.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Css;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.Settings;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.DebitPlugin;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public abstract class MVCControllerBase : MVCInstanceControllerBase
    {
        /// <summary>
        /// Gives "_cce" only when the PortalCode setting is exactly "Colombia", and null for any
        /// other value or a missing setting. The switch is case-sensitive while IsCCE ignores case,
        /// so a setting of "colombia" makes IsCCE true but still gives a null suffix here.
        /// </summary>
        public static string PortalSuffix
        {
            get {
                var portalCode = AppSettingPortalCode;
                switch (portalCode)
                {
                    case "Colombia":
                        return "_cce";
                    default:
                        return null;
                }
            }
        }

        #region Constants
        /// <summary>
        /// ViewData keys under which Initialize, InitializeMessagesPanel,
        /// InitializeValidationSummary and InitializePageIdAndHelp store their elements; views read
        /// them back by the same strings, so changing a value breaks those lookups.
        /// </summary>
        public const string MESSAGES_PANEL_VIEW_DATA_KEY = "messagesPanel";
        public const string VALIDATION_SUMMARY_PANEL_VIEW_DATA_KEY = "validationSummary";
        public const string HIGH_CONTRAST_SWITCH_VIEW_DATA_KEY = "HighContrastSwitch";

        /// <summary>
        /// Id given to the empty form that RenderPostBackForm writes; CloseAndReloadOpener looks up
        /// this id in the opener window and submits it, so both must use this constant.
        /// </summary>
        public const string RELOAD_POST_BACK_FORM_ID = "ReloadPostBackForm";
        /// <summary>
        /// Hidden form fields read in Initialize: the first becomes PostBackActionName and every
        /// non-empty value of the second is joined into PostBackArguments.
        /// </summary>
        public const string POST_ACTION_NAME_HIDDEN_FIELD_NAME = "Post_Back_Action_Name_Hidden";
        public const string POST_ARGUMENTS_HIDDEN_FIELD_NAME = "Post_Back_Arguments_Hidden";
        public const string USER_CONTEXT_DISPLAY_NAME = "displayName";
        public const string USER_CONTEXT_CAT = "displayCat";
        public const string PAGE_ID_LINK_VIEW_DATA_KEY = "pageIdLink";
        public const string PAGE_ID_LABEL_VIEW_DATA_KEY = "pageIdLabel";
        public const string PAGE_ID_VIEW_DATA_KEY = "pageIdNumber";
        public const string HELP_LINK_VIEW_DATA_KEY = "helpLink";
        public const string HELP_IMAGE_VIEW_DATA_KEY = "helpImage";
        public const string SMARTY_HELP_VIEW_DATA_KEY = "smartyHelp";
        public const string SMARTY_IMAGE_VIEW_DATA_KEY = "smartyImage";
        public const string MODEL_KEY_PANEL_VIEW_DATA_KEY = "modelKey";
        /// <summary>
        /// Query-string key for messages carried across redirects as "text|Type;text|Type";
        /// Initialize parses it, and CallRefreshContextActionPrivate strips an existing one before
        /// appending the current messages.
        /// </summary>
        public const string MESSAGES_QUERY_STRING_KEY = "Messages";
        public const string PREVIOUS_CONTEXT_URL_QUERY_STRING_KEY = "prevCtxUrl";
        public const string PERSPECTIVE_QUERY_STRING_KEY = "Perspective";
        public const string POPUP_VIEW_FLAG_QUERY_STRING_KEY = "asPopupView";
        public const string CONTENT_ZONE_VIEW_FLAG_QUERY_STRING_KEY = "isContentZone";
        public const string CALLBACK_URL_QUERY_STRING_KEY = "CallBackUrl";
        public const string CALLBACK_URL_CALLERDOCUMENTID_KEY = "CallerDocumentId";
        public const string POPUP_MODEL_KEY_URL_QUERY_STRING_KEY = "popupModelKey";
        public const string ENTRY_STEP_ID_QUERY_STRING_KEY = "entryStepID";
        public const string LOGO_WIDGET_VIEW_DATA_KEY = "logoWidget";
        public const string NOTIFICATION_WIDGET_VIEW_DATA_KEY = "notificationWidget";
        public const string QUICK_ACCESS_AREAS_WIDGET_VIEW_DATA_KEY = "quickAccessAreasWidget";

        /// <summary>
        /// Argument names shared by CreateEventRaiserTrigger, which adds them to the trigger, and
        /// EventRaiser, which reads them from Request; PageChanged finds the DataKey and ContextKey
        /// pairs inside PostBackArguments by substring search.
        /// </summary>
        public const string EVENT_RAISER_EVENT_NAME_ARGUMENT_KEY = "EventName";
        public const string EVENT_RAISER_EVENT_KEY_ARGUMENT_KEY = "EventKey";
        public const string EVENT_RAISER_DATA_KEY_ARGUMENT_KEY = "DataKey";
        public const string EVENT_RAISER_CONTEXT_KEY_ARGUMENT_KEY = "ContextKey";

        public const string OBJECT_LINKS_LIST_LAST_ERRORS_VIEW_DATA_KEY = "lastErrors";
        public const string OBJECT_LINKS_LIST_LAST_WARNINGS_VIEW_DATA_KEY = "lastWarnings";

        public const string CUSTOM_JAVASCRIPTS_VIEW_DATA_KEY = "customJavaScripts";
        public const string EXPLORE_WIDGET_VIEW_DATA_KEY = "exploreWidget";
        public const string OBJECT_LINKS_LIST_MIDDLE_VIEW_DATA_KEY = "objectLinksListMiddle";
        public const string CUSTOM_JAVASCRIPT_COLLECTION_MODEL_KEY = "customJavaScriptCollection";
        public const string CUSTOM_JAVASCRIPT_COLLECTION_VIEW_DATA_KEY = "customJavaScriptsCollection";
        public const string JAVASCRIPT_ACTION_VIEW_DATA_KEYS = "jsActions";
        public const string PREVIOUS_CONTEXT_LABEL_QUERY_STRING_KEY = "prevCtxLbl";
        public const string SPACER_IMAGE_URL_KEY = "SpacerImageUrl";
        public const string IS_PUBLIC_APPLICATION = "PublicApplication";

        public const string CommonOptionsScreenCode = "CommonLibrary.Common.Options";
        public const string CommonAccessErrorPageScreenCode = "CommonLibrary.Common.AccessErrorPage";
        /// <summary>
        /// Action name that CreateEventRaiserTrigger targets, so event triggers post back to the
        /// EventRaiser action of the same controller.
        /// </summary>
        public const string EVENTRAISER_ACTION_NAME = "EventRaiser";

        public const string SKIN_CSS_INLINE_DATA_KEY = "SkinCssInline";

        #endregion

        #region Fields
        private bool _isPrintView = false;
        /// <summary>
        /// Set by WriteRedirectToAction and WriteRedirectToUrl; OnActionExecuted checks it so an
        /// AJAX response that already carries a redirect does not also get panels and scripts
        /// appended.
        /// </summary>
        private bool _isRequestBeingRedirected = false;
        private UrlValueWrapper _currentContextUrl;
        /// <summary>
        /// Defaults to true; when a subclass sets RenderCommonAjaxElements to false,
        /// OnActionExecuted skips the validation summary, messages panel and page-id link on AJAX
        /// responses but still writes queued script actions.
        /// </summary>
        private bool _renderCommonAjaxElements = true;
        protected MVCViewMessagesPanel _messagesPanel;
        private bool _isIncludedController;
        private MVCViewValidationSummary _validationSumm;
        public MVCViewLink _pageIdLink;
        private MVCViewLabel _pageIdLabel;
        public MVCViewLink _pageIdNumber;
        protected MVCViewLink _helpLink;
        private MVCViewImage _helpImage;
        public MVCViewLabel _displayName;
        public MVCViewLabel _displayCat;
        private MVCViewImage _smartyImage;
        private MVCViewDiv _smartyHelp;
        /// <summary>
        /// One collection shared by Messages, the messages panel and the model: Initialize,
        /// InitializeMessagesPanel and the UntypedModel setter all hand out this same reference, so
        /// a message added through any of them shows in all.
        /// </summary>
        private MessageCollection _messages;
        private MVCViewLogoWidget _logoWidget;
        private MVCViewMainBarNotificationWidget _notificationWidget;
        private string _masterPageName;
        private string _postBackArguments;
        private string _postBackActionName;
        private Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElement> _printElements;
        protected HashSet<string> _viewScriptFiles;
        protected Dictionary<string, string> _viewCssFiles;
        /// <summary>
        /// Only used on a top-level controller; when ParentController is set, ScriptActions returns
        /// the parent's collection instead and this field stays null.
        /// </summary>
        private MVCViewJavaScriptCollection _scriptActions;
        /// <summary>
        /// Both plugin actions are created on first use and queued once as script actions; later
        /// AddFilterItem or AddElementToFilter calls append to the same instance.
        /// </summary>
        private AlneDexFilterPluginAddItemAction _filters;
        private AlneDexFilterPluginAddElemToFilterAction _elemsToFilter;
        /// <summary>
        /// Null until RunTranslator is first read, then caches CommonSettings.RunTranslator for the
        /// life of the controller.
        /// </summary>
        private bool? _runTranslator = null;
        public string _spacerImageUrl;
        public bool _isPublicApplication;
        private Dictionary<string, IMVCViewElement> _viewElements;
        private BalancePointCacheManager _balancePoints;
        /// <summary>
        /// Both flags start as FALSE and are replaced in Initialize only when the matching
        /// query-string value is present and non-empty.
        /// </summary>
        private BooleanValueWrapper _asPopupView = BooleanValueWrapper.FALSE;
        private BooleanValueWrapper _isContentZone = BooleanValueWrapper.FALSE;
        /// <summary>
        /// List of screen codes of the screens this controller is inserted in
        /// </summary>
        private List<string> _IncludedScreenCodes;

        /// <summary>
        /// Static, so one map of event name to handler is shared by every controller instance and
        /// every request. AddElementEvent fills it under a lock and keeps the first handler
        /// registered for a name; EventRaiser and PageChanged read it under the same lock.
        /// </summary>
        private static Dictionary<string, MVCViewElementEventHandler> _elementsEvents = new Dictionary<string, MVCViewElementEventHandler>();
        #endregion

        #region Protected Fields       
        /// <summary>
        /// Instance defaults that Initialize overwrites with CommonSettings.DefaultGridPageSize and
        /// DefaultGridDatasourceSize on each request.
        /// </summary>
        protected int DEFAULT_GRID_PAGE_SIZE = 5;

        protected int DEFAULT_DATASOURCE_SIZE = 10;

        /// <summary>
        /// Per-instance cache of action parameterization keyed by "ControllerType.ScreenCode" and
        /// "All.ScreenCode". GetServiceActionConfiguration also stores null when the session
        /// provider has no entry for a key, so a miss is looked up only once.
        /// </summary>
        protected Dictionary<string, Dictionary<string, ActionsElement>> ControllerActions;

        #endregion

        #region Constructors
        public MVCControllerBase() { }

        public MVCControllerBase(IModelStorage modelsStorage) : base(modelsStorage) { }

        public MVCControllerBase(IModelStorage modelsStorage, IStaticContentHelper staticContentHelper) : base(modelsStorage, staticContentHelper) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// The first read seeds the list with this controller's own ScreenCode, which is null
        /// unless a subclass overrides ScreenCode; AddScreenCodeFromSentenceCode appends to it and
        /// both translation-path methods read it.
        /// </summary>
        public List<string> IncludedScreenCodes
        {
            get { 
                if (_IncludedScreenCodes == null)
                {
                    _IncludedScreenCodes = new List<string>();
                    _IncludedScreenCodes.Add(ScreenCode);
                }
                return _IncludedScreenCodes;

            }
        }
        /// <summary>
        /// Close the current window
        /// </summary>
        public ContentResult Close()
        {
            // Returns a tiny HTML page whose script closes the browser window that requested it.
            return Content("<html><head><script language=\"javascript\">window.close();</script></head></html>");
        }

        /// <summary>
        /// Closes the window and reloads the Post Back form in opener window (window that opened this one)
        /// </summary>
        public ContentResult CloseAndReloadOpener()
        {
            // Submits the form that RenderPostBackForm rendered in the opener, which reposts the
            // opener to its current local path, then closes this window; nothing happens in the
            // opener when it has no such form.
            return Content(string.Format("<html><head><script language=\"javascript\">if (window.opener != null) window.opener.document.getElementById('{0}').submit(); window.close();</script></head></html>", RELOAD_POST_BACK_FORM_ID));
        }

        /// <summary>
        /// Close modal supprt view
        /// </summary>
        public ContentResult CloseModal()
        {
            // Takes the frame's window name minus its last seven characters as the id of the popup
            // element in the parent page, so the frame must be named with that id followed by
            // exactly seven characters.
            return Content("<html><head><script language=\"javascript\">window.parent.$('#' + window.name.substring(0, window.name.length - 7)).bPopup('close');</script></head></html>");
        }

        /// <summary>
        /// Gets a model attribute INode by its path
        /// </summary>
        /// <param name="modelAttributePath">Path to the attribute ex Model.Buyer.Customer</param>
        /// <param name="searchInsideIncludes">True to search in included controller models</param>
        public virtual INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            // Base version finds nothing and returns null; subclasses with a model tree override
            // it.
            return null;
        }

        /// <summary>
        /// Turns a JSON array string into its items' text, e.g. "[\"a\",\"b\"]" gives {"a","b"};
        /// null gives an empty array, and JSON that is not an array fails the JArray cast with
        /// InvalidCastException.
        /// </summary>
        protected string[] ParseGridSelection(string strToParse)
        {
            if (strToParse == null)
            {
                return new string[0];
            }
            JArray jsonArray = (JArray)JsonConvert.DeserializeObject(strToParse);
            List<string> result = new List<string>();

            foreach (JToken jsonItem in jsonArray)
            {
                result.Add(jsonItem.ToString());
            }

            return result.ToArray();
        }

        /// <summary>
        /// Renders the reload form visibly; the overload below does the work.
        /// </summary>
        public static void RenderPostBackForm(HtmlHelper helper)
        {
            RenderPostBackForm(helper, false);
        }

        /// <summary>
        /// Writes an empty form straight into the response with the reload id, method post and the
        /// current local path as action, so submitting it reposts to the same path without the
        /// query string; isHidden adds display:none.
        /// </summary>
        public static void RenderPostBackForm(HtmlHelper helper, bool isHidden)
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(helper.ViewContext.HttpContext.Response.Output))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Id, RELOAD_POST_BACK_FORM_ID);
                writer.AddAttribute("action", GetCurrentUrl(helper));
                writer.AddAttribute("method", "post");
                if (isHidden)
                {
                    writer.AddStyleAttribute("display", "none");
                }
                writer.RenderBeginTag(HtmlTextWriterTag.Form);
                writer.RenderEndTag();
            }
        }

        /// <summary>
        /// Clears every pending message first so this text is the only one rendered, makes sure the
        /// panel exists, and writes it to the response at once rather than waiting for
        /// OnActionExecuted.
        /// </summary>
        public void RenderMessageToPanel(MessageType messageType, string text)
        {
            Messages.Clear();
            Messages.Add(new MVCViewMessage() { MessageType = messageType, Text = text });
            InitializeMessagesPanel();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _messagesPanel.Render(writer);
            }
        }

        /// <summary>
        /// Writes the validation summary now; it needs _validationSumm, which Initialize creates
        /// before any action runs.
        /// </summary>
        public void RenderValidationSummary()
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _validationSumm.Render(writer);
            }
        }

        /// <summary>
        /// Only queues the message; it appears when the panel renders, either in the view or in
        /// OnActionExecuted for AJAX requests.
        /// </summary>
        public void AddMessageToPanel(MessageType msgType, string msgText)
        {
            Messages.Add(new MVCViewMessage() { MessageType = msgType, Text = msgText });
        }

        /// <summary>
        /// A null or empty list adds nothing; otherwise each item goes through AddMessageToPanel in
        /// list order.
        /// </summary>
        public void AddMessagesToPanel(List<MVCViewMessage> messages)
        {
            if (messages != null && messages.Count > 0)
            {
                foreach (MVCViewMessage message in messages)
                {
                    AddMessageToPanel(message.MessageType, message.Text);
                }
            }
        }

        /// <summary>
        /// Maps the service's message type: Error to Error, Sucess to Success, Info to Information,
        /// and any other value to Warning.
        /// </summary>
        public void AddMessageToPanel(ValidationMessageObjectDataContract message)
        {
            MessageType type;

            switch (message.Type)
            {
                case (ValidationMessageTypeDataContract.Error):
                    type = MessageType.Error;
                    break;
                case (ValidationMessageTypeDataContract.Sucess):
                    type = MessageType.Success;
                    break;
                case (ValidationMessageTypeDataContract.Info):
                    type = MessageType.Information;
                    break;
                default:
                    type = MessageType.Warning;
                    break;
            }

            AddMessageToPanel(type, message.MessageText);
        }

        public void AddMessagesToPanel(IList<ValidationMessageObjectDataContract> messages)
        {
            if (messages != null && messages.Count > 0)
            {
                foreach (ValidationMessageObjectDataContract message in messages)
                {
                    AddMessageToPanel(message);
                }
            }
        }

        public static string GetCurrentUrl(HtmlHelper helper)
        {
            return
                helper.ViewContext.RequestContext.HttpContext.Request.Url.LocalPath;
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Writes a self-closing valid tag carrying the element's client id, which client script
        /// reads from the AJAX response; the invalid variant below works the same way.
        /// </summary>
        protected void WriteSetValid(HtmlTextWriter writer, MVCViewElement element)
        {
            WriteSetValid(writer, element.ClientId);
        }

        protected void WriteSetValid(HtmlTextWriter writer, string elementId)
        {
            writer.Write("<valid id=\"{0}\"/>", elementId);
        }

        protected void WriteSetInvalid(HtmlTextWriter writer, MVCViewElement element)
        {
            WriteSetInvalid(writer, element.ClientId);
        }

        protected void WriteSetInvalid(HtmlTextWriter writer, string elementId)
        {
            writer.Write("<invalid id=\"{0}\"/>", elementId);
        }

        protected void WriteElementChangeInstructions(HtmlTextWriter writer, MVCViewElement element, bool isVisible = true, bool isEnabled = true, bool focus = false, bool fadeOut = false)
        {
            WriteElementChangeInstructions(writer, element.ClientId, isVisible, isEnabled, focus, fadeOut);
        }

        /// <summary>
        /// Always writes isvisible and isenabled as lowercase "true" or "false", but adds focus and
        /// fadeout only when they are true, so their absence means false. For example, isVisible
        /// false and focus true give isvisible="false" isenabled="true" focus="true" id="x".
        /// </summary>
        protected void WriteElementChangeInstructions(HtmlTextWriter writer, string elementId, bool isVisible = true, bool isEnabled = true, bool focus = false, bool fadeOut = false)
        {
            writer.AddAttribute("isvisible", isVisible.ToString().ToLower());
            writer.AddAttribute("isenabled", isEnabled.ToString().ToLower());
            if (focus)
            {
                writer.AddAttribute("focus", focus.ToString().ToLower());
            }
            if (fadeOut)
            {
                writer.AddAttribute("fadeout", fadeOut.ToString().ToLower());
            }
            writer.AddAttribute("id", elementId);
            writer.RenderBeginTag("ElementInstructions");
            writer.RenderEndTag();
        }

        /// <summary>
        /// Wraps the rendered element in an AddElement tag whose id names the parent element the
        /// client should insert it into.
        /// </summary>
        protected void WriteAddElementInstruction(MVCViewElement elemToAdd, string parentElemId, HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, parentElemId);
            writer.RenderBeginTag("AddElement");
            elemToAdd.Render(writer);
            writer.RenderEndTag();
        }

        /// <summary>
        /// Single-row overloads wrap the row in a one-item array and use the collection versions
        /// below.
        /// </summary>
        public void WriteAddRowsAfter(string selector, MVCViewTableRow row, HtmlTextWriter writer)
        {
            WriteAddRowsAfter(selector, new MVCViewTableRow[] { row }, writer);
        }

        public void WriteAddRowsBefore(string selector, MVCViewTableRow row, HtmlTextWriter writer)
        {
            WriteAddRowsBefore(selector, new MVCViewTableRow[] { row }, writer);
        }

        public void WriteAddGridRowsAfter(string selector, MVCViewGridRow row, HtmlTextWriter writer)
        {
            WriteAddGridRowsAfter(selector, new MVCViewGridRow[] { row }, writer);
        }

        public void WriteAddGridRowsBefore(string selector, MVCViewGridRow row, HtmlTextWriter writer)
        {
            WriteAddGridRowsBefore(selector, new MVCViewGridRow[] { row }, writer);
        }

        /// <summary>
        /// Throws ArgumentNullException when the selector is null or empty or the rows are null.
        /// The rows render inside a table element so they stay valid table markup, and the
        /// addrowsbefore attribute carries the selector for the client.
        /// </summary>
        public void WriteAddRowsBefore(string selector, IEnumerable<MVCViewTableRow> rows, HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(selector))
            {
                throw new ArgumentNullException("parentElemId");
            }

            if (rows == null)
            {
                throw new ArgumentNullException("elements");
            }

            writer.Write(string.Format("<table addrowsbefore=\"{0}\">", selector));

            foreach (MVCViewTableRow row in rows)
            {
                row.Render(writer);
            }

            writer.Write("</table>");
        }

        public void WriteAddGridRowsBefore(string selector, IEnumerable<MVCViewGridRow> rows, HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(selector))
            {
                throw new ArgumentNullException("parentElemId");
            }

            if (rows == null)
            {
                throw new ArgumentNullException("elements");
            }

            writer.Write(string.Format("<table addrowsbefore=\"{0}\">", selector));

            foreach (MVCViewGridRow row in rows)
            {
                row.Render(writer);
            }

            writer.Write("</table>");
        }

        /// <summary>
        /// The switchrows attribute names the row id to remove and the rendered row is its
        /// replacement; an empty id or a null row throws ArgumentNullException before anything is
        /// written.
        /// </summary>
        public void WriteSwitchRow(MVCViewTableRow row, string rowIdToRemove, HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(rowIdToRemove))
            {
                throw new ArgumentNullException("rowIdToRemove");
            }

            if (row == null)
            {
                throw new ArgumentNullException("row");
            }

            writer.Write(string.Format("<table switchrows=\"{0}\">", rowIdToRemove));

            row.Render(writer);

            writer.Write("</table>");
        }

        /// <summary>
        /// Builds a one-cell row around the cell, passing null to the row constructor, and writes
        /// it through WriteRow.
        /// </summary>
        public void WriteCell(HtmlTextWriter writer, MVCViewTableCell cell)
        {
            if (cell == null)
            {
                throw new ArgumentNullException("cell");
            }

            MVCViewTableRow row = new MVCViewTableRow(null);
            row.Cells = new MVCViewTableCellCollection();
            row.Cells.Add(cell);

            WriteRow(writer, row);
        }

        /// <summary>
        /// Each call emits its own table element, so WriteRows below produces one table per row
        /// rather than one table holding them all.
        /// </summary>
        public void WriteRow(HtmlTextWriter writer, MVCViewTableRow row)
        {
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }

            writer.Write("<table>");

            row.Render(writer);

            writer.Write("</table>");
        }

        public void WriteRows(HtmlTextWriter writer, IEnumerable<MVCViewTableRow> rows)
        {
            if (rows == null)
            {
                throw new ArgumentNullException("rows");
            }

            foreach (MVCViewTableRow row in rows)
            {
                WriteRow(writer, row);
            }
        }

        /// <summary>
        /// Emits a self-closing noscript tag whose removeElement attribute carries the id; the
        /// three methods below use the same tag with settext, setatt/val and setclass attributes
        /// plus elemid.
        /// </summary>
        public void WriteRemoveElement(HtmlTextWriter writer, string elemId)
        {
            writer.Write("<noscript removeElement=\"{0}\"/>", elemId);
        }

        public void WriteSetElementText(object elementId, string text, HtmlTextWriter writer)
        {
            writer.Write(string.Format("<noscript settext=\"{0}\" elemid=\"{1}\"/>", text, elementId));
        }

        public void WriteAttributeValue(object elementId, string attName, string attValue, HtmlTextWriter writer)
        {
            writer.Write(string.Format("<noscript setatt=\"{0}\" val=\"{1}\" elemid=\"{2}\"/>", attName, attValue, elementId));
        }

        public void WriteSetCssClass(object elementId, string className, HtmlTextWriter writer)
        {
            writer.Write(string.Format("<noscript setclass=\"{0}\" elemid=\"{1}\"/>", className, elementId));
        }

        /// <summary>
        /// Mirror of WriteAddRowsBefore using the addrowsafter attribute; the same null and empty
        /// checks apply.
        /// </summary>
        public void WriteAddRowsAfter(string selector, IEnumerable<MVCViewTableRow> rows, HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(selector))
            {
                throw new ArgumentNullException("parentElemId");
            }

            if (rows == null)
            {
                throw new ArgumentNullException("elements");
            }

            writer.Write(string.Format("<table addrowsafter=\"{0}\">", selector));

            foreach (MVCViewTableRow row in rows)
            {
                row.Render(writer);
            }

            writer.Write("</table>");
        }

        public void WriteAddGridRowsAfter(string selector, IEnumerable<MVCViewGridRow> rows, HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(selector))
            {
                throw new ArgumentNullException("parentElemId");
            }

            if (rows == null)
            {
                throw new ArgumentNullException("elements");
            }

            writer.Write(string.Format("<table addrowsafter=\"{0}\">", selector));

            foreach (MVCViewGridRow row in rows)
            {
                row.Render(writer);
            }

            writer.Write("</table>");
        }

        /// <summary>
        /// Single-element overload over WriteAddElementsAfter.
        /// </summary>
        public void WriteAddElementAfter(string selector, MVCViewElement element, HtmlTextWriter writer)
        {
            WriteAddElementsAfter(selector, new MVCViewElement[] { element }, writer);
        }

        /// <summary>
        /// Elements go inside a div carrying addelementsafter with the selector; an empty selector
        /// or null collection throws ArgumentNullException.
        /// </summary>
        public void WriteAddElementsAfter(string selector, IEnumerable<MVCViewElement> elements, HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(selector))
            {
                throw new ArgumentNullException("parentElemId");
            }

            if (elements == null)
            {
                throw new ArgumentNullException("elements");
            }

            writer.Write(string.Format("<div addelementsafter=\"{0}\">", selector));

            foreach (MVCViewElement elem in elements)
            {
                elem.Render(writer);
            }

            writer.Write("</div>");
        }

        /// <summary>
        /// Writes the script text exactly as given, so any values inside it must already be encoded
        /// by the caller.
        /// </summary>
        public void WriteScript(string script, HtmlTextWriter writer)
        {
            writer.Write("<script language=\"javascript\">");
            writer.Write(script);
            writer.Write("</script>");
        }

        /// <summary>
        /// The URL is JavaScript-string-encoded before going between single quotes, e.g. an
        /// apostrophe becomes \' and cannot end the literal.
        /// </summary>
        public void WriteGetActionScript(string getActionUrl, HtmlTextWriter writer)
        {
            WriteScript("getAction('" + HttpUtility.JavaScriptStringEncode(getActionUrl) + "')", writer);
        }

        /// <summary>
        /// Writes a action to navigate to the current controller/action
        /// </summary>
        /// <param name="writer"></param>
        protected void WriteRedirectToAction(HtmlTextWriter writer)
        {
            // Six arguments bind to the area/controller/action overload with the dictionary,
            // because false cannot fill the MVCViewArgumentCollection slot of the release
            // overload; all targets and arguments are null.
            WriteRedirectToAction(writer, null, null, null, null, false);
        }

        /// <summary>
        /// Flags the request as redirecting before writing, then places the URL built by
        /// MVCHelper.WriteUrl, with the pending messages and release name, in the value attribute
        /// of a RedirectToAction tag.
        /// </summary>
        protected void WriteRedirectToAction(HtmlTextWriter writer, string releaseName, string areaName, string controllerName, string actionName, MVCViewArgumentCollection args = null, bool clientSide = false)
        {
            _isRequestBeingRedirected = true;
            writer.Write("<RedirectToAction value=\"");
            MVCHelper.WriteUrl(writer, null, areaName, controllerName, actionName, args, clientSide, this.Messages, false, null, releaseName);
            writer.Write("\"></RedirectToAction>");
        }

        /// <summary>
        /// Same as the release overload above but passes a dictionary of arguments and no release
        /// name to MVCHelper.WriteUrl.
        /// </summary>
        protected void WriteRedirectToAction(HtmlTextWriter writer, string areaName, string controllerName, string actionName = null, Dictionary<string, object> args = null, bool clientSide = false)
        {
            _isRequestBeingRedirected = true;
            writer.Write("<RedirectToAction value=\"");
            MVCHelper.WriteUrl(writer, null, areaName, controllerName, actionName, args, clientSide, this.Messages);
            writer.Write("\"></RedirectToAction>");
        }

        /// <summary>
        /// Picks one script: a parent-frame redirect wins over a new window, and a plain location
        /// change is the fallback. When writeMessages is true and messages are pending, they are
        /// appended with "&amp;" if the URL already has "?" and with "?" otherwise, e.g. "/x?a=1"
        /// gets "&amp;"; when it is false, pending messages are dropped so they do not follow later
        /// redirects.
        /// </summary>
        protected void WriteRedirectToUrl(HtmlTextWriter writer, string url, bool writeMessages = true, bool _newpage = false, bool isToRedirectParent = false)
        {
            _isRequestBeingRedirected = true;
            if (isToRedirectParent)
                writer.Write("<script language=\"javascript\">window.parent.location.href = '");
            else if (_newpage)
                writer.Write("<script language=\"javascript\">window.open('");
            else
                writer.Write("<script language=\"javascript\">window.location.href = '");
            writer.Write(HttpUtility.JavaScriptStringEncode(url));

            if (writeMessages && Messages != null && Messages.Count > 0)
            {
                string sign = url.IndexOf("?") > -1 ? "&" : "?";
                MVCHelper.WriteMessages(writer, Messages, sign);
            }
            else if (!writeMessages && Messages != null && Messages.Count > 0)//just clear current messages, dont redirect with them
            {
                Messages.Clear();
            }

            if (_newpage)
                writer.Write("', '_blank')</script>");
            else
                writer.Write("'</script>");
        }

        /// <summary>
        /// Builds a JavaScript array of encoded recipient addresses and strips the trailing comma;
        /// an empty recipient list makes that Substring call throw ArgumentOutOfRangeException.
        /// </summary>
        protected void WriteMailToSubmitScript(HtmlTextWriter writer, List<string> recipientsMailList, string messageSubject, string mailBody)
        {
            string mailUrl = string.Empty;
            // Write recipients mail
            foreach (var mail in recipientsMailList)
            {
                mailUrl += string.Format("'{0}',", HttpUtility.JavaScriptStringEncode(mail));
            }
            mailUrl = mailUrl.Substring(0, mailUrl.Length - 1);
    
            // Removes &nbsp; and <p>, turns </p> into CRLF line breaks, and encodes the body as a
            // double-quoted JavaScript literal; the checks below make sure it starts and ends with
            // a quote and does not end with '+'.
            mailBody = HttpUtility.JavaScriptStringEncode(mailBody.Replace("&nbsp;", "").Replace("<p>", "").Replace("</p>", "\r\n"), true);
            if (!mailBody.StartsWith("\""))
            {
                mailBody = "\"" + mailBody;
            }
            if (mailBody.EndsWith("+"))
            {
                mailBody = mailBody.Substring(0, mailBody.Length - 1);
            }
            if (!mailBody.EndsWith("\""))
            {
                mailBody = mailBody + "\"";
            }
            writer.Write("<script language=\"javascript\">");
            writer.Write("function getNewSubmitForm(){var submitForm = document.createElement(\"FORM\");document.body.appendChild(submitForm);submitForm.method = \"GET\";submitForm.encType = \"text/plain\";submitForm.charset = \"utf-8\";return submitForm;}function createNewFormElement(inputForm, elementTag, elementName, elementValue){var newElement = document.createElement(elementTag);newElement.setAttribute(\"name\", elementName);newElement.setAttribute(\"type\", \"hidden\");newElement.style.visibility = \"hidden\";inputForm.appendChild(newElement);newElement.value = elementValue;return newElement;}");
            writer.Write("function createFormAndSubmit(){var supplierMails = [" + mailUrl + "];var submitForm = getNewSubmitForm();var currentSuppliers = \"\";var mailSubject = \"" + HttpUtility.JavaScriptStringEncode(messageSubject) + "\";var mailBody = " + mailBody);
            // The client script splits the recipients over several mailto form submissions so each
            // stays under 1300 characters. The base length is subject plus body plus 22, e.g. 1000
            // characters of subject and body leave about 278 for addresses; when the next address
            // would reach the limit, the batch is sent as bcc and a new form starts, and the last
            // batch is sent in the else branch.
            writer.Write(";var suppliersListInitialIndex = 0;var formActionLength = mailSubject.length + mailBody.length + 22;var formActionMaxLen = 1300;var iterator = suppliersListInitialIndex;for(iterator; iterator < supplierMails.length; iterator++) {   currentSuppliers += supplierMails[iterator] + \",\";   if (iterator + 1 < supplierMails.length) {       if ((formActionLength + currentSuppliers.length + supplierMails[iterator + 1].length) >= formActionMaxLen) {           createNewFormElement(submitForm, \"input\", \"Subject\", mailSubject);           createNewFormElement(submitForm, \"textarea\", \"body\", mailBody);           createNewFormElement(submitForm, \"input\", \"bcc\", currentSuppliers.substring(0, currentSuppliers.length - 1));           submitForm.action = \"mailto:\";           submitForm.submit();           submitForm = getNewSubmitForm();           currentSuppliers = \"\";           suppliersListInitialIndex = iterator;       }   }   else{       createNewFormElement(submitForm, \"input\", \"Subject\", mailSubject);       createNewFormElement(submitForm, \"textarea\", \"body\", mailBody);       createNewFormElement(submitForm, \"input\", \"bcc\", currentSuppliers.substring(0, currentSuppliers.length - 1));       submitForm.action = \"mailto:\";       submitForm.submit();       submitForm.action = \"\";       currentSuppliers = \"\";   }  }}");
            writer.Write("createFormAndSubmit();");
            writer.Write("</script>");
        }

        /// <summary>
        /// Uses the model's PreviousContextUrl when it has a value, otherwise steps back in browser
        /// history; UntypedModel must be set.
        /// </summary>
        protected void WriteRedirectToReferer(HtmlTextWriter writer)
        {
            if (UntypedModel.PreviousContextUrl != null && UntypedModel.PreviousContextUrl.HasValue)
            {
                WriteRedirectToUrl(writer, UntypedModel.PreviousContextUrl.Value);
            }
            else
            {
                WriteGoBack(writer);
            }
        }

        public void WriteGoBack(HtmlTextWriter writer)
        {
            writer.Write(
               "<script language=\"javascript\"> history.go(-1); </script>");
        }

        /// <summary>
        /// Flips the high-contrast flag through LoadSkinManifest, then reloads the model's current
        /// URL through the refresh flow when model storage holds one, or otherwise redirects to the
        /// current action.
        /// </summary>
        public virtual ActionResult ToggleHighContrastMode()
        {
            LoadSkinManifest();
            if (ModelStorageEnabled && UntypedModel != null && UntypedModel.CurrentUrl != null && UntypedModel.CurrentUrl.HasValue && !string.IsNullOrEmpty(UntypedModel.CurrentUrl.Value)){
                return CallRefreshContextActionFromUrl(UntypedModel.CurrentUrl.Value);
            }
            return RedirectToAction();
        }

        /// <summary>
        /// Base version only toggles the user-context flag; overrides can load skin data but must
        /// still toggle or the mode never changes.
        /// </summary>
        protected virtual void LoadSkinManifest() {
            CurrentUserContext.InHighContrastMode = !CurrentUserContext.InHighContrastMode;
        }

        public ActionResult CallRefreshContextAction(string companyCode, string cat = null)
        {
            return CallRefreshContextActionPrivate(companyCode, string.Format("{0}://{1}/{2}/", Request.Url.Scheme, Request.Url.DnsSafeHost, ConfigurationManager.AppSettings["WebApplicationPath"]), cat);
        }

        public ActionResult CallRefreshContextActionFromUrl(string url)
        {
            return CallRefreshContextActionPrivate(null, url);
        }

        /// <summary>
        /// Builds the return URL as the Index link of the screen "release.area.controller" through
        /// GetScreenLink.
        /// </summary>
        public ActionResult CallRefreshContextAction(string companyCode, string releaseName, string areaName, string controllerName, string actionName)
        {
            string returnUrl = GetScreenLink(string.Format("{0}.{1}.{2}", releaseName, areaName, controllerName), "Index");
            return CallRefreshContextActionPrivate(companyCode, returnUrl);
        }
        
        /// <summary>
        /// MVCHelper.CreateUrl yields a path, so scheme and host are prefixed to make the absolute
        /// URL that the domain check needs.
        /// </summary>
        public ActionResult CallRefreshContextAction(string companyCode, string areaName, string controllerName, string actionName)
        {
            string returnUrl = MVCHelper.CreateUrl(null, areaName, controllerName, actionName, new Dictionary<string,object>(), false);
            returnUrl = string.Format("{0}://{1}{2}", this.Request.Url.Scheme, this.Request.Url.DnsSafeHost, returnUrl);
            return CallRefreshContextActionPrivate(companyCode, returnUrl);
        }

        /// <summary>
        /// Rejects a return URL outside the accepted domains with HTTP 400 before anything is
        /// written. An empty company code or cat falls back to the user context. Any old Messages
        /// parameter is removed and the pending messages are appended and then cleared, so they
        /// travel once and are not added again by WriteRedirectToUrl.
        /// </summary>
        private ActionResult CallRefreshContextActionPrivate(string companyCode, string returnUrl, string cat = null)
        {
            bool isFromAcceptedDomain = UrlResolver.IsUrlFromAcceptedDomains(returnUrl);
            if (!isFromAcceptedDomain)
            {
                throw new HttpException(400, "BAD REQUEST");
            }

            if (String.IsNullOrEmpty(companyCode))
            {
                companyCode = CurrentUserContext.CurrentCompanyCode;
            }
            if (string.IsNullOrEmpty(cat))
            {
                cat = CurrentUserContext.CAT;
            }
            returnUrl = MVCHelper.RemoveQueryStringFromUrl(returnUrl, new List<string>() { MESSAGES_QUERY_STRING_KEY });

            if (Messages != null && Messages.Count > 0)
            {
                returnUrl = string.Format("{0}{1}", returnUrl, MVCHelper.WriteMessagesToString(Messages, (returnUrl.Contains("?") ? "&" : "?")));
                Messages.Clear();
            }

            CurrentUserContext.lastRefreshCounter = null;
            // Ends as the user's CurrentLanguage when it is set and as the literal text "null"
            // otherwise, e.g. "pt" gives currentLanguage=pt and an empty language gives
            // currentLanguage=null.
            var currentLanguage = "null";

            if (string.IsNullOrEmpty(CurrentUserContext.CurrentLanguage) && CommonSettings.AllowTranslatorDisabling)
            {
                currentLanguage = "null";
            }
            else
            {
                if (!string.IsNullOrEmpty(CurrentUserContext.CurrentLanguage))
                {
                    currentLanguage = CurrentUserContext.CurrentLanguage;
                }
            }
            string refreshUrl = "";
            // Without a RefreshAction setting the browser goes straight back to the return URL
            // minus any currentLanguage parameter. With it, the refresh action receives
            // currentLanguage, the URL-encoded ReturnUrl, currentCompanyCode and cat, e.g.
            // "/Refresh?currentLanguage=pt&ReturnUrl=...&currentCompanyCode=C1&cat=X".
            if (string.IsNullOrEmpty(ConfigurationManager.AppSettings["RefreshAction"]))
            {
                refreshUrl = MVCHelper.RemoveQueryStringFromUrl(returnUrl, new List<string>() { "currentLanguage" });
            }
            else
            {
                refreshUrl = string.Format("{0}?currentLanguage={1}&ReturnUrl={2}&currentCompanyCode={3}&cat={4}", ConfigurationManager.AppSettings["RefreshAction"], currentLanguage, HttpUtility.UrlEncode(returnUrl), companyCode, cat);
            }
            // The redirect goes out as script in the response body, and the EmptyResult keeps MVC
            // from writing anything after it.
            WriteRedirectToUrl(CreateHtmlTextWriter(), refreshUrl);

            return new EmptyResult();
        }

        /// <summary>
        /// Switches the current language and redirects to main page
        /// </summary>
        /// <param name="languageCode">Language code</param>
        /// <returns>The redirect webresult</returns>
        public virtual ActionResult SwitchLanguageForUrl(string languageCode, string currentUrl)
        {
            // SetCurrentLanguage stores an empty string for unknown codes before the refresh flow
            // runs, and that flow rejects a currentUrl outside the accepted domains.
            SetCurrentLanguage(languageCode);
            return CallRefreshContextActionFromUrl(currentUrl);
        }

        /// <summary>
        /// Switches the current language of the site
        /// </summary>
        public virtual ActionResult SwitchLanguage(string languageCode)
        {
            // Without model storage the URL is rebuilt as this screen's Index link from
            // ReleaseName, AreaName and ControllerName; with it, the model's CurrentUrl is used
            // and must be set.
            if (!ModelStorageEnabled)
            {
                string currentUrl = GetScreenLink(string.Format("{0}.{1}.{2}", ReleaseName, AreaName, ControllerName), "Index");
                return SwitchLanguageForUrl(languageCode, currentUrl);
            }
            else
            {
                return SwitchLanguageForUrl(languageCode, UntypedModel.CurrentUrl.Value);
            }
        }

        /// <summary>
        /// Switches the current scope of the site and loads the index page
        /// </summary>
        /// <param name="scopeCode">Scope code</param>
        public ActionResult SwitchScope(string scopeCode)
        {
            // Reinitializes elements after the scope change so they reflect it, then renders
            // ViewName.
            SetCurrentScope(scopeCode);
            InitializeElements();
            return View(ViewName);
        }

        /// <summary>
        /// Applies the posted form values first, then reads DataKey and ContextKey from
        /// PostBackArguments split on '&amp;'. Each key must appear in exactly one segment or
        /// Single throws, and the value is the text between the first and second '=', e.g.
        /// "DataKey=5&amp;ContextKey=g1" gives "5" and "g1"; a null PostBackArguments throws
        /// NullReferenceException.
        /// </summary>
        public ActionResult PageChanged(FormCollection frmData)
        {
            UpdateValueNodes(frmData);
            string[] interestingStuff = PostBackArguments.Split('&');
            string numberedPaginationEvent = "NumberedPaginationGoToPage";
            string gradualPaginationEvent = "GradualPaginationGoToPage";
            string eventNeededInPostbackArguments = null;
            string eventData = interestingStuff.Single(s => s.Contains(EVENT_RAISER_DATA_KEY_ARGUMENT_KEY)).Split('=')[1];
            string contextData = interestingStuff.Single(s => s.Contains(EVENT_RAISER_CONTEXT_KEY_ARGUMENT_KEY)).Split('=')[1];
            MVCViewElementEventHandler eventHandler = null;

            //Lock on dictionary so another thread wont try to read into while another thread adds to it
            lock (_elementsEvents)
            {
                if (_elementsEvents.ContainsKey(numberedPaginationEvent))
                {
                    eventHandler = _elementsEvents[numberedPaginationEvent];
                    eventNeededInPostbackArguments = numberedPaginationEvent;
                }
                if (_elementsEvents.ContainsKey(gradualPaginationEvent))
                {
                    eventHandler = _elementsEvents[gradualPaginationEvent];
                    eventNeededInPostbackArguments = numberedPaginationEvent;
                }
            }

            return eventHandler.Raise(this, eventNeededInPostbackArguments, eventData, contextData);
        }

        /// <summary>
        /// Reads the four arguments through the Request indexer, so each may come from the form or
        /// the query string. An event name with no registered handler makes the dictionary indexer
        /// throw KeyNotFoundException, and the lock covers only the lookup, not Raise.
        /// </summary>
        public ActionResult EventRaiser()
        {
            string eventName = Request[EVENT_RAISER_EVENT_NAME_ARGUMENT_KEY];
            string eventKey = Request[EVENT_RAISER_EVENT_KEY_ARGUMENT_KEY];
            string dataKey = Request[EVENT_RAISER_DATA_KEY_ARGUMENT_KEY];
            string contextKey = Request[EVENT_RAISER_CONTEXT_KEY_ARGUMENT_KEY];
            MVCViewElementEventHandler eventHandler;

            //Lock on dictionary so another thread wont try to read into while another thread adds to it
            lock (_elementsEvents)
            {
                eventHandler = _elementsEvents[eventName];
            }

            return eventHandler.Raise(this, eventKey, dataKey, contextKey);
        }

        /// <summary>
        /// Empty virtual hooks for the flat-tree infinite-scroll events; subclasses override the
        /// ones they need.
        /// </summary>
        public virtual void OnMVCViewFlatTreeInfiniteScrollEventRaised(string eventKey, string dataKey, string contextKey)
        {
            
        }

        public virtual void OnMVCViewFlatTreeInfiniteScrollShowMoreRaised(string eventKey, string dataKey, string contextKey)
        {

        }

        /// <summary>
        /// Rejects a null handler or an empty event name. ContainsKey is checked before and again
        /// inside the lock so the common already-registered case skips locking, and a second
        /// handler with the same name is ignored, keeping the first.
        /// </summary>
        public static void AddElementEvent(MVCViewElementEventHandler eventHandler)
        {
            if (eventHandler == null)
            {
                throw new ArgumentNullException("eventHandler");
            }
            string eventName = eventHandler.GetEventName();

            if (string.IsNullOrEmpty(eventName))
            {
                throw new ArgumentException("Event handler must have an event name!");
            }

            if (!_elementsEvents.ContainsKey(eventName))
            {
                //Lock on dictionary to prevent multiple threads trying to add element -> good practice in a static context
                lock (_elementsEvents)
                {
                    if (!_elementsEvents.ContainsKey(eventName))
                    {
                        _elementsEvents.Add(eventName, eventHandler);
                    }
                }
            }
        }

        /// <summary>
        /// Builds an AJAX trigger aimed at this controller's EventRaiser action and adds EventKey
        /// always, DataKey and ContextKey only when non-empty, to the caller's collection, which
        /// must not be null and is changed in place. EventRaiser also reads EventName, which is not
        /// added here and so must come in args or elsewhere in the request.
        /// </summary>
        public MVCViewElementCallActionTrigger CreateEventRaiserTrigger(string eventKey, string dataKey, string contextKey, MVCViewArgumentCollection args)
        {
            MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger();
            trigger.AreaName = AreaName;
            trigger.ControllerName = ControllerName;
            trigger.ActionName = EVENTRAISER_ACTION_NAME;
            trigger.UseAjax = true;
            args.Add(new MVCViewArgument()
            {
                Name = EVENT_RAISER_EVENT_KEY_ARGUMENT_KEY,
                Value = new StringValueWrapper(eventKey)
            });
            if (!string.IsNullOrEmpty(dataKey))
            {
                args.Add(new MVCViewArgument()
                {
                    Name = EVENT_RAISER_DATA_KEY_ARGUMENT_KEY,
                    Value = new StringValueWrapper(dataKey)
                });
            }
            if (!string.IsNullOrEmpty(contextKey))
            {
                args.Add(new MVCViewArgument()
                {
                    Name = EVENT_RAISER_CONTEXT_KEY_ARGUMENT_KEY,
                    Value = new StringValueWrapper(contextKey)
                });
            }
            trigger.Arguments = args;
            return trigger;
        }

        protected virtual void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Tells model storage about the sign-out using the login GUID and session id, then
        /// redirects to the STSLogOut setting with language and skin code appended as query values.
        /// </summary>
        public void LogOut()
        {
            var model = ServiceLocator.GetService<IModelStorage>();
            model.OnSignOut(CurrentUserContext.LoginGUID, CurrentUserContext.GetSessionId());
            string signOutUrl = ConfigurationManager.AppSettings["STSLogOut"];
            signOutUrl = signOutUrl + "?currentLanguage=" + CurrentUserContext.CurrentLanguage + "&SkinName=" + CurrentUserContext.LoginSkinCode;
            HttpContext.Response.Redirect(signOutUrl);
        }

        public void InvalidateOutputCacheItem(string url)
        {
            // Evicts the output-cached page for the given path; HttpResponse.RemoveOutputCacheItem
            // requires an absolute virtual path starting with '/'.
            HttpResponse.RemoveOutputCacheItem(url);

        }

        /// <summary>
        /// Hides the base parameterless RedirectToAction; null area, controller and action go to
        /// MVCHelper.CreateUrl together with the pending messages.
        /// </summary>
        public new RedirectResult RedirectToAction()
        {
            return RedirectToAction(null, null, null, null);
        }

        public new RedirectResult RedirectToAction(string areaName, string controllerName, string actionName, Dictionary<string, object> args = null)
        {
            return Redirect(MVCHelper.CreateUrl(null, areaName, controllerName, actionName, args, false, Messages));
        }

        /// <summary>
        /// The base Controller's RedirectToAction convenience overloads route into this virtual, so
        /// calls such as RedirectToAction("Index") throw here; the Redirect-based overloads above
        /// are the usable path.
        /// </summary>
        protected override RedirectToRouteResult RedirectToAction(string actionName, string controllerName, RouteValueDictionary routeValues)
        {
            throw new NotSupportedException("This method its not supported because it has performance issues. Please talk with the arquitecture team.");
        }

        protected override RedirectToRouteResult RedirectToRoute(string routeName, RouteValueDictionary routeValues)
        {
            throw new NotSupportedException("This method its not supported because it has performance issues. Please talk with the arquitecture team.");
        }

        /// <summary>
        /// Redirects with endResponse true, so execution stops here; the URL comes from
        /// GetErrorUrl, which can be empty for some codes.
        /// </summary>
        public void RedirectToErrorPage(string errorCode, string message = null, string returnPage = null)
        {
            Response.Redirect(GetErrorUrl(errorCode, message, returnPage), true);
        }

        protected virtual void SetModelDefaultValues() { }

        protected void WriteRemoveElementInstruction(MVCViewElement elemToRemove, HtmlTextWriter writer)
        {
            // Uses the element's own client id; the overload below accepts an explicit id.
            WriteRemoveElementInstruction(elemToRemove, elemToRemove.ClientId, writer);
        }

        /// <summary>
        /// Emits an empty RemoveElement tag whose id names the element the client removes; the
        /// element argument itself is not rendered.
        /// </summary>
        protected void WriteRemoveElementInstruction(MVCViewElement elemToRemove, string elemToRemoveId, HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, elemToRemoveId);
            writer.RenderBeginTag("RemoveElement");
            writer.RenderEndTag();
        }

        protected void WriteSwitchElementInstruction(MVCViewElement elemToAdd, MVCViewElement elemToRemove, HtmlTextWriter writer)
        {
            WriteSwitchElementInstruction(elemToAdd, elemToRemove.ClientId, writer);
        }

        /// <summary>
        /// The new element renders inside a SwitchElement tag whose id names the element it
        /// replaces on the client.
        /// </summary>
        public void WriteSwitchElementInstruction(MVCViewElement elemToAdd, string elemToRemoveId, HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, elemToRemoveId);
            writer.RenderBeginTag("SwitchElement");
            elemToAdd.Render(writer);
            writer.RenderEndTag();
        }

        protected void WriteCallFunctionInstruction(HtmlTextWriter writer, string name)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, name);
            writer.RenderBeginTag("CallFunction");
            writer.RenderEndTag();
        }

        /// <summary>
        /// Each argument becomes an Arg tag whose value is its ToString(), and string arguments
        /// also get isLiteral="false". For example, {"myVar", 5} gives value="myVar"
        /// isLiteral="false" and value="5"; a null argument throws NullReferenceException.
        /// </summary>
        public void WriteCallFunctionInstruction(HtmlTextWriter writer, string name, object[] args)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, name);
            writer.RenderBeginTag("CallFunction");
            if (args != null && args.Length > 0)
            {
                writer.RenderBeginTag("Args");
                foreach (object obj in args)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Value, obj.ToString());
                    if (obj is string)
                    {
                        writer.AddAttribute("isLiteral", "false");
                    }
                    writer.RenderBeginTag("Arg");
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        /// <summary>
        /// Opens its own writer on the response and delegates to the overload below.
        /// </summary>
        protected void WriteClearViewModelsInstruction()
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteClearViewModelsInstruction(writer);
            }
        }

        protected void WriteClearViewModelsInstruction(HtmlTextWriter writer)
        {
            writer.RenderBeginTag("ClearViewModels");
            writer.RenderEndTag();
        }

        /// <summary>
        /// Closes the current window and redirects the opener window to the action provided
        /// </summary>
        protected ActionResult CloseAndCallOpenerAction(string controllerName, string actionName)
        {
            // Uses this controller's AreaName; the result of the inner call is discarded and a new
            // EmptyResult is returned.
            CloseAndCallOpenerAction(AreaName, controllerName, actionName);
            return new EmptyResult();
        }

        protected ActionResult CloseAndCallOpenerAction(string areaName, string controllerName, string actionName)
        {
            // Calls getAction in the opener with a client-side URL that carries the current
            // ModelKey, which must not be null, then closes this window.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\">window.opener.getAction(");
                MVCHelper.WriteUrl(writer, ModelKey.Value, areaName, controllerName, actionName, true);
                writer.Write(");window.close();</script>");
            }
            return new EmptyResult();
        }

        protected ActionResult CloseAndCallOpenerAction(string areaName, string controllerName, string actionName, string modelKey, Dictionary<string, object> arguments)
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\">window.opener.getAction(");
                MVCHelper.WriteUrl(writer, modelKey, areaName, controllerName, actionName, arguments, true);
                writer.Write(");window.close();</script>");
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Closes the modal support view
        /// </summary>
        public ActionResult CloseModalDialog()
        {
            // Depends on a client function named CloseModalSupportView being defined on the page
            // that receives the response.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                writer.Write("<script type=\"text/javascript\" language=\"javascript\">CloseModalSupportView();</script>");
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Closes the current modal window
        /// </summary>
        protected ActionResult CloseModalAndCallOpenerAction(string controllerName, string actionName)
        {
            return CloseModalAndCallOpenerAction(AreaName, controllerName, actionName);
        }

        /// <summary>
        /// Uses the same popup-id rule as CloseModal; the bPopup close options carry getAction and
        /// the URL so the parent runs that action once the popup closes.
        /// </summary>
        protected ActionResult CloseModalAndCallOpenerAction(string areaName, string controllerName, string actionName)
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                writer.Write("<script type=\"text/javascript\" language=\"javascript\">window.parent.$('#' + window.name.substring(0, window.name.length - 7)).bPopup('close', {openerAction:'getAction', openerActionArgs: [");
                MVCHelper.WriteUrl(writer, ModelKey.Value, areaName, controllerName, actionName, true);
                writer.Write("]});</script>");
            }
            return new EmptyResult();
        }

        /// <summary>
        /// With blockForm set, ",true" is added as a second argument after the URL in
        /// openerActionArgs.
        /// </summary>
        protected ActionResult CloseModalAndCallOpenerAction(string areaName, string controllerName, string actionName, string modelKey, Dictionary<string, object> arguments, bool blockForm = false)
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\">window.parent.$('#' + window.name.substring(0, window.name.length - 7)).bPopup('close', {openerAction:'getAction', openerActionArgs: [");
                MVCHelper.WriteUrl(writer, modelKey, areaName, controllerName, actionName, arguments, true);
                if (blockForm)
                {
                    writer.Write(",true");
                }
                writer.Write("]});</script>");
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Sends the parent frame to a URL written by MVCHelper.WriteUrl in client-side mode with
        /// no model key.
        /// </summary>
        protected ActionResult CloseModalAndRedirectToAction(string p_areaName, string p_controllerName, string p_actionName, Dictionary<string, object> p_arguments)
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\">window.parent.location.href = ");
                MVCHelper.WriteUrl(writer, null, p_areaName, p_controllerName, p_actionName, p_arguments, true);
                writer.Write(";</script>");
            }
            return new EmptyResult();
        }

        /// <summary>
        /// A null or whitespace URL throws ArgumentException; otherwise the URL is
        /// JavaScript-string-encoded between single quotes.
        /// </summary>
        protected ActionResult CloseModalAndRedirectToAction(string p_url)
        {
            if (string.IsNullOrWhiteSpace(p_url))
            {
                throw new ArgumentException("Parameter cannot be null or whitespace", "p_url");
            }

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\">window.parent.location.href = '");
                writer.Write(HttpUtility.JavaScriptStringEncode(p_url));
                writer.Write("';</script>");
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Call an action from an open modal window (parent)
        /// </summary>
        protected ActionResult CallOpenerActionFromModal(string areaName, string controllerName, string actionName, string modelKey, Dictionary<string, object> arguments)
        {
            // Targets window.parent, the page hosting a modal frame, whereas CallOpenerAction
            // targets window.opener, the window that opened a popup.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\">window.parent.getAction(");
                MVCHelper.WriteUrl(writer, modelKey, areaName, controllerName, actionName, arguments, true);
                writer.Write(")</script>");
            }
            return new EmptyResult();
        }

        protected ActionResult CallOpenerAction(string areaName, string controllerName, string actionName)
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\">window.opener.getAction(");
                MVCHelper.WriteUrl(writer, ModelKey.Value, areaName, controllerName, actionName, true);
                writer.Write(");</script>");
            }
            return new EmptyResult();
        }

        protected ActionResult CallOpenerAction(string areaName, string controllerName, string actionName, string modelKey, Dictionary<string, object> arguments)
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\">window.opener.getAction(");
                MVCHelper.WriteUrl(writer, modelKey, areaName, controllerName, actionName, arguments, true);
                writer.Write(");</script>");
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// Runs getAction in the current window; the overloads differ only in whose model key is
        /// used and whether arguments are passed.
        /// </summary>
        protected ActionResult CallAction(string areaName, string controllerName, string actionName)
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\">getAction(");
                MVCHelper.WriteUrl(writer, ModelKey.Value, areaName, controllerName, actionName, true);
                writer.Write(")</script>");
            }
            return new EmptyResult();
        }

        protected ActionResult CallAction(string areaName, string controllerName, string actionName, string modelKey)
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\">getAction(");
                MVCHelper.WriteUrl(writer, modelKey, areaName, controllerName, actionName, true);
                writer.Write(")</script>");
            }
            return new EmptyResult();
        }

        protected ActionResult CallAction(string areaName, string controllerName, string actionName, string modelKey, Dictionary<string, object> arguments)
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\">getAction(");
                MVCHelper.WriteUrl(writer, modelKey, areaName, controllerName, actionName, arguments, true);
                writer.Write(")</script>");
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Calls getAction in the opener window using the parent's model key instead of this
        /// controller's.
        /// </summary>
        protected ActionResult CallParentAction(string areaName, string controllerName, string actionName, string parentModelKey)
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\">window.opener.getAction(");
                MVCHelper.WriteUrl(writer, parentModelKey, areaName, controllerName, actionName, true);
                writer.Write(")</script>");
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Writes straight to Response.Output, so everything written through it lands in the
        /// response body in call order, ahead of any view result that renders later.
        /// </summary>
        public HtmlTextWriter CreateHtmlTextWriter()
        {
            return
                new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output);
        }
        #endregion

        #region Protected Methods
        [Obsolete]
        protected virtual void BeforeModelInstanciation()
        {
        }

        [Obsolete]
        protected virtual void AfterModelInstanciation()
        {
        }

        protected virtual void CheckIfIsRequiredAdministrativeMode(AuthorizationContext filterContext)
        {
            
        }

        /// <summary>
        /// The base implementation is not called; access validation runs before the
        /// administrative-mode check, and both are empty hooks by default.
        /// </summary>
        protected override void OnAuthorization(AuthorizationContext filterContext)
        {
            ValidateAccessToControllerAction(filterContext);
            CheckIfIsRequiredAdministrativeMode(filterContext);
        }

        protected virtual void ValidateAccessToControllerAction(AuthorizationContext filterContext)
        {
        }

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Copies the session's user context into UserContext.CurrentUserContext, which
            // CurrentUserContext and most members read; a missing entry leaves it null and is
            // handled at the end of this method.
            STS.UserContext.CurrentUserContext = (UserContext)Session["UserContext"];

            DEFAULT_GRID_PAGE_SIZE = CommonSettings.DefaultGridPageSize;
            DEFAULT_DATASOURCE_SIZE = CommonSettings.DefaultGridDatasourceSize;

            _postBackActionName = Request.Form[POST_ACTION_NAME_HIDDEN_FIELD_NAME];

            // The arguments field can be posted more than once; empty values are dropped and the
            // rest are joined with commas, e.g. "a=1", "" and "b=2" give "a=1,b=2".
            if (Request.Form[POST_ARGUMENTS_HIDDEN_FIELD_NAME] != null)
            {
                List<string> strings = Request.Form.GetValues(POST_ARGUMENTS_HIDDEN_FIELD_NAME).Where((obj) => !String.IsNullOrEmpty(obj)).ToList();
                _postBackArguments = string.Join(",",strings.Select(obj => obj.ToString()));
            }
            else
            {
                _postBackArguments = null;
            }

            // A value that bool.TryParse cannot read sets the flag to false; an absent value keeps
            // the default FALSE.
            if (!string.IsNullOrEmpty(Request.QueryString[POPUP_VIEW_FLAG_QUERY_STRING_KEY]))
            {
                bool flag;

                bool.TryParse(Request.QueryString[POPUP_VIEW_FLAG_QUERY_STRING_KEY].ToString(), out flag);
                this._asPopupView = new BooleanValueWrapper(flag);
            }

            if (!string.IsNullOrEmpty(Request.QueryString[CONTENT_ZONE_VIEW_FLAG_QUERY_STRING_KEY]))
            {
                bool flag;

                bool.TryParse(Request.QueryString[CONTENT_ZONE_VIEW_FLAG_QUERY_STRING_KEY].ToString(), out flag);
                this._isContentZone = new BooleanValueWrapper(flag);
            }

            // A new collection is created before InitializeMessagesPanel so the panel binds to
            // this request's collection; the model is then pointed at the same one.
            this._messages = new MessageCollection();
            this.InitializeMessagesPanel();

            if (UntypedModel != null)
            {
                UntypedModel.Messages = this.Messages;
            }

            InitializeValidationSummary();

            bool avoidInitilizations = false;

            // Popups, support controllers and controllers that skip element setup get none of the
            // header widgets or the spacer image.
            if (AvoidInitializingElements || IsSupportController || DisplayViewAsPopup.Value.GetValueOrDefault())
            {
                avoidInitilizations = true;
            }

            
            // Header widgets are built only for full-page requests; SiteConfigurationName goes
            // into ViewData for every non-AJAX request.
            if (!Request.IsAjaxRequest())
            {

                if (!avoidInitilizations)
                {
                    _logoWidget = new MVCViewLogoWidget();
                    _logoWidget.Controller = this;
                    ViewData[LOGO_WIDGET_VIEW_DATA_KEY] = _logoWidget;

                    _notificationWidget = new MVCViewMainBarNotificationWidget(); 
                    _notificationWidget.Controller = this;
                    ViewData[NOTIFICATION_WIDGET_VIEW_DATA_KEY] = _notificationWidget;
                   
                }
                ViewData["SiteConfigurationName"] = SiteConfigurationName;
            }           

            // "Saved|Success;Check|Warning" gives two messages. Each part needs a '|' and a valid
            // MessageType name, otherwise IndexOutOfRangeException or ArgumentException is thrown,
            // and text containing ';' or '|' is split apart.
            if (!string.IsNullOrEmpty(Request.QueryString[MESSAGES_QUERY_STRING_KEY]))
            {
                string[] msgs = Request.QueryString[MESSAGES_QUERY_STRING_KEY].Split(';');
                foreach (string msgStr in msgs)
                {
                    string[] msgData = msgStr.Split('|');
                    MVCViewMessage msg = new MVCViewMessage();
                    msg.Text = msgData[0];
                    msg.MessageType = (MessageType)Enum.Parse(typeof(MessageType), msgData[1]);
                    Messages.Add(msg);
                }
            }

            if (!avoidInitilizations)
            {
                _spacerImageUrl = GenerateContentUrl("Images\\px.gif");
                ViewData[SPACER_IMAGE_URL_KEY] = _spacerImageUrl;
            }

            // Without a user context or OriginalSkinCode, only the names of request headers,
            // server variables and cookies are logged and the request counts as a public
            // application; otherwise it counts as public only when OriginalSkinCode equals the
            // public skin literal exactly.
            if(STS.UserContext.CurrentUserContext == null || STS.UserContext.CurrentUserContext.OriginalSkinCode==null)
            {
                string missingSessionDetails = string.Format("Url:{0}|HttpContext.Request.Headers:{1}|HttpContext.Request.ServerVariables:{2}|HttpContext.Request.Cookies.Allkeys:{3}", Request.Url, String.Join(",", HttpContext.Request.Headers.AllKeys), String.Join(",", HttpContext.Request.ServerVariables.AllKeys), String.Concat(HttpContext.Request.Cookies.AllKeys));
                LogHelper.Instance.Error(missingSessionDetails);
                ViewData[IS_PUBLIC_APPLICATION] =true;
            }
            else
            {
                ViewData[IS_PUBLIC_APPLICATION] = ( STS.UserContext.CurrentUserContext.OriginalSkinCode.Equals("FenlalioPublicSkin1") ?  true : false);
            }                       
        }

        /// <summary>
        /// Builds the page-id label, help links, help images and user labels, all hidden by default
        /// except the user labels, and stores them in ViewData. The help elements share one
        /// absolute URL to Common/HelpRedirect/Index with the page id as argument, and the page id
        /// falls back to a global sentence only when an override returns null or empty.
        /// </summary>
        private void InitializePageIdAndHelp()
        {
            string currentPageId = GetPageId();

            if (string.IsNullOrEmpty(currentPageId))
            {
                currentPageId = GetGlobalSentenceValue("Global.MvcResources.Hyperlink", "Page number ");
            }

            string currentPackageId = GetPackageId();
            if (string.IsNullOrEmpty(currentPackageId))
            {
                currentPackageId = GetGlobalSentenceValue("Global.MvcResources.Hyperlink", "Page number ");
            }

            MVCViewArgumentCollection helpwindowAnchor = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "target", Value = new StringValueWrapper("_blank")} });
            string text = GetGlobalSentenceValue("CommonLibrary.Common.MvcLibCommonMessages.PageIDTitle", "PageID");

            _pageIdLabel = new MVCViewLabel()
            {
                Id = PAGE_ID_LABEL_VIEW_DATA_KEY,
                Controller = this,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(text + ":"),
                Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(text + ":"),
                Alt = new StringValueWrapper(text),
                IsVisible = BooleanValueWrapper.FALSE
            };
            ViewData[PAGE_ID_LABEL_VIEW_DATA_KEY] = _pageIdLabel;

            MVCViewArgumentCollection inputString = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "pageid", Value = new StringValueWrapper(currentPageId)} });
            // Scheme and DnsSafeHost are prefixed to the generated path so the link works when
            // opened in a new window.
            StringValueWrapper locationUri = new StringValueWrapper(string.Format("{0}://{1}{2}", Request.Url.Scheme, Request.Url.DnsSafeHost, MVCHelper.CreateUrl(null, "Common", "HelpRedirect", "Index", inputString, false)));

            // The link text is fixed markup with a MenuHelp icon cell and the word "Help", not a
            // translated sentence.
            _pageIdNumber = new MVCViewLink() { Id = PAGE_ID_VIEW_DATA_KEY, Controller = this, Text = new StringValueWrapper("<span><table cellpadding=\"0\" cellspacing=\"0\">" 
                +"  <tr>" 
                +"       <td valign=\"top\">" 
                +"          <div class=\"MenuHelp\"> &nbsp;</div>" 
                +"       </td>" 
                +"       <td class=\"MenuDetail\">  Help </td>" 
                +"  </tr>" 
                +" </table></span>"), Href = locationUri, OpenInNewWindow = new DelegateValueWrapper<bool>(() => true), IsVisible = BooleanValueWrapper.FALSE };
            ViewData[PAGE_ID_VIEW_DATA_KEY] = _pageIdNumber;

            // Shows the page id as text with the package id as alt text; OnActionExecuted renders
            // this link again on AJAX responses for full-page controllers.
            _pageIdLink = new MVCViewLink() { Id = "pageIdRedirect", Controller = this, Alt = new StringValueWrapper(currentPackageId), Text = new StringValueWrapper(currentPageId), Href = locationUri, OpenInNewWindow = new DelegateValueWrapper<bool>(() => true), IsVisible = BooleanValueWrapper.FALSE };
            ViewData[PAGE_ID_LINK_VIEW_DATA_KEY] = _pageIdLink;

            _helpLink = new MVCViewLink() { 
                Id = "HelpText", 
                Controller = this, 
                Alt = new StringValueWrapper(GetGlobalSentenceValue("Global.Widgets.HelpLinkTooltip", "Help")),
                Text = new StringValueWrapper(GetGlobalSentenceValue("Global.Widgets.HelpLinkText", "HELP")), 
                Href = locationUri, 
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => true), 
                IsVisible = BooleanValueWrapper.FALSE 
            };
            ViewData[HELP_LINK_VIEW_DATA_KEY] = _helpLink;

            _displayName = new MVCViewLabel
            {
                Id="labelDisplayName",
                Controller=this,
                Text= new StringValueWrapper(CurrentUserContext.DisplayName)
            };
            ViewData[USER_CONTEXT_DISPLAY_NAME] = _displayName;

            _displayCat = new MVCViewLabel
            {
                Id = "labelDisplayCat",
                Controller = this,
                Text = new StringValueWrapper("CAT: "+CurrentUserContext.CAT)
            };
            ViewData[USER_CONTEXT_CAT] = _displayCat;

            _helpImage = new MVCViewImage()
            {
                Id = "HelpIcon",
                Controller = this,
                Alt = new StringValueWrapper(GetGlobalSentenceValue("Global.MvcResources.HyperlinkTitle", "Link to this page")),
                Source = new StringValueWrapper(GenerateContentUrl("Images\\help.png")),
                IsVisible = BooleanValueWrapper.FALSE
            };

            // One argument collection holding the help URL is reused by the window.open triggers
            // of the help image and both help images below.
            MVCViewArgumentCollection args = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "uri", Value = new StringValueWrapper(locationUri.Value)} });
            _helpImage.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "window.open", Arguments = args });
            ViewData[HELP_IMAGE_VIEW_DATA_KEY] = _helpImage;
            InitializeVideoTutorialHelp();

            // A hidden, absolutely positioned div with a single image; Single() below picks that
            // image to attach the same window.open trigger.
            _smartyHelp =
                new MVCViewDiv
                {
                    Id = "CaptionHelpImage",
                    ChildElements =
                        new MVCViewElementCollection<MVCViewElement>()
                        {
                           new MVCViewImage()
                           {
                               Id="Smarty",
                               Controller=this,
                               Source= new StringValueWrapper(GenerateContentUrl("Images\\anima_smarty.gif")),
                               Alt = new StringValueWrapper("Help Image")
                           }
                        }
                };
            (_smartyHelp.ChildElements.Single() as MVCViewImage)
                .OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "window.open", Arguments = args });

            _smartyHelp.AddAttributes.Add(new StringValueWrapper("style"), new StringValueWrapper("display: none; position: absolute; z-index:9999;"));
            ViewData[SMARTY_HELP_VIEW_DATA_KEY] = _smartyHelp;


            string pathExtension;
            // Picks a help image by effective language; "es-CO" shares the Spanish image and any
            // unlisted language falls back to the English one.
            switch (CurrentUserContext.GetEffectiveDefaultLanguage())
            {
                case "en":
                    pathExtension = "Images\\Masc_EN.png";
                    break;
                case "pt":
                    pathExtension = "Images\\Masc_PT.png";
                    break;
                case "cs":
                    pathExtension = "Images\\Masc_CZ.png";
                    break;
                case "es-CO":
                case "es":
                    pathExtension = "Images\\Masc_ES.png";
                    break;
                case "es-MX":
                    pathExtension = "Images\\Masc_ES-MX.png";
                    break;
                case "ca-ES":
                    pathExtension = "Images\\Masc_CA-ES.png";
                    break;
                case "de":
                    pathExtension = "Images\\Masc_DE.png";
                    break;
                default:
                    pathExtension = "Images\\Masc_EN.png";
                    break;
            }
            _smartyImage = new MVCViewImage()
            {
                Id = "Smarty2",
                Controller = this,
                Source = new StringValueWrapper(GenerateContentUrl(pathExtension)),
                Alt = new StringValueWrapper(GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.SmartyImageCaption", "Help Image")),
                IsVisible = BooleanValueWrapper.FALSE
            };
            _smartyImage.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "window.open", Arguments = args });
            ViewData[SMARTY_IMAGE_VIEW_DATA_KEY] = _smartyImage;

            // When the teaser overrides contain "Global.Widgets.HelpLinkText", the help link's
            // visibility comes from that entry's Visible value; the entry must be a
            // ResourceKeyTeaserOverride, since the "as" cast gives null otherwise.
            if (CustomSentenceResourceKeysTeaser != null && CustomSentenceResourceKeysTeaser.Keys.Cast<String>().Any() && CustomSentenceResourceKeysTeaser.Keys.Cast<String>().Any(x => x.Equals("Global.Widgets.HelpLinkText")))
            {
                HybridDictionary customSentenceResourceKeys = CustomSentenceResourceKeysTeaser;
                String key = customSentenceResourceKeys.Keys.Cast<String>().FirstOrDefault(x => x.Equals("Global.Widgets.HelpLinkText"));
                ResourceKeyTeaserOverride helpLinkTeaser = customSentenceResourceKeys[key] as ResourceKeyTeaserOverride;
                _helpLink.IsVisible = BooleanValueWrapper.FromValue((bool)helpLinkTeaser.Visible);
            }
        }

        /// <summary>
        /// Sentence keys whose elements look different in teaser mode, each mapped to its
        /// ResourceKeyTeaserOverride; null when the controller sets none.
        /// </summary>
        protected HybridDictionary CustomSentenceResourceKeysTeaser { get; set; }

        /// <summary>
        /// Empty hook called from InitializePageIdAndHelp after the help image is stored in
        /// ViewData.
        /// </summary>
        protected virtual void InitializeVideoTutorialHelp()
        {
            
        }

        protected virtual void SetCurrentLanguage(string selectedLanguage)
        {
            // Null, empty or not-allowed codes store an empty string, which
            // CallRefreshContextActionPrivate later sends as the literal "null".
            if (selectedLanguage == null || selectedLanguage.Equals(string.Empty) || !CommonCultureHelper.AllowedLanguages.ContainsKey(selectedLanguage))
            {
                STS.UserContext.CurrentUserContext.CurrentLanguage = string.Empty;
            }
            else
            {
                STS.UserContext.CurrentUserContext.CurrentLanguage = selectedLanguage;
            }
        }

        protected virtual void SetCurrentScope(string selectedScope)
        {
            // A scope not found among MvcCultureHelper.ScopeCodes by string comparison clears the
            // scope; a valid one is written only when it differs from the current value.
            if (string.IsNullOrEmpty(selectedScope) || MvcCultureHelper.ScopeCodes.FirstOrDefault(c => c.ToString() == selectedScope) == null)
            {
                STS.UserContext.CurrentUserContext.CurrentScope = null;
            }
            else
            {
                if (STS.UserContext.CurrentUserContext.CurrentScope == null || !STS.UserContext.CurrentUserContext.CurrentScope.Equals(selectedScope))
                {
                    STS.UserContext.CurrentUserContext.CurrentScope = selectedScope;
                }
            }
        }

        /// <summary>
        /// Marks the model invalid and records the error on the model; the summary is created if
        /// needed and bound to this model only when no node is bound yet, so the first model passed
        /// keeps the binding.
        /// </summary>
        public void UpdateValidationSummaryError(IMVCEntityModel model, string message)
        {
            model.IsValid = false;
            model.AddValidationMessage(new MVCViewMessage {MessageType = MessageType.Error, Text = message});

            if (_validationSumm == null)
            {
                InitializeValidationSummary();
            }

            if (ValidationSummary.ValueNode == null)
            {
                ValidationSummary.ValueNode = () => model;
            }
        }
        #endregion Protected Methods

        public virtual void InitializeElements()
        {
            // Base version only raises OnBeforeInitializeElements; overrides should call it to
            // keep that hook running.
            OnBeforeInitializeElements();
        }

        public virtual void InitializeViewActions()
        {
            
        }

        protected virtual void UpdateCurrentContextUrl()
        {
            // Joins the application path, with any trailing '/' trimmed, to GetHyperLink, e.g.
            // "/portal" and "Area/Ctrl/Index" give "/portal/Area/Ctrl/Index", while a root path
            // "/" gives "/Area/Ctrl/Index".
            _currentContextUrl = new UrlValueWrapper(string.Format("{0}/{1}", (HttpContext.Request.ApplicationPath ?? string.Empty).TrimEnd('/'), GetHyperLink()));
        }

        protected override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            base.OnActionExecuted(filterContext);

            ViewResult viewResult = filterContext.Result as ViewResult;

            // Read early because the getter creates the collection and its ViewData entry on a
            // top-level controller that has none yet.
            MVCViewJavaScriptCollection clientSideActionsCollection = ScriptActions;

            if (UseMasterPages())
            {
                string skinDomain = ConfigurationManager.AppSettings["SkinsFolder"];
                
                // A skin folder named after SiteConfigurationName must exist under SkinsFolder;
                // otherwise "Default", or "DefaultColombia" when PortalCode is exactly "Colombia",
                // is used.
                bool currentDomainExists = Directory.Exists(skinDomain + "/" + SiteConfigurationName);

                
                string siteConfigName = SiteConfigurationName;

                if(!currentDomainExists)
                {
                    siteConfigName = "Default" + (AppSettingPortalCode.Equals("Colombia") ? (AppSettingPortalCode) : string.Empty);
                }


                // A shared master with no master set uses MasterPageName as is; otherwise a
                // non-support view with no master gets "site//master", e.g. "Blue//Default".
                // Support controllers and popups get "site//master" even when a master name was
                // already set.
                if (viewResult != null && string.IsNullOrEmpty(viewResult.MasterName) && IsSharedMaster)
                {
                    viewResult.MasterName = MasterPageName;
                }
                else if (viewResult != null && string.IsNullOrEmpty(viewResult.MasterName) && !IsSupportController)
                {
                    viewResult.MasterName = siteConfigName + "//" + MasterPageName;
                }
                else if (viewResult != null && (IsSupportController || DisplayViewAsPopup.Value.GetValueOrDefault()))
                {
                    viewResult.MasterName = siteConfigName + "//" + MasterPageName;
                }
            }

            // Page-id and help elements are built only for full-page, non-popup controllers, and
            // this flag also gates rendering the page-id link on AJAX responses.
            bool shouldCalculateCustomActions = false;
            if (IsSupportController || AvoidInitializingElements)
            {
                // No need to signal this is a support controller
            }
            else if (!(DisplayViewAsPopup.Value.GetValueOrDefault()) && !AvoidInitializingElements)
            {
                shouldCalculateCustomActions = true;
                InitializePageIdAndHelp();
            }

            // Handle AJAX actions
            if (Request.IsAjaxRequest() && !this._isRequestBeingRedirected && !(filterContext.Result is JsonResult))
            {
                #region TranslationFile

                // The client-side method returns a JSON array of translation file URLs, and each
                // becomes a translator.addTranslationFile call inside one script element.
                var jScriptChangeFolder = GetTranslationClientSideResourcePath();
                MVCViewScript translationChangeFolder = null;
                var translationList = JsonConvert.DeserializeObject<List<string>>(jScriptChangeFolder);
                if (translationList != null && translationList.Count > 0)
                {
                    translationChangeFolder = new MVCViewScript();
                    string scriptFiles = string.Empty;
                    translationList.ForEach(file =>
                    {
                        scriptFiles += string.Format("translator.addTranslationFile(\"{0}\");\n", file);
                    });
                    translationChangeFolder.Text = new StringValueWrapper(scriptFiles);
                }

                #endregion TranslationFile

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    if (translationChangeFolder != null)
                        translationChangeFolder.Render(writer);

                    if (this._renderCommonAjaxElements)
                    {
                        this._validationSumm.Render(writer);
                        this._messagesPanel.Render(writer);

                        if (shouldCalculateCustomActions)
                        {
                            _pageIdLink.Render(writer);
                        }
                    }
                    if (clientSideActionsCollection != null && clientSideActionsCollection.Count > 0)
                    {
                        clientSideActionsCollection.Render(writer);
                    }
                }
            }
        }

        /// <summary>
        /// True in subclasses switches the master to "Support" and skips header widgets, spacer
        /// image and page-id and help elements.
        /// </summary>
        public virtual bool IsSupportController
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Screen codes whose translation files are loaded in addition to the included screens';
        /// none by default.
        /// </summary>
        public virtual List<string> BreadCrumbAvailabledScreenCodes()
        {
            return new List<string>();
        }

        /// <summary>
        /// Dots in the screen code, or underscores when it has no dots, become folders under
        /// Translations, with the language code and horizontal language code joined as the file
        /// name, e.g. "A.B.C" and "en" give "Translations/A/B/C/en.json". A code with neither
        /// separator gives an empty string, and a null ScreenCode throws.
        /// </summary>
        public string GetSpecificTranslationPath()
        {
            var screenCode = ScreenCode;
            var specificResourceWebPath = string.Empty;
            var language = string.Format("{0}{1}", STS.UserContext.CurrentUserContext.GetLanguageCode(),
                                          STS.UserContext.CurrentUserContext.GetHorizontalLanguageCode());
            if (screenCode.Contains("."))
            {
                specificResourceWebPath = this.StaticContentHelper.GetFileUrl(string.Format("Translations/{0}/{1}.json", screenCode.Replace('.', '/'), language));
            }
            else if (screenCode.Contains("_"))
            {
                specificResourceWebPath = this.StaticContentHelper.GetFileUrl(string.Format("Translations/{0}/{1}.json", screenCode.Replace('_', '/'), language));
            }
            return specificResourceWebPath;
        }

        /// <summary>
        /// Builds translation file URLs for each distinct included screen code and then each
        /// breadcrumb screen code using the same path rule as above, skipping empty results. The
        /// list replaces screenCodesUrls on each call and is returned as a JSON array without
        /// duplicates.
        /// </summary>
        public virtual string GetTranslationResourcePath()
        {
            // add screen code of included controllers to list
            IEnumerable<string> screenCodesList = IncludedScreenCodes.Distinct();
            screenCodesUrls = new List<string>();

            string specificResourceWebPath = string.Empty;
            string language;
            foreach (string screenCode in screenCodesList)
            {
                specificResourceWebPath = string.Empty;
                language = string.Format("{0}{1}", STS.UserContext.CurrentUserContext.GetLanguageCode(), STS.UserContext.CurrentUserContext.GetHorizontalLanguageCode());
                if (screenCode.Contains("."))
                {
                    specificResourceWebPath = this.StaticContentHelper.GetFileUrl(string.Format("Translations/{0}/{1}.json", screenCode.Replace('.', '/'), language));
                }
                else if (screenCode.Contains("_"))
                {
                    specificResourceWebPath = this.StaticContentHelper.GetFileUrl(string.Format("Translations/{0}/{1}.json", screenCode.Replace('_', '/'), language));
                }

                if (!string.IsNullOrEmpty(specificResourceWebPath)){
                    screenCodesUrls.AddIfNew(specificResourceWebPath);
                }   
            }

            // add translations for bread crumb necessary screens
            // check for language, if instead lang + cat
            foreach (string screenCode in BreadCrumbAvailabledScreenCodes())
            {
                specificResourceWebPath = string.Empty;
                if (screenCode.Contains("."))
                {
                    language = string.Format("{0}{1}", STS.UserContext.CurrentUserContext.GetLanguageCode(), STS.UserContext.CurrentUserContext.GetHorizontalLanguageCode());
                    specificResourceWebPath = this.StaticContentHelper.GetFileUrl(string.Format("Translations/{0}/{1}.json",
                                                                           screenCode.Replace('.', '/'), language));
                }
                else if (screenCode.Contains("_"))
                {
                    language = string.Format("{0}{1}", STS.UserContext.CurrentUserContext.GetLanguageCode(), STS.UserContext.CurrentUserContext.GetHorizontalLanguageCode());
                    specificResourceWebPath = this.StaticContentHelper.GetFileUrl(string.Format("Translations/{0}/{1}.json",
                                                                           screenCode.Replace('_', '/'), language));
                }

                if (!string.IsNullOrEmpty(specificResourceWebPath))
                {
                    screenCodesUrls.AddIfNew(specificResourceWebPath);
                }
            }

            return JsonHelper.JsonSerializer(screenCodesUrls.Distinct());
        }


        /// <summary>
        /// Same calculation as GetTranslationResourcePath but kept in a local list, so
        /// screenCodesUrls is untouched; OnActionExecuted calls it for AJAX responses.
        /// </summary>
        public virtual string GetTranslationClientSideResourcePath()
        {
            // add screen code of included controllers to list
            IEnumerable<string> screenCodesList = IncludedScreenCodes.Distinct();
            List<string> scriptScreenCodesUrls = new List<string>();

            string specificResourceWebPath = string.Empty;
            string language;
            foreach (string screenCode in screenCodesList)
            {
                specificResourceWebPath = string.Empty;
                language = string.Format("{0}{1}", STS.UserContext.CurrentUserContext.GetLanguageCode(), STS.UserContext.CurrentUserContext.GetHorizontalLanguageCode());
                if (screenCode.Contains("."))
                {
                    specificResourceWebPath = this.StaticContentHelper.GetFileUrl(string.Format("Translations/{0}/{1}.json", screenCode.Replace('.', '/'), language));
                }
                else if (screenCode.Contains("_"))
                {
                    specificResourceWebPath = this.StaticContentHelper.GetFileUrl(string.Format("Translations/{0}/{1}.json", screenCode.Replace('_', '/'), language));
                }

                if (!string.IsNullOrEmpty(specificResourceWebPath))
                {
                    scriptScreenCodesUrls.AddIfNew(specificResourceWebPath);
                }
            }

            // add translations for bread crumb necessary screens
            // check for language, if instead lang + cat
            foreach (string screenCode in BreadCrumbAvailabledScreenCodes())
            {
                specificResourceWebPath = string.Empty;
                if (screenCode.Contains("."))
                {
                    language = string.Format("{0}{1}", STS.UserContext.CurrentUserContext.GetLanguageCode(), STS.UserContext.CurrentUserContext.GetHorizontalLanguageCode());
                    specificResourceWebPath = this.StaticContentHelper.GetFileUrl(string.Format("Translations/{0}/{1}.json",
                                                                           screenCode.Replace('.', '/'), language));
                }
                else if (screenCode.Contains("_"))
                {
                    language = string.Format("{0}{1}", STS.UserContext.CurrentUserContext.GetLanguageCode(), STS.UserContext.CurrentUserContext.GetHorizontalLanguageCode());
                    specificResourceWebPath = this.StaticContentHelper.GetFileUrl(string.Format("Translations/{0}/{1}.json",
                                                                           screenCode.Replace('_', '/'), language));
                }

                if (!string.IsNullOrEmpty(specificResourceWebPath))
                {
                    scriptScreenCodesUrls.AddIfNew(specificResourceWebPath);
                }
            }
            return JsonHelper.JsonSerializer(scriptScreenCodesUrls.Distinct());
        }

        /// <summary>
        /// Add screen code of the component to the currently showing screen codes list
        /// </summary>
        /// <param name="sentenceCode"></param>
        public virtual void AddScreenCodeFromSentenceCode(string sentenceCode)
        {
            // Drops the last segment to get the screen code: "A_B_C_Title" gives "A.B.C" with
            // underscores turned into dots, and "A.B.C.Title" gives "A.B.C". A code with neither
            // separator adds an empty string, and AddIfNew skips codes already listed.
            if (!sentenceCode.Contains("."))
            {
                string[] splitted;
                splitted = sentenceCode.Split('_');
                string availabledScreenCodeL = string.Join(".", splitted.Take(splitted.Length - 1));
                IncludedScreenCodes.AddIfNew(availabledScreenCodeL);
                return;
            }

            if (sentenceCode.Contains("."))
            {
                string[] splitted;
                splitted = sentenceCode.Split('.');
                string availabledScreenCodeL = string.Join(".", splitted.Take(splitted.Length - 1));
                IncludedScreenCodes.AddIfNew(availabledScreenCodeL);
            }
        }

        public virtual void OnBeforeInitializeElements()
        { 
            
        }

        public virtual void OnAfterInitializeElements()
        {

        }

        /// <summary>
        /// A screen that belongs to no buyer process clears the current one; screens of a process
        /// override this to set theirs.
        /// </summary>
        public virtual void FillCurrentProcessCodeBuyerSide()
        {
            FillCurrentProcessCodeBuyerSide(null);
        }

        /// <summary>
        /// A screen that belongs to no supplier process clears the current one; screens of a
        /// process override this to set theirs.
        /// </summary>
        public virtual void FillCurrentProcessCodeSupplierSide()
        {
            FillCurrentProcessCodeSupplierSide(null);
        }

        public virtual void FillCurrentProcessCodeBuyerSide(string currentProcessCodeBuyerSide)
        {
            // Stores the value on the shared user context, so it persists for the user beyond this
            // request; the supplier-side method below works the same way.
            STS.UserContext.CurrentUserContext.CurrentProcessCodeBuyerSide = currentProcessCodeBuyerSide;
        }

        public virtual void FillCurrentProcessCodeSupplierSide(string currentProcessCodeSupplierSide)
        {
            STS.UserContext.CurrentUserContext.CurrentProcessCodeSupplierSide = currentProcessCodeSupplierSide;
        }

        protected override void OnException(ExceptionContext filterContext)
        {
            // Every exception is logged; full handling follows only while the result is still an
            // EmptyResult, the default for a new ExceptionContext.
            if (filterContext.Exception != null)
            {
                LogHelper.Instance.Error(filterContext.Exception);
            }
            //checks the action result
            if (filterContext.Result is EmptyResult)
            {
                //Checks the type of exception
                string errorUrl = TreatError(filterContext);

                // For AJAX, a mapped error URL becomes a redirect script. Otherwise the panel
                // shows one message chosen by exception type, rendered into the response before
                // the response is ended; unknown exceptions show a generic text when custom errors
                // are on and the full messages and stack trace when they are off.
                if (Request.IsAjaxRequest())
                {
                    filterContext.ExceptionHandled = true;
                    if (!string.IsNullOrEmpty(errorUrl))
                    {
                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            WriteRedirectToUrl(writer, errorUrl);
                        }
                    }
                    else
                    {
                        InitializeMessagesPanel();
                        _messagesPanel.Messages.Clear();
                        if (filterContext.Exception is HttpRequestValidationException)
                        {
                            _messagesPanel.Messages.Add(new MVCViewMessage
                            {
                                MessageType = MessageType.Warning,
                                Text = GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.ErrorPageErrorCodeREQVAL01", "The content you entered was considered potentially harmful by the platform and was refused. Please review it.")
                            });
                        }
                        else if (filterContext.Exception is ModelNotFoundException)
                        {
                            _messagesPanel.Messages.Add(new MVCViewMessage
                            {
                                MessageType = MessageType.Warning,
                                Text = GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.ModelNotFoundException", "The content of this page has expired due to a long period of inactivity, please go back and refresh your browser.")
                            });
                        }
                        else if (filterContext.Exception is LoginGUIDNotFoundException)
                        {
                            _messagesPanel.Messages.Add(new MVCViewMessage
                            {
                                MessageType = MessageType.Warning,
                                Text = GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.LoginGUIDNotFoundException", filterContext.Exception.Message)
                            });
                        }
                        else if (filterContext.Exception is DataSheetException)
                        {
                            _messagesPanel.Messages.Add(new MVCViewMessage
                            {
                                MessageType = MessageType.Warning,
                                Text = GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.DataSheetSavingException", "Please refresh your page and try again.")
                            });
                        }
                        else
                        {
                            _messagesPanel.Messages.Add(new MVCViewMessage
                            {
                                MessageType = MessageType.Error,
                                Text = filterContext.HttpContext.IsCustomErrorEnabled
                                    ? GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.ErrorPageErrorCodeGeneral", "An error has occurred. Please contact the support center.")
                                    : filterContext.Exception.GetAllMessagesAndStackTrace()
                            });
                        }

                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            _messagesPanel.Render(writer);
                        }
                        filterContext.Result = new EmptyResult();
                        filterContext.RequestContext.HttpContext.Response.End();
                    }
                }
                else
                {
                    // For full pages, a mapped URL becomes a Redirect result and the exception is
                    // marked handled. Otherwise the browser is sent to the general error page and
                    // the response is ended without marking the exception handled.
                    if (!string.IsNullOrEmpty(errorUrl))
                    {
                        filterContext.ExceptionHandled = true;
                        filterContext.Result = Redirect(errorUrl);
                    }
                    else
                    {
                        RedirectToErrorPageController(filterContext.RequestContext, filterContext.Exception);
                        filterContext.RequestContext.HttpContext.Response.End();
                    }
                }
            }

            base.OnException(filterContext);
        }

        private void RedirectToErrorPageController(RequestContext requestContext, Exception e)
        {
            Dictionary<string, object> args = new Dictionary<string, object>();
            // HttpRequestValidationException derives from HttpException, so it must be tested
            // first to get "REQ_VAL_01"; other HttpExceptions pass their message as the error
            // code.
            if (e is HttpRequestValidationException)
            {
                args.Add("ErrorCode", "REQ_VAL_01");
            }
            else if (e is HttpException)
            {
                args.Add("ErrorCode", e.Message);
            }
            else
            {
                args.Add("ErrorCode", "GENERAL");
            }

            string errorUrl = MVCHelper.CreateUrl(string.Empty, "Common", "ErrorPage", "Index", args, false);
            requestContext.HttpContext.Response.Redirect(errorUrl);
        }

        private string TreatError(ExceptionContext filterContext)
        {
            string errorUrl = null;
            // A FaultException passes its fault code name to GetErrorUrl and a
            // ModelNotFoundException uses "1009"; anything else yields null, which sends
            // OnException down its panel or error-page path.
            if (filterContext.Exception is FaultException)
            {
                string errorCode = ((FaultException)filterContext.Exception).Code.Name;
                if (!string.IsNullOrEmpty(errorCode))
                {
                    errorUrl = GetErrorUrl(errorCode, filterContext.Exception.Message, null);
                }
            }
            else if (filterContext.Exception is ModelNotFoundException)
            {
                errorUrl = GetErrorUrl("1009", filterContext.Exception.Message, null);
            }
            return errorUrl;
        }

        /// <summary>
        /// Maps an error code to an error-page URL. Codes "1002" or "ACCESS_DENIED" with a
        /// returnUrl, and "234" when ShouldTreatError is false, return an empty string, while
        /// unknown codes use the default branch with a generic message.
        /// </summary>
        private string GetErrorUrl(string errorCode, string message, string returnUrl = null)
        {
            string errorUrl = string.Empty;
            Dictionary<string, object> args = new Dictionary<string, object>();
            string errorMessage = null;
            switch (errorCode)
            {
                case "1002":
                case "ACCESS_DENIED":
                    if (string.IsNullOrEmpty(returnUrl))
                    {
                        errorUrl = MVCHelper.CreateUrl(null, "Common", "AccessErrorPage", "Index", false, true, args, false);
                    }
                    break;
                case "1007":
                    errorUrl = MVCHelper.CreateUrl(null, "Common", "CertificateErrorPage", "Index", false, true, args, false);
                    break;
                case "1001":
                    errorMessage = GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.ErrorPageObjectNotFoundException", "The object you're trying to access doesn't exist!");
                    args.Add("ErrorMessage", errorMessage);
                    errorUrl = MVCHelper.CreateUrl(null, "Common", "ErrorPage", "Index", false, true, args, false);
                    break;
                case "MORE_THAN_ONE_DOC":
                    errorMessage = GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.MoreThanOneProcedureDocumentException", "Cannot create more than one document of the same type under the same procedure");
                    args.Add("ErrorMessage", errorMessage);
                    errorUrl = MVCHelper.CreateUrl(null, "Common", "ErrorPage", "Index", false, true, args, false);
                    break;
                case "1009":
                    errorMessage = GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.ModelNotFoundException", "The content of this page has expired due to a long period of inactivity, please go back and refresh your browser.");
                    args.Add("ErrorMessage", errorMessage);
                    errorUrl = MVCHelper.CreateUrl(null, "Common", "ErrorPage", "Index", false, true, args, false);
                    break;
                case "234":
                    // Only when ShouldTreatError accepts the message is it parsed for user, table,
                    // record id and date, which go to ConcurrentUpdateErrorPage as query
                    // arguments.
                    if (ConcurrentUpdateException.ShouldTreatError(message, UserContext.CurrentUserContext))
                    {
                        args.Add("LastUpdateUserCode", ConcurrentUpdateException.GetLastUpdateUserCode(message));
                        args.Add("TableName", ConcurrentUpdateException.GetTableName(message));
                        args.Add("RegisterId", ConcurrentUpdateException.GetRegisterId(message));
                        args.Add("LastUpdateDate", ConcurrentUpdateException.GetLastUpdateDate(message));
                        errorUrl = MVCHelper.CreateUrl(null, "Common", "ConcurrentUpdateErrorPage", "Index", false, true, args, false);
                    }
                    break;
                case "TEAM_WITHOUT_DOCS":
                    errorMessage = GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.ErrorProcedureTeamWithoutDocumentsException", "Cannot create a team without documents!");
                    args.Add("ErrorMessage", errorMessage);
                    errorUrl = MVCHelper.CreateUrl(null, "Common", "ErrorPage", "Index", false, true, args, false);
                    break;
                default:
                    args.Add("ErrorMessage", GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.ErrorPageErrorCodeGeneral", "An error has occurred. Please contact the support center."));
                    //Build previous URL

                    if (Request != null && Request.Url != null)
                    {
                        // Rebuilds the current path and query without prevCtxUrl and prevCtxLbl,
                        // e.g. "?a=1&prevCtxUrl=x&b=2" gives "?a=1&b=2", and URL-encodes the
                        // result as PreviousLink; if every key is removed the link ends in "?".
                        StringBuilder previousUrl = new StringBuilder();
                        previousUrl.Append(Request.Url.AbsolutePath);

                        if (Request.QueryString != null && Request.QueryString.Keys.Count > 0)
                        {
                            previousUrl.Append("?");
                            //Remove previous content url and label keys -> Error page will write them in footer
                            foreach (var key in Request.QueryString.Keys)
                            {
                                if (!string.Equals((string)key, MVCControllerBase.PREVIOUS_CONTEXT_URL_QUERY_STRING_KEY, StringComparison.InvariantCultureIgnoreCase) &&
                                    !string.Equals((string)key, MVCControllerBase.PREVIOUS_CONTEXT_LABEL_QUERY_STRING_KEY, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // Adds '&' only when something already follows the '?', so the
                                    // first kept pair comes right after it.
                                    if (previousUrl[previousUrl.Length - 1] != '?')
                                    {
                                        previousUrl.Append("&");
                                    }
                                    previousUrl
                                        .Append(key)
                                        .Append("=")
                                        .Append(Request.QueryString[(string)key]);
                                }
                            }
                        }
                        args.Add("PreviousLink", HttpUtility.UrlEncode(previousUrl.ToString()));
                    }

                    if (!string.IsNullOrEmpty(message))
                    {
                        // Details are capped at 1000 characters so very long fault messages stay
                        // out of the error-page URL.
                        if (message.Length > 1000)
                        {
                            message = message.Substring(0, 1000);
                        }
                        args.Add("ErrorMessageDetails", message);
                    }

                    errorUrl = MVCHelper.CreateUrl(null, "Common", "ErrorPage", "Index", false, true, args, false);
                    break;
            }

            return errorUrl;
        }

        protected virtual string GetHyperLink()
        {
            return null;
        }

        protected virtual Boolean IsMvcManagement()
        {
            return false;
        }

        protected virtual Boolean DisableAccessValidation()
        {
            return false;
        }

        /// <summary>
        /// Base returns a fixed non-empty id, so the sentence fallbacks in InitializePageIdAndHelp
        /// and GetHelpURL only apply when an override returns null or empty.
        /// </summary>
        protected virtual string GetPageId()
        {
            return Guid.Empty.ToString();
        }

        public string PageId()
        {
            return GetPageId();
        }

        public virtual string GetScreenLink(string screenCode, string initAction)
        {
            return GetScreenLink(screenCode, initAction, null);
        }

        /// <summary>
        /// The first segment must name an ApplicationNamesEnum member exactly unless releaseName is
        /// given, and the code needs at least three segments. For example "X.Area.Ctrl" with
        /// "Index" gives the base path of X with "/Area/Ctrl/Index" appended.
        /// </summary>
        public virtual string GetScreenLink(string screenCode, string initAction, ApplicationNamesEnum? releaseName)
        {
            // The screen code is "Application.Area.Controller"; without a release the application
            // comes from the screen code.
            string[] parts = screenCode.Split('.');
            ApplicationNamesEnum application = releaseName ?? (ApplicationNamesEnum)Enum.Parse(typeof(ApplicationNamesEnum), parts[0]);
            return string.Format("{0}/{1}/{2}/{3}", UrlResolver.GetApplicationBasePath(application).TrimEnd('/'), parts[1], parts[2], initAction);
        }

        protected virtual string GetPackageId()
        {
            return null;
        }

        protected virtual Boolean UseMasterPages()
        {
            return true;
        }

        /// <summary>
        /// Gets the ID of the element taking in account the view elements prefix
        /// </summary>
        /// <param name="id">Element id</param>
        /// <returns>Prefixed Element id</returns>
        public string GetId(string id)
        {
            string prefix = id;
            if (UntypedModel != null)
            {
                prefix = UntypedModel.ViewElementsPrefix.Value + id;
            }
            return prefix;
        }

        /// <summary>
        /// Gets the name of the element taking in account the view elements prefix
        /// </summary>
        /// <param name="name">Element name</param>
        /// <returns>Prefixed Element name</returns>
        public string GetName(string name)
        {
            string prefix = name;
            if (UntypedModel != null)
            {
                prefix = UntypedModel.ViewElementsPrefix.Value + name;
            }
            return prefix;
        }

        /// <summary>
        /// These element-data helpers forward to the model, so they require UntypedModel to be set.
        /// </summary>
        public void AddElementData(string key, MVCViewElementData data)
        {
            UntypedModel.AddElementData(key, data);
        }

        public bool HasElementData(string elemClientId)
        {
            return UntypedModel.HasElementData(elemClientId);
        }

        public void RemoveElementData(string elemClientId)
        {
            UntypedModel.RemoveElementData(elemClientId);
        }

        public MVCViewElementData GetElementData(string elemClientId)
        {
            return UntypedModel.GetElementData(elemClientId);
        }

        /// <summary>
        /// Returns null when nothing is stored; stored data of another type throws
        /// InvalidCastException on the direct cast.
        /// </summary>
        public T GetElementData<T>(string elemClientId) where T : MVCViewElementData
        {
            MVCViewElementData data = GetElementData(elemClientId);
            if (data != null)
            {
                return (T)data;
            }
            return null;
        }

        public virtual string GetElementContextMessage(MVCViewElement elem)
        {
            return string.Empty;
        }

        /// <summary>
        /// Base versions return the sentence code itself, so "Global.Actions.Close" comes back as
        /// is; subclasses override these to supply translated text.
        /// </summary>
        public virtual string GetGlobalSentenceValue(string sentenceCode, string defaultValue)
        {
            return sentenceCode;
        }

        public virtual string GetScreenLabelSentenceValue(string sentenceCode, string defaultValue)
        {
            return sentenceCode;
        }

        public virtual string GetScreenElementLabelSentenceValue(string sentenceCode, string defaultValue)
        {
            return sentenceCode;
        }

        public virtual string GetResourceItemSentenceValue(string sentenceCode, string defaultValue)
        {
            return sentenceCode;
        }

        /// <summary>
        /// Encodes for use inside a quoted JavaScript string; no surrounding quotes are added, so
        /// callers wrap the result themselves.
        /// </summary>
        public string GetGlobalSentenceValue_JavascriptEncode(string sentenceCode, string defaultValue)
        {
            string decoded = GetGlobalSentenceValue(sentenceCode, defaultValue);
            string encoded = System.Web.HttpUtility.JavaScriptStringEncode(decoded);
            return encoded;
        }

        public string JavascriptButtonText()
        {
            return GetGlobalSentenceValue_JavascriptEncode("Global.Calendar.CalendarTitle", "Calendar");
        }
        public string JavascriptCloseText()
        {
            return GetGlobalSentenceValue_JavascriptEncode("Global.Actions.Close", "ok");
        }
        public string JavascriptPreviousText()
        {
            return GetGlobalSentenceValue_JavascriptEncode("Global.Actions.Previous", "Previous");
        }
        public string JavascriptNextText()
        {
            return GetGlobalSentenceValue_JavascriptEncode("Global.Actions.Next", "Next");
        }
        public string JavascriptTodayText()
        {
            return GetGlobalSentenceValue_JavascriptEncode("Global.Calendar.Today", "Today");
        }
        public string JavascriptWeekText()
        {
            return GetGlobalSentenceValue_JavascriptEncode("Global.Calendar.Week", "Week");
        }
        public string JavascriptPleaseWaitText()
        {
            return GetGlobalSentenceValue_JavascriptEncode("Global.Actions.PleaseWait", "Please wait...");
        }
        public string JavascriptSessionTimeoutTextFirstPart()
        {
            return GetGlobalSentenceValue_JavascriptEncode("Global.Actions.SessionTimeoutTextFirstPart", "Alert");
        }
        public string JavascriptSessionTimeoutTextSecondPart()
        {
            return GetGlobalSentenceValue_JavascriptEncode("Global.Actions.SessionTimeoutTextSecondPart", "Sorry,");
        }
        public string JavascriptSessionTimeoutTextThirdPart()
        {
            return GetGlobalSentenceValue_JavascriptEncode("Global.Actions.SessionTimeoutTextThirdPart", "User Session Expired!");
        }
        public string JavascriptSessionTimeoutTextFourthPart()
        {
            return GetGlobalSentenceValue_JavascriptEncode("Global.Actions.SessionTimeoutTextFourthPart", "Your session has expired due to inactiviy.");
        }
        public string JavascriptSessionTimeoutTextFifthPart()
        {
            return GetGlobalSentenceValue_JavascriptEncode("Global.Actions.SessionTimeoutTextFifthPart", "For security purposes we have ended your session.");
        }
        public string JavascriptSessionTimeoutTextSixthPart()
        {
            return GetGlobalSentenceValue_JavascriptEncode("Global.Actions.SessionTimeoutTextSixthPart", "Please click");
        }
        public string JavascriptSessionTimeoutTextSeventhPart()
        {
            return GetGlobalSentenceValue_JavascriptEncode("Global.Actions.SessionTimeoutTextSeventhPart", "here");
        }
        public string JavascriptSessionTimeoutTextEighthPart()
        {
            return GetGlobalSentenceValue_JavascriptEncode("Global.Actions.SessionTimeoutTextEighthPart", "to sign in again");
        }
        public string JavascriptOverflowErrorText()
        {
            return GetGlobalSentenceValue_JavascriptEncode("CommonLibrary.Common.CommonMessages.JavascriptOverflowErrorText", "One of the introduced numbers was caused an error when used for calculations such as multiplications and sums. Please review the introduced values.");
        }
        public string JavascriptCheckBoxAsButtonSelect()
        {
            return GetGlobalSentenceValue_JavascriptEncode("Global.Actions.CheckBoxAsButtonSelect", "Select");
        }
        public string JavascriptCheckBoxAsButtonSelected()
        {
            return GetGlobalSentenceValue_JavascriptEncode("Global.Actions.CheckBoxAsButtonSelected", "Selected");
        }
        /// <summary>
        /// Sunday-first English day names, used both as key suffixes and as default text for the
        /// day-name arrays below.
        /// </summary>
        string[] weekDayCodes = new string[7]{
            "Sunday", "Monday",
            "Tuesday", "Wednesday",
            "Thursday", "Friday",
            "Saturday"
        };
        public string JavascriptFirstDay()
        {
            return 1.ToString();
        }
        string[] monthCodes = new string[12]{
            "January", "February",
            "March", "April",
            "May", "June",
            "July", "August",
            "September", "October",
            "November", "December"
        };
        /// <summary>
        /// Builds a JavaScript array literal of twelve months from keys such as
        /// "Global.Calendar.MonthName_January" with English defaults; values are JavaScript-encoded
        /// so an apostrophe cannot break the single-quoted items.
        /// </summary>
        public string JavascriptMonthNames()
        {
            string fullName = "MonthName_";
            string jsArray = String.Format(
                "['{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}']",
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[0], monthCodes[0]),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[1], monthCodes[1]),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[2], monthCodes[2]),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[3], monthCodes[3]),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[4], monthCodes[4]),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[5], monthCodes[5]),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[6], monthCodes[6]),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[7], monthCodes[7]),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[8], monthCodes[8]),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[9], monthCodes[9]),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[10], monthCodes[10]),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[11], monthCodes[11]));
            return jsArray;
        }
        /// <summary>
        /// Default short names are the first three letters, e.g. "Jan", looked up under
        /// "MonthNameShort_" keys.
        /// </summary>
        public string JavascriptMonthNamesShort()
        {
            string fullName = "MonthNameShort_";
            string jsArray = String.Format(
                "['{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}']",
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[0], monthCodes[0].Substring(0, 3)),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[1], monthCodes[1].Substring(0, 3)),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[2], monthCodes[2].Substring(0, 3)),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[3], monthCodes[3].Substring(0, 3)),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[4], monthCodes[4].Substring(0, 3)),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[5], monthCodes[5].Substring(0, 3)),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[6], monthCodes[6].Substring(0, 3)),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[7], monthCodes[7].Substring(0, 3)),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[8], monthCodes[8].Substring(0, 3)),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[9], monthCodes[9].Substring(0, 3)),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[10], monthCodes[10].Substring(0, 3)),
                   GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + monthCodes[11], monthCodes[11].Substring(0, 3)));
            return jsArray;
        }
        public string JavascriptDayNames()
        {
            string fullName = "DayName_";
            string jsArray = String.Format(
                "['{0}','{1}','{2}','{3}','{4}','{5}','{6}']",
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[0], weekDayCodes[0]),
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[1], weekDayCodes[1]),
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[2], weekDayCodes[2]),
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[3], weekDayCodes[3]),
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[4], weekDayCodes[4]),
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[5], weekDayCodes[5]),
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[6], weekDayCodes[6]));
            return jsArray;
        }
        /// <summary>
        /// Short day names default to three letters, "Sun", and the Min variant below to two, "Su",
        /// each under its own key prefix.
        /// </summary>
        public string JavascriptDayNamesShort()
        {
            string fullName = "DayNameShort_";
            string jsArray = String.Format(
                "['{0}','{1}','{2}','{3}','{4}','{5}','{6}']",
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[0], weekDayCodes[0].Substring(0, 3)),
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[1], weekDayCodes[1].Substring(0, 3)),
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[2], weekDayCodes[2].Substring(0, 3)),
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[3], weekDayCodes[3].Substring(0, 3)),
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[4], weekDayCodes[4].Substring(0, 3)),
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[5], weekDayCodes[5].Substring(0, 3)),
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[6], weekDayCodes[6].Substring(0, 3)));
            return jsArray;
        }
        public string JavascriptDayNamesMin()
        {
            string fullName = "DayNameMin_";
            string jsArray = String.Format(
                "['{0}','{1}','{2}','{3}','{4}','{5}','{6}']",
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[0], weekDayCodes[0].Substring(0, 2)),
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[1], weekDayCodes[1].Substring(0, 2)),
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[2], weekDayCodes[2].Substring(0, 2)),
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[3], weekDayCodes[3].Substring(0, 2)),
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[4], weekDayCodes[4].Substring(0, 2)),
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[5], weekDayCodes[5].Substring(0, 2)),
                    GetGlobalSentenceValue_JavascriptEncode(_groupCodeDot + fullName + weekDayCodes[6], weekDayCodes[6].Substring(0, 2)));
            return jsArray;
        }
        /// <summary>
        /// These return the shared regex patterns unencoded, for embedding into client validation
        /// script.
        /// </summary>
        public string JavascriptPhoneNumberExpression()
        {
            return Fenlalio.CommonLibrary.Helpers.RegexExpressions.PhoneNumber;
        }
        public string JavascriptEmailExpression()
        {
            return Fenlalio.CommonLibrary.Helpers.RegexExpressions.Email;
        }
        public string JavascriptPasswordExpression()
        {
            return Fenlalio.CommonLibrary.Helpers.RegexExpressions.Password;
        }

        /// <summary>
        /// MVCView release name that contains resources (translations for sentences)
        /// </summary>
        public string ResourceAreaName
        {
            get;
            set;
        }

        /// <summary>
        /// ControllerType.ScreenCode
        /// </summary>
        public string ControllerFullName
        {
            // Combines the session's controller type and the screen code, e.g.
            // "{type}.{ScreenCode}"; reading it touches the session through ControllerType.
            get {
                return string.Format("{0}.{1}", ControllerType.ToString(), ScreenCode);
            }
        }

        /// <summary>
        /// Null until GetTranslationResourcePath runs, then holds that call's list of translation
        /// URLs.
        /// </summary>
        public List<string> screenCodesUrls
        {
            get;
            private set;
        }

        public bool HasCreditsToPerformAction(string action)
        {
            // Checks permission, then redirects to the error page if ErrorOnCreditAction is set;
            // that redirect ends the response, so the result is returned only when no credit error
            // is flagged.
            bool resultOk = CanPerformAction(action);
            HasErrorOnCreditAction();

            return resultOk;
        }

        public bool HasCreditsToPerformAction(string action, int multiplier)
        {
            bool resultOk = true;
            // The check runs multiplier times and &= does not short-circuit, so every call runs
            // even after a false; a multiplier of 0 returns true without any check.
            for (int i = 0; i < multiplier; i++)
            {
                resultOk &= CanPerformAction(action);
            }

            HasErrorOnCreditAction();

            return resultOk;
        }

        protected bool CanPerformAction(string action)
        {
            // Permission is asked for "ScreenCode.action" under the controller type in the current
            // company.
            string fullActionName = string.Format("{0}.{1}", ScreenCode, action);
            return CurrentUserContext.SessionResourceProvider.CanPerformAction(this, ControllerType.ToString(), fullActionName, CurrentUserContext.CurrentCompanyCode);
        }

        /// <summary>
        /// Checks every action even after one fails; an empty array returns true.
        /// </summary>
        protected bool CanPerformActions(string[] actions)
        {
            bool resultOk = true;

            foreach (string a in actions)
            {
                resultOk &= CanPerformAction(a);
            }

            return resultOk;
        }

        public void HasErrorOnCreditAction()
        {
            // Logs company, user and message, then redirects to the generic error page, because an
            // empty code falls into GetErrorUrl's default branch.
            if (ErrorOnCreditAction)
            {
                LogHelper.Instance.Error(string.Format("Company {0} User {1} got credit action error: {2}", CurrentUserContext.CurrentCompanyCode, CurrentUserContext.UserCode, ErrorMessageOnCreditAction));
                RedirectToErrorPage(string.Empty);
            }
        }

        public void SetElementVisibility(MVCViewElement elem)
        {
            CurrentUserContext.SessionResourceProvider.SetElementVisibility(elem);
        }

        public void GetServiceActionConfiguration(IList<string> actions, MVCViewElement element)
        {
            GetServiceActionConfiguration(actions, element, ControllerType.ToString(), ScreenCode);
        }

        public void GetServiceActionConfigurationWithExtraValidation(IList<string> actions, MVCViewElement element, string marketCode, string catalogUniqueName)
        {
            GetServiceActionConfiguration(actions, element, ControllerType.ToString(), ScreenCode, marketCode, catalogUniqueName);
        }

        public void GetServiceActionConfiguration(IList<string> actions, MVCViewElement element, string controllerType, string screenCode)
        {
            GetServiceActionConfiguration(actions, element, controllerType, screenCode, null, null);
        }

        /// <summary>
        /// Applies parameterization twice, first for "ControllerType.ScreenCode" and then for
        /// "All.ScreenCode", so the second pass can overwrite flags set by the first. Lookups are
        /// cached in ControllerActions, and in management screens outside the public site two named
        /// actions become disabled teasers when their feature is inactive.
        /// </summary>
        public void GetServiceActionConfiguration(IList<string> actions, MVCViewElement element, string controllerType, string screenCode, string marketCode, string catalogUniqueName)
        {
            if (actions != null && actions.Count > 0)
            {
                if (ControllerActions == null)
                {
                    ControllerActions = new Dictionary<string, Dictionary<string, ActionsElement>>();
                }

                Dictionary<string, ActionsElement> baseActions;
                string fullControllerName = string.Format("{0}.{1}", controllerType, screenCode);
                if (!ControllerActions.TryGetValue(fullControllerName, out baseActions))
                {
                    CurrentUserContext.SessionResourceProvider.ActionsParameterization.TryGetValue(fullControllerName, out baseActions);
                    ControllerActions.Add(fullControllerName, baseActions);
                }

                GetServiceActionConfigurationBaseActions(actions, element, baseActions, fullControllerName, marketCode, catalogUniqueName);

                string allControllerName = string.Format("All.{0}", screenCode);
                if (!ControllerActions.TryGetValue(allControllerName, out baseActions))
                {
                    CurrentUserContext.SessionResourceProvider.ActionsParameterization.TryGetValue(allControllerName, out baseActions);
                    ControllerActions.Add(allControllerName, baseActions);
                }

                GetServiceActionConfigurationBaseActions(actions, element, baseActions, allControllerName, marketCode, catalogUniqueName);

                if (IsMvcManagement())
                {
                    foreach (string action in actions)
                    {
                        if (!CommonSettings.InPublicSite)
                        {
                            if (action.ToLower().Equals("querybuildersample.searchbom") && !CurrentUserContext.SessionResourceProvider.QueryBuilderIsActive)
                            {
                                element.UseTeaser = true;
                                element.DisableByResource = true;
                            }

                            if (action.ToLower().Equals("toggleadvancedsearch") && !CurrentUserContext.SessionResourceProvider.AdvanceSearchIsActive)
                            {
                                element.UseTeaser = true;
                                element.DisableByResource = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Controllers whose full name contains the listed text skip all checks. For each
        /// configured action, a market filter applies only when the action lists markets and a
        /// marketCode is given; a matching market still fails when catalogUniqueName is exactly
        /// "ContratacaoExcluida".
        /// </summary>
        private void GetServiceActionConfigurationBaseActions(IList<string> actions, MVCViewElement element, Dictionary<string, ActionsElement> baseActions, string controllerFullName, string marketCode = null, string catalogUniqueName = null)
        {
            List<string> screensWithoutPermissionsVerificationsConfig = new List<string>
            {
                "WidgetRepliesForSupplier"
            };

            if (screensWithoutPermissionsVerificationsConfig.Any(n => controllerFullName.Contains(n)))
            {
                return;
            }

            if (baseActions != null)
            {
                ActionsElement actionCode = null;
                List<string> actionsWithCredits = new List<string>();
                string fullActionName;

                foreach (string action in actions)
                {
                    fullActionName = string.Format("{0}.{1}", controllerFullName, action);
                    if (baseActions.TryGetValue(fullActionName, out actionCode))
                    {
                        var marketComparison = true;
                        //Gets the market related to the action
                        if (actionCode.Markets != null && actionCode.Markets.Count > 0 && !String.IsNullOrEmpty(marketCode))
                        {
                            marketComparison = false;
                            //Checks if the market of the action is the market of the current buyer procedure. If marketcode is null it ignores this
                            foreach (MarketElement markets in actionCode.Markets)
                            {
                                if (markets.CodeSpecified && markets.Code.ToString().CompareTo(marketCode) == 0)
                                {
                                    if (!String.IsNullOrEmpty(catalogUniqueName) && (string.IsNullOrEmpty(catalogUniqueName) || catalogUniqueName.CompareTo("ContratacaoExcluida") == 0))
                                    {
                                        break;
                                    }
                                    marketComparison = true;
                                    break;
                                }
                            }
                        }

                        //Let go if it's the right market
                        if (marketComparison)
                        {
                            //Check if the action exists in the company menu
                            if (CurrentUserContext.SessionResourceProvider.CanPerformAction(this, controllerFullName, string.Format("{0}.{1}", ScreenCode, action), CurrentUserContext.CurrentCompanyCode))
                            {
                                element.UseTeaser = actionCode.UseTeaser;
                                element.UseTeaserNotEnoughCredits = false;
                                element.DisableByResource = actionCode.UseTeaser;
                                element.InvisibleByResource = !actionCode.VisibleAction;
                                
                                if (!element.DisableByResource.Value && ((actionCode.CreditQueueBasedOnAssembly != null && actionCode.CreditQueueBasedOnAssembly.Count > 0) || (actionCode.UseCreditQueue != null && actionCode.UseCreditQueue.Count > 0)))
                                {
                                    actionsWithCredits.Add(action);
                                }
                            }
                            //If not, setup the element to be disable if that's the case
                            else if (actionCode.UseTeaserWhenNoCredits)
                            {
                                element.UseTeaserNotEnoughCredits = true;
                                element.DisableByResource = true;
                            }
                            else if ((actionCode.CreditQueueBasedOnAssembly != null && actionCode.CreditQueueBasedOnAssembly.Count > 0) || (actionCode.UseCreditQueue != null && actionCode.UseCreditQueue.Count > 0))
                            {
                                actionsWithCredits.Add(action);
                            }
                        }
                    }
                }

                //Setup action credit queues
                if (actionsWithCredits.Count > 0)
                {
                    SetupConfirmCreditModal(element, actionsWithCredits);
                }
            }
        }

        /// <summary>
        /// Base throws NotImplementedException, so screens that use teasers must override this and
        /// the next method.
        /// </summary>
        public virtual string GetTeaserText()
        {
            throw new NotImplementedException();
        }

        public virtual string GetUseTeaserNotEnoughCreditsText()
        {
            throw new NotImplementedException();
        }

        public virtual void HandleAuthorizationFailed(AuthorizationContext filterContext) { }

        public void HandleAuthorizationFailed()
        {
            // Wraps the current ControllerContext so the overridable handler can be called outside
            // the authorization pipeline.
            HandleAuthorizationFailed(new AuthorizationContext(this.ControllerContext));
        }

        public StringValueWrapper GetHelpURL()
        {
            // Same help URL that InitializePageIdAndHelp builds: Common/HelpRedirect/Index with
            // the page id, or the sentence fallback when it is empty.
            string currentPageId = GetPageId();

            if (string.IsNullOrEmpty(currentPageId))
            {
                currentPageId = GetGlobalSentenceValue("Global.MvcResources.Hyperlink", "Page number ");
            }

            MVCViewArgumentCollection inputString = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "pageid", Value = new StringValueWrapper(currentPageId) } });
            StringValueWrapper locationUri = new StringValueWrapper(string.Format("{0}://{1}{2}", Request.Url.Scheme, Request.Url.DnsSafeHost, MVCHelper.CreateUrl(null, "Common", "HelpRedirect", "Index", inputString, false)));

            return locationUri;
        }

        public byte[] GetPublicImage(string imageId)
        { 
            // A new archive client is created for each call and the file bytes are returned as
            // retrieved.
            AlneDex.Archive.Client.ClientArchive client = new AlneDex.Archive.Client.ClientArchive();
            byte[] imageData = client.RetrievePublicFileData(imageId);
            return imageData;
        }

        public byte[] GetUserImageCropped(string imageId, string imageData)
        {
            byte[] croppedImageData = Fenlalio.CommonLibrary.Helpers.ImageHelper.RetrieveUserImageCropped(imageId, imageData);
            return croppedImageData;
        }


        #region Private Methods

        private void SetupConfirmCreditModal(MVCViewElement elem, IList<string> actions)
        {
            // Action names are joined with commas, e.g. ["A","B"] gives "A,B", and sent as the
            // "actions" argument to CheckCredits with the current ModelKey.
            StringValueNode actionsT = new StringValueNode(string.Join(",", actions));
            //Gets the click event pipeline of the element and add an action call that will be called before the current events
            MVCViewElementOpenDebitModalDialogTrigger ajaxCreditQueueTrigger = new MVCViewElementOpenDebitModalDialogTrigger(elem.OnClick);
            ajaxCreditQueueTrigger.ControllerName = ControllerName;
            ajaxCreditQueueTrigger.AreaName = AreaName; 

            ajaxCreditQueueTrigger.ActionName = "CheckCredits";
            ajaxCreditQueueTrigger.ModelKey = ModelKey.Value;
            ajaxCreditQueueTrigger.Arguments = new MVCViewArgumentCollection()
                                                  {
                                                      new MVCViewArgument()
                                                          {
                                                              Name = "actions",
                                                              Value = actionsT
                                                          }
                                                  };
            // The trigger is built from OnClick before the clear; afterwards it is the element's
            // only click trigger, so this order must stay.
            elem.OnClick.Clear();
            elem.OnClick.Add(ajaxCreditQueueTrigger);
        }
        #endregion

        #region Private Constants
        /// <summary>
        /// Prefix for the calendar sentence keys used by the month and day name arrays.
        /// </summary>
        private string _groupCodeDot = "Global.Calendar.";
        #endregion

        /// <summary>
        /// Collection of elements that trigger JS actions.
        /// </summary>
        private MVCViewJavaScriptCollection ScriptActions
        {
            get
            {
                MVCViewJavaScriptCollection actions;

                // An included controller uses its parent's collection, recursively up to the top
                // level, so its scripts render in the top-level controller's output; the top level
                // creates the collection once and registers it in ViewData.
                if (ParentController != null)
                {
                    actions = ParentController.ScriptActions;
                }
                else
                {
                    if (_scriptActions == null)
                    {
                        _scriptActions = new MVCViewJavaScriptCollection();
                        ViewData[JAVASCRIPT_ACTION_VIEW_DATA_KEYS] = _scriptActions;
                    }

                    actions = _scriptActions;
                }

                return actions;
            }
        }

        public void AddJavaScriptActionItem(MVCViewJavaScriptItem action)
        {
            ScriptActions.Add(action);
        }

        public virtual void AddScriptsFiles()
        { 
        }

        /// <summary>
        /// The HashSet ignores duplicate paths; the set is created on first add.
        /// </summary>
        public void AddScriptFile(string scriptPath)
        {
            if (_viewScriptFiles == null)
            {
                _viewScriptFiles = new HashSet<string>();
            }

            if (!_viewScriptFiles.Contains(scriptPath))
            {
                _viewScriptFiles.Add(scriptPath);
            }
        }

        public ICollection<string> GetScriptFiles()
        {
            // Runs the AddScriptsFiles hook on every call, so overrides should rely on
            // AddScriptFile's deduplication; returns null when no file was ever added.
            AddScriptsFiles();
            return _viewScriptFiles;
        }

        public void AddFilterItem(string filterKey, string activeFilterItemKey)
        {
            if (_filters == null)
            {
                _filters = new AlneDexFilterPluginAddItemAction();
                AddJavaScriptActionItem(_filters);
            }
            _filters.AddItem(filterKey, activeFilterItemKey);
        }

        /// <summary>
        /// Unwraps both values and uses the string overload, so neither wrapper may be null.
        /// </summary>
        public void AddFilterItem(IValueWrapper<string> filterKey, IValueWrapper<string> activeFilterItemKey)
        {
            AddFilterItem(filterKey.Value, activeFilterItemKey.Value);
        }

        public void AddElementToFilter(IValueWrapper<string> filterKey, IValueWrapper<string> filterItemKey, string elementClientId)
        {
            if (_elemsToFilter == null)
            {
                _elemsToFilter = new AlneDexFilterPluginAddElemToFilterAction();
                AddJavaScriptActionItem(_elemsToFilter);
            }
            _elemsToFilter.AddElementToFilter(filterKey.Value, filterItemKey.Value, elementClientId);
        }

        public virtual string GetTimezoneDisplayName()
        {
            TimeZoneInfo tzi = null;

            // Uses the user's time zone id when set, otherwise the server's local zone; an unknown
            // id makes FindSystemTimeZoneById throw TimeZoneNotFoundException.
            if (CurrentUserContext != null && !String.IsNullOrEmpty(CurrentUserContext.UserTimeZoneCode))
            {
                tzi = TimeZoneInfo.FindSystemTimeZoneById(CurrentUserContext.UserTimeZoneCode);
            }
            else
            {
                tzi = TimeZoneInfo.FindSystemTimeZoneById(TimeZoneInfo.Local.Id);
            }
            
            return tzi.DisplayName;
        }

        public void InitializeMessagesPanel()
        {
            // Builds the panel only once. If _messages is still null at that time, the panel gets
            // its own new collection, separate from the one Messages later creates.
            if(this._messagesPanel == null)
            {
                this._messagesPanel = new MVCViewMessagesPanel
				{
                    Id = "msgMessagesPanel",
                    Controller = this,
                    Messages = this._messages, 
                    HasFixedId = BooleanValueWrapper.TRUE 
				};

				if (this._messagesPanel.Messages == null)
				{
					this._messagesPanel.Messages = new MessageCollection();
				}
                this.ViewData[MESSAGES_PANEL_VIEW_DATA_KEY] = this._messagesPanel;
            }
        }

        protected void InitializeValidationSummary()
        {
            if (_validationSumm == null)
            {
                // Has a fixed id and registers in ViewData once; later calls keep the existing
                // instance.
                _validationSumm = new MVCViewValidationSummary()
                {
                    Id = VALIDATION_SUMMARY_PANEL_VIEW_DATA_KEY,
                    Controller = this,
                    HasFixedId = BooleanValueWrapper.TRUE,
                    ValidationErrorsMessage = GetGlobalSentenceValue("Global.Messages.ValidationErrors", "Validation errors:")
                };
                this.ViewData[VALIDATION_SUMMARY_PANEL_VIEW_DATA_KEY] = this._validationSumm;
            }
        }

        /// <summary>
        /// Adds an instance of an element to the page.
        /// This can be used to access the elements from the JS Actions
        /// </summary>
        /// <param name="elementAlias">The alias of the element</param>
        /// <param name="element">The element itself</param>
        public void AddViewElementInstance(string elementAlias, IMVCViewElement element)
        {
            // A null alias throws ArgumentNullException and an empty one
            // EmptyStringArgumentException; an existing alias is overwritten with the new element.
            if (elementAlias == null)
            {
                throw new ArgumentNullException("elementAlias");
            }

            if (elementAlias == string.Empty)
            {
                throw new EmptyStringArgumentException("elementAlias");
            }

            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (ViewElements == null)
            {
                ViewElements = new Dictionary<string, IMVCViewElement>();
                ViewElements.Add(elementAlias, element);
            }
            else
            {
                ViewElements[elementAlias] = element;
            }
        }

        /// <summary>
        /// Gets an instance of an element to the page.
        /// This can be used to access the elements from the JS Actions
        /// </summary>
        /// <param name="elementAlias">The alias of the element</param>
        /// <returns>Element if exists otherwise null</returns>
        public IMVCViewElement GetViewElementInstance(string elementAlias)
        {
            if (elementAlias == null)
            {
                throw new ArgumentNullException("elementAlias");
            }

            if (elementAlias == string.Empty)
            {
                throw new EmptyStringArgumentException("elementAlias");
            }

            IMVCViewElement element = null;
            if (ViewElements != null)
            {
                ViewElements.TryGetValue(elementAlias, out element);
            }

            return element;
        }

        /// <summary>
        /// Returns the default value when nothing is registered; an element of another type throws
        /// InvalidCastException on the cast.
        /// </summary>
        public VET GetViewElementInstance<VET>(string elementAlias) where VET : IMVCViewElement
        {
            IMVCViewElement element = GetViewElementInstance(elementAlias);
            if (element != null)
            {
                return (VET)element;
            }
            return default(VET);
        }

        public static void RenderPortalSettingsCss(HtmlHelper helper)
        {
            PortalSettingsCssItem item = new PortalSettingsCssItem();
            item.Render(helper);
        }

        public static void RenderPortalSettings(HtmlHelper helper)
        {
            SetPortalDecimalSettingsItem item = new SetPortalDecimalSettingsItem();
            item.Render(helper);
        }

        public static bool IsCCE()
        {
            // Compares case-insensitively and returns false when the setting is missing.
            return AppSettingPortalCode != null && AppSettingPortalCode.Equals("Colombia", StringComparison.InvariantCultureIgnoreCase);
        }

        #region Properties
        public string SiteConfigurationName
        {
            get
            {
                // Without a user context, the DefaultSiteConfigurationName setting is used;
                // otherwise the user's OriginalSkinCode, which may itself be null.
                if (STS.UserContext.CurrentUserContext == null)
                {
                    return System.Configuration.ConfigurationManager.AppSettings["DefaultSiteConfigurationName"];
                }
                else
                {
                    return STS.UserContext.CurrentUserContext.OriginalSkinCode;
                }
            }
        }

        /// <summary>
        /// Read from configuration on every access; when the skin folder is missing,
        /// OnActionExecuted calls Equals on it, so the setting must be present then.
        /// </summary>
        public static  string AppSettingPortalCode { get { return ConfigurationManager.AppSettings["PortalCode"]; } }

        public virtual UserContext CurrentUserContext
        {
            get
            {
                return STS.UserContext.CurrentUserContext;
            }
        }

        public bool IsPrintView
        {
            get
            {
                return _isPrintView;
            }
            set
            {
                _isPrintView = value;
            }
        }

        public bool RenderCommonAjaxElements
        {
            get
            {
                return _renderCommonAjaxElements;
            }
            set
            {
                _renderCommonAjaxElements = value;
            }
        }

        public StringValueWrapper CurrentContextUrl
        {
            get
            {
                // Computed on first read and then cached for the controller's life, so later
                // changes to GetHyperLink are not seen.
                if (_currentContextUrl == null)
                {
                    UpdateCurrentContextUrl();
                }
                return _currentContextUrl;
            }
        }

        public override MVCInstanceModelBase UntypedModel
        {
            // Every model assigned here is pointed at this controller's message collection,
            // keeping the model and panel in step.
            protected set
            {
                base.UntypedModel = value;
                if (value != null)
                {
                    value.Messages = _messages;
                }
            }
        }

        protected virtual MessageCollection Messages
        {
            get
            {
                if (_messages == null)
                {
                    _messages = new MessageCollection();
                }
                return _messages;
            }
        }

        public ControllerType ControllerType
        {
            get
            {
                ControllerType controllerType;
                // A missing session is logged with the request's header, server-variable and
                // cookie names, and LogOut is called. Otherwise the type is cached in the session
                // bag, parsed on first use from the ControllerType setting, which must name an
                // enum member.
                if( Session == null )
                {
                    string missingSessionDetails = string.Format("Url:{0}|CurrentUserContext.AdministratorMode:{1}|HttpContext.Request.Headers:{2}|HttpContext.Request.ServerVariables:{3}|HttpContext.Request.Cookies.Allkeys:{4}", Request.Url, CurrentUserContext.AdministratorMode, String.Join(",", HttpContext.Request.Headers.AllKeys), String.Join(",", HttpContext.Request.ServerVariables.AllKeys), String.Concat(HttpContext.Request.Cookies.AllKeys));
                    LogHelper.Instance.Error(missingSessionDetails);
                    LogOut();
                }
                object obj = SessionHelper.GetValueFromBag(Session, BagValueKey.ControllerType);
                if (obj == null)
                {
                    string controllerTypeAutomatic = ConfigurationManager.AppSettings["ControllerType"];
                    controllerType = (ControllerType)Enum.Parse(typeof(ControllerType), controllerTypeAutomatic);
                    SessionHelper.SetValueOnBag(Session, BagValueKey.ControllerType, controllerType);
                }
                else
                {
                    controllerType = (ControllerType)obj;
                }

                return controllerType;
            }
            set
            {
                SessionHelper.SetValueOnBag(Session, BagValueKey.ControllerType, value);
            }
        }

        public virtual string ViewName { get { return null; } }

        public virtual string ReleaseName { get { return null; } }

        public virtual string AreaName { get { return null; } }

        public virtual string ControllerName { get { return null; } }

        public virtual string ScreenCode { get { return null; } }

        public string PostBackActionName
        {
            get
            {
                return _postBackActionName;
            }
        }

        public string PostBackArguments
        {
            get
            {
                return _postBackArguments;
            }
        }
        
        public virtual bool IsQuickPreview()
        {
            // Compares the resolved master name, which is null when UseMasterPages is false, so
            // this then throws NullReferenceException.
            return MasterPageName.Equals("QuickPreview") || MasterPageName.Equals("QuickPreviewPointer");
        }

        /// <summary>
        /// Determines if this controller is included in another controller
        /// </summary>
        public bool IsIncludedController
        {
            get
            {
                return this._isIncludedController;
            }
            set
            {
                this._isIncludedController = value;
            }
        }

        public bool IsRequestBeingRedirected
        {
            get { return this._isRequestBeingRedirected; }
        }

        /// <summary>
        /// If is a content zone
        /// </summary>
        public BooleanValueWrapper IsContentZone
        {
            get { return this._isContentZone; }
        }

        protected virtual Boolean IsSharedMaster { get; set; }

        protected virtual string MasterPageName
        {
            // An explicit _masterPageName wins, then "Support" for support controllers and popups,
            // then "Default"; the result is null when master pages are off.
            get
            {
                string masterName = null;
                if (this.UseMasterPages())
                {
                    if (!string.IsNullOrEmpty(this._masterPageName))
                    {   
                        masterName = this._masterPageName;
                    }
                    else if (this.IsSupportController || this.DisplayViewAsPopup.Value.GetValueOrDefault())
                    {
                        masterName = "Support";
                    }
                    else
                    {
                        masterName = "Default";
                    }
                }
                return masterName;
            }
        }

        public BooleanValueWrapper DisplayViewAsPopup { get { return this._asPopupView; } }

        public virtual CustomList<MVCViewElement> PrintElements
        {
            get
            {
                if (_printElements == null)
                {
                    _printElements = new CustomList<MVCViewElement>();
                }
                return _printElements;
            }
        }

        public virtual Dictionary<string, IMVCViewElement> ViewElements
        {
            get
            {
                return _viewElements;
            }
            private set
            {
                _viewElements = value;
            }
        }

        public BalancePointCacheManager BalancePoints
        {
            get
            {
                if (_balancePoints == null)
                {
                    _balancePoints = new BalancePointCacheManager();
                }
                return _balancePoints;
            }
        }

        public MVCControllerBase ParentController { get; set; }

        /// <summary>
        /// Avoids the initialization of the validation summary
        /// </summary>
        public bool AvoidValidationSummary { get; set; }

        /// <summary>
        /// Avoids the initialization of the messages panel
        /// </summary>
        public bool AvoidMessagesPanel { get; set; }

        /// <summary>
        /// Avoids the initialization of elements. Used in cases like login
        /// </summary>
        public bool AvoidInitializingElements { get; set; }

        /// <summary>
        /// Avoid rendering the page. Used in cases like login
        /// </summary>
        public bool AvoidRender { get; set; }

        /// <summary>
        /// Reads and sets the node through the validation summary's delegate, so the summary must
        /// already exist; no bound node gives null.
        /// </summary>
        protected INode ValidationNode
        {
            get
            {
                if (_validationSumm.ValueNode == null)
                {
                    return null;
                }
                return _validationSumm.ValueNode();
            }
            set
            {
                _validationSumm.ValueNode = () => value;
            }
        }

        protected MVCViewValidationSummary ValidationSummary
        {
            get
            {
                return _validationSumm;
            }
        }
        public Boolean ErrorOnCreditAction { get; set; }

        public String ErrorMessageOnCreditAction { get; set; }

        public bool RunTranslator
        {
            // Reads CommonSettings.RunTranslator once and reuses that value for the rest of the
            // controller's life.
            get
            {
                if (!_runTranslator.HasValue)
                {
                    _runTranslator = CommonSettings.RunTranslator;
                }
                return _runTranslator.Value;
            }
        }

        public virtual MVCViewElementRedirectToActionTrigger GetParentItemRedirectToActionTrigger()
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> ViewCssFiles
        {
            get
            {
                return _viewCssFiles;
            }
            protected set
            {
                _viewCssFiles = value;
            }
        }
        #endregion
    }
}

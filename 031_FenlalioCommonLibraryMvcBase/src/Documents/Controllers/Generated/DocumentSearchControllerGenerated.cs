/*
 * Builds and serves a document search screen: an abstract MVC controller that lays out quick and
 * advanced search inputs, a selectable, paged result grid with per-row download and detail links,
 * and action buttons, then answers the actions those elements trigger. InitializeElements builds
 * each view element at most once, caching it in a field and in ViewData, and binds inputs to nodes
 * of Model.SearchCriteria and the grid to Model.MatchingResults. Each public action stores its raw
 * arguments in fields, runs argument hooks when model storage is on, checks credits and a
 * before-action hook, then renders the same view through a virtual method ending in Internal. The
 * model is filled from the documents service's InitDocumentSearchModel call, and page navigation
 * is left to a concrete subclass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentSearchControllerGenerated : AlneDexMVCControllerBase<DocumentSearchModel>
    {
        #region Constants

        /// <summary>
        /// Area, controller and view names are shared by the override properties and by each
        /// call-action and post-back trigger built below, so those triggers route back to this
        /// controller's own actions.
        /// </summary>
        private const string AREA_NAME = "Documents";
        private const string CONTROLLER_NAME = "DocumentSearch";
        private const string VIEW_NAME = "DocumentSearch";

        #endregion

        #region Private Fields

        /// <summary>
        /// Nullable perspective. It is set only by DocumentListGoToPage when no model is stored,
        /// and read by CreateModel and Index. Index turns null into the enum's zero value.
        /// </summary>
        private DocumentSearchPerspectiveEnum? _currentPerspective;

        #endregion

        #region Protected Fields

        /// <summary>
        /// Cached view elements. A null field means the element has not been built yet. Each
        /// Initialize method below builds its element only while the field is null, and
        /// CleanElements resets these fields so that a later InitializeElements call builds fresh
        /// elements.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewTextBox _txtQuickSearchText;

        protected MVCViewButton _btnQuickSearch;

        protected MVCViewLink _lnkShowAdvancedSearch;

        protected MVCViewTextBox _txtDescription;

        protected MVCViewTextBox _txtName;

        protected MVCViewTextBox _txtUserCode;

        protected MVCViewDateBox _dtbCreateDateFrom;

        protected MVCViewDateBox _dtbCreateDateTo;

        protected MVCViewButton _btnAdvancedSearch;

        /// <summary>
        /// Result grid bound to Model.MatchingResults. Its Id is also what GetId("grdDocumentList")
        /// resolves for the selection arguments of the delete and done buttons.
        /// </summary>
        protected MVCViewGrid _grdDocumentList;

        protected MVCViewButton _btnDeleteDocument;

        protected MVCViewButton _btnNewDocument;

        protected MVCViewButton _btnDone;

        /// <summary>
        /// Span whose text, help text and tooltip come from the perspective placeholder methods
        /// under the key "ScreenNumber", not from fixed strings.
        /// </summary>
        protected MVCViewSpan _spnScreenNumber;

        protected MVCViewLink _lnkHelp;

        #endregion

        #region Public Properties

        public override string ReleaseName { get { return "CommonLibrary"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// ScreenCode prefixes the credit codes recorded after each successful action. For example,
        /// Index records "CommonLibrary.Documents.DocumentSearch" + ".DocumentSearch.Index".
        /// InitModelInternal also passes it to GetScreenLabelSentenceValue to build the page name.
        /// </summary>
        public override string ScreenCode { get { return "CommonLibrary.Documents.DocumentSearch"; } }

        /// <summary>
        /// Receives Index's quickSearch argument before any model work, so the argument is already
        /// available when the hooks Index calls afterwards run.
        /// </summary>
        private string _indexQuickSearch;

        public string IndexQuickSearch
        {
            get { return _indexQuickSearch; }
            set { _indexQuickSearch = value; }
        }

       /// <summary>
       /// Holds the inputText argument of QuickSearchAjax. It is written before
       /// ProcessQuickSearchAjaxBoundArguments runs, so that hook can read the text the user typed.
       /// </summary>
       private string _quickSearchAjaxInputText;

        public string QuickSearchAjaxInputText
        {
            get { return _quickSearchAjaxInputText; }
            set { _quickSearchAjaxInputText = value; }
        }

       /// <summary>
       /// The advanced-search fields receive AdvancedSearchAjax's arguments. The three text values
       /// are kept as sent, and the two dates are kept only if DateTime.TryParse accepts them.
       /// </summary>
       private string _advancedSearchAjaxDescription;

        public string AdvancedSearchAjaxDescription
        {
            get { return _advancedSearchAjaxDescription; }
            set { _advancedSearchAjaxDescription = value; }
        }

       private string _advancedSearchAjaxName;

        public string AdvancedSearchAjaxName
        {
            get { return _advancedSearchAjaxName; }
            set { _advancedSearchAjaxName = value; }
        }

       private string _advancedSearchAjaxUserCode;

        public string AdvancedSearchAjaxUserCode
        {
            get { return _advancedSearchAjaxUserCode; }
            set { _advancedSearchAjaxUserCode = value; }
        }

       /// <summary>
       /// Null when the createDateFrom argument was missing, empty or not parseable as a date.
       /// Otherwise it holds the parsed value.
       /// </summary>
       private DateTime? _advancedSearchAjaxCreateDateFrom;

        public DateTime? AdvancedSearchAjaxCreateDateFrom
        {
            get { return _advancedSearchAjaxCreateDateFrom; }
            set { _advancedSearchAjaxCreateDateFrom = value; }
        }

       private DateTime? _advancedSearchAjaxCreateDateTo;

        public DateTime? AdvancedSearchAjaxCreateDateTo
        {
            get { return _advancedSearchAjaxCreateDateTo; }
            set { _advancedSearchAjaxCreateDateTo = value; }
        }

       /// <summary>
       /// Holds the documentId argument of DownloadFile. It is written before
       /// ProcessDownloadFileBoundArguments runs. The value can be null when the request omits it.
       /// </summary>
       private long? _downloadFileDocumentId;

        public long? DownloadFileDocumentId
        {
            get { return _downloadFileDocumentId; }
            set { _downloadFileDocumentId = value; }
        }

        /// <summary>
        /// Created on first request as an empty list. The same instance is returned on every later
        /// call, so anything a caller adds to it stays for the life of this controller instance.
        /// </summary>
        private List<string> availableScreenCodes;
        
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string> {};
            }
            
            return availableScreenCodes;
        }
        
        #endregion

        #region Protected Methods

        protected override bool DisableAccessValidation()
        {
            return true;
        }
        
        #endregion

        #region Private Methods

        /// <summary>
        /// Builds the form element only once, and registers it in ViewData under the same key as
        /// its Id.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Quick-search text box, built once. ValueNode is a delegate, so it re-reads
        /// Model.SearchCriteria.Value.AllWords2Search each time it is evaluated, while Value keeps
        /// the node fetched now. Model.SearchCriteria.Value must be non-null when this runs, or the
        /// property accesses throw.
        /// </summary>
        public virtual void InitializeQuickSearchTextElement()
        {
            if (_txtQuickSearchText == null)
            {
                StringValueWrapper _txtQuickSearchTextHelpTextWrapper = new StringValueWrapper ("");
                _txtQuickSearchText = new MVCViewTextBox ("CommonLibrary.Documents.DocumentSearch.txtQuickSearchText");
                _txtQuickSearchText.Controller = this;
                _txtQuickSearchText.Id = "txtQuickSearchText";
                _txtQuickSearchText.Name   = "txtQuickSearchText";
                _txtQuickSearchText.ValueNode   =   ()=> Model.SearchCriteria.Value.AllWords2Search;
                _txtQuickSearchText.HelpText = _txtQuickSearchTextHelpTextWrapper;
                _txtQuickSearchText.Title    = _txtQuickSearchTextHelpTextWrapper;
                _txtQuickSearchText.Value    = Model.SearchCriteria.Value.AllWords2Search;     

                // The node identifier carries the element name. Assigning it to the model node's
                // NodeId links the node back to "txtQuickSearchText", and its Label wrapper
                // doubles as the text of the visible label built next.
                var _txtQuickSearchTextNodeIdentifier = new MVCViewElementNodeIdentifier (Model.SearchCriteria.Value.AllWords2Search);
                _txtQuickSearchTextNodeIdentifier.Name = "txtQuickSearchText";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = _txtQuickSearchTextNodeIdentifier;
                _txtQuickSearchTextNodeIdentifier.Label  = new StringValueWrapper ("Search");
                // The label's Text is the same wrapper instance as the identifier's Label, so both
                // always show the same caption.
                var _txtQuickSearchTextLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentSearch.txtQuickSearchText")
                {Id = "QuickSearchTextLabel", Controller = this, Text = _txtQuickSearchTextNodeIdentifier.Label};

                _txtQuickSearchText.AssociatedLabel = _txtQuickSearchTextLabel ;
                ViewData["txtQuickSearchText"] = _txtQuickSearchText;
            }
        }

        public virtual void InitializeQuickSearchElement()
        {
            if (_btnQuickSearch == null)
            {
                // Help text, title and caption all share one wrapper, so setting the caption once
                // drives the tooltip and help text as well.
                StringValueWrapper _btnQuickSearchHelpTextWrapper = new StringValueWrapper ("Go");
                _btnQuickSearch = new MVCViewButton ("CommonLibrary.Documents.DocumentSearch.btnQuickSearch");
                _btnQuickSearch.Controller = this;
                _btnQuickSearch.Id = "btnQuickSearch";
                _btnQuickSearch.CssClass = "btn btn-sm btn-main";
                _btnQuickSearch.HelpText = _btnQuickSearchHelpTextWrapper;
                _btnQuickSearch.Title = _btnQuickSearchHelpTextWrapper;
                _btnQuickSearch.Text = _btnQuickSearchHelpTextWrapper;
                // The branch runs only when Text is a StringFormatValueWrapper. It then writes one
                // {Text, Value} entry per format value into the data-sentencevalues attribute,
                // using an empty string for values that have none. For example, two values where
                // the second is unset serialize as [{Text:"",Value:a},{Text:"",Value:""}].
                if (_btnQuickSearch.Text is StringFormatValueWrapper)
                {
                	var sentenceValues = new List<object>();
                	var strFmt = _btnQuickSearch.Text as StringFormatValueWrapper;
                	foreach(var strItem in strFmt.Values)
                	{
                		sentenceValues.Add(new { Text = string.Empty, Value = (strItem.HasValue ? strItem.Value : String.Empty) });
                	}
                	
                	_btnQuickSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // Clicking sends an AJAX GET to QuickSearchAjax and blocks the form while the
                // request runs. The argument name "inputText" must match QuickSearchAjax's
                // parameter for model binding to fill it.
                var btnQuickSearchActionTrigger = new MVCViewElementCallActionTrigger();
                btnQuickSearchActionTrigger.AreaName = AREA_NAME;
                btnQuickSearchActionTrigger.ControllerName = CONTROLLER_NAME;
                btnQuickSearchActionTrigger.ActionName = "QuickSearchAjax";
                btnQuickSearchActionTrigger.UseAjax = true;
                btnQuickSearchActionTrigger.BlockForm = true;
                btnQuickSearchActionTrigger.Method = HttpVerbs.Get;
                // The Element lambda reads the _txtQuickSearchText field when the argument is
                // evaluated, not now. InitializeElements therefore builds the text box first, and
                // the value is URI-encoded because it travels in a GET query string.
                btnQuickSearchActionTrigger.Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument() {Name = "inputText", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtQuickSearchText, AddEncodeUri = true}}});

                _btnQuickSearch.OnClick.Add(btnQuickSearchActionTrigger);
                ViewData["btnQuickSearch"] = _btnQuickSearch;
                // Hands the button and its action code to the base class's
                // GetServiceActionConfiguration. The codes follow the same Controller.Action form
                // that the matching action passes to HasCreditsToPerformAction.
                GetServiceActionConfiguration (new [] { "DocumentSearch.QuickSearchAjax" }, _btnQuickSearch);                
            }
        }

        public virtual void InitializeShowAdvancedSearchElement()
        {
            if (_lnkShowAdvancedSearch == null)
            {
                // OpenInNewWindow is a delegate that always returns false, so the link opens in
                // the current window.
                DelegateValueWrapper<bool> _lnkShowAdvancedSearchOpenInNewWindowWrapper = new DelegateValueWrapper<bool>(() => {return false;});
                StringValueWrapper _lnkShowAdvancedSearchHelpTextWrapper = new StringValueWrapper ("(Advanced Search)");
                _lnkShowAdvancedSearch = new MVCViewLink ("CommonLibrary.Documents.DocumentSearch.lnkShowAdvancedSearch");
                _lnkShowAdvancedSearch.Controller = this;
                _lnkShowAdvancedSearch.Id = "lnkShowAdvancedSearch";
                _lnkShowAdvancedSearch.HelpText = _lnkShowAdvancedSearchHelpTextWrapper;
                _lnkShowAdvancedSearch.Title = _lnkShowAdvancedSearchHelpTextWrapper;
                _lnkShowAdvancedSearch.Text = _lnkShowAdvancedSearchHelpTextWrapper;
                _lnkShowAdvancedSearch.OpenInNewWindow = _lnkShowAdvancedSearchOpenInNewWindowWrapper;
                if (_lnkShowAdvancedSearch.Text is StringFormatValueWrapper)
                {
                	var sentenceValues = new List<object>();
                	var strFmt = _lnkShowAdvancedSearch.Text as StringFormatValueWrapper;
                	foreach(var strItem in strFmt.Values)
                	{
                		sentenceValues.Add(new { Text = string.Empty, Value = (strItem.HasValue ? strItem.Value : String.Empty) });
                	}
                	
                	_lnkShowAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // The toggle trigger carries no arguments, which matches ToggleAdvancedSearch
                // taking no parameters.
                var lnkShowAdvancedSearchActionTrigger = new MVCViewElementCallActionTrigger();
                lnkShowAdvancedSearchActionTrigger.AreaName = AREA_NAME;
                lnkShowAdvancedSearchActionTrigger.ControllerName = CONTROLLER_NAME;
                lnkShowAdvancedSearchActionTrigger.ActionName = "ToggleAdvancedSearch";
                lnkShowAdvancedSearchActionTrigger.UseAjax = true;
                lnkShowAdvancedSearchActionTrigger.BlockForm = true;
                lnkShowAdvancedSearchActionTrigger.Method = HttpVerbs.Get;

                _lnkShowAdvancedSearch.OnClick.Add(lnkShowAdvancedSearchActionTrigger);
                ViewData["lnkShowAdvancedSearch"] = _lnkShowAdvancedSearch;
                GetServiceActionConfiguration (new [] { "DocumentSearch.ToggleAdvancedSearch" }, _lnkShowAdvancedSearch);                
            }
        }

        /// <summary>
        /// Advanced-search description box, built with the same pattern as the quick-search box but
        /// bound to SearchCriteria.Description. The "description" argument of btnAdvancedSearch
        /// reads its value.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            if (_txtDescription == null)
            {
                StringValueWrapper _txtDescriptionHelpTextWrapper = new StringValueWrapper ("");
                _txtDescription = new MVCViewTextBox ("CommonLibrary.Documents.DocumentSearch.txtDescription");
                _txtDescription.Controller = this;
                _txtDescription.Id = "txtDescription";
                _txtDescription.Name   = "txtDescription";
                _txtDescription.ValueNode   =   ()=> Model.SearchCriteria.Value.Description;
                _txtDescription.HelpText = _txtDescriptionHelpTextWrapper;
                _txtDescription.Title    = _txtDescriptionHelpTextWrapper;
                _txtDescription.Value    = Model.SearchCriteria.Value.Description;     

                var _txtDescriptionNodeIdentifier = new MVCViewElementNodeIdentifier (Model.SearchCriteria.Value.Description);
                _txtDescriptionNodeIdentifier.Name = "txtDescription";
                Model.SearchCriteria.Value.Description.NodeId = _txtDescriptionNodeIdentifier;
                _txtDescriptionNodeIdentifier.Label  = new StringValueWrapper ("File Description");
                var _txtDescriptionLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentSearch.txtDescription")
                {Id = "DescriptionLabel", Controller = this, Text = _txtDescriptionNodeIdentifier.Label};

                _txtDescription.AssociatedLabel = _txtDescriptionLabel ;
                ViewData["txtDescription"] = _txtDescription;
            }
        }

        /// <summary>
        /// Name box bound to SearchCriteria.Name. It feeds the "name" argument of
        /// btnAdvancedSearch.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if (_txtName == null)
            {
                StringValueWrapper _txtNameHelpTextWrapper = new StringValueWrapper ("");
                _txtName = new MVCViewTextBox ("CommonLibrary.Documents.DocumentSearch.txtName");
                _txtName.Controller = this;
                _txtName.Id = "txtName";
                _txtName.Name   = "txtName";
                _txtName.ValueNode   =   ()=> Model.SearchCriteria.Value.Name;
                _txtName.HelpText = _txtNameHelpTextWrapper;
                _txtName.Title    = _txtNameHelpTextWrapper;
                _txtName.Value    = Model.SearchCriteria.Value.Name;     

                var _txtNameNodeIdentifier = new MVCViewElementNodeIdentifier (Model.SearchCriteria.Value.Name);
                _txtNameNodeIdentifier.Name = "txtName";
                Model.SearchCriteria.Value.Name.NodeId = _txtNameNodeIdentifier;
                _txtNameNodeIdentifier.Label  = new StringValueWrapper ("File Name");
                var _txtNameLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentSearch.txtName")
                {Id = "NameLabel", Controller = this, Text = _txtNameNodeIdentifier.Label};

                _txtName.AssociatedLabel = _txtNameLabel ;
                ViewData["txtName"] = _txtName;
            }
        }

        /// <summary>
        /// User code box bound to SearchCriteria.UserCode and labelled "User Name". It feeds the
        /// "userCode" argument of btnAdvancedSearch.
        /// </summary>
        public virtual void InitializeUserCodeElement()
        {
            if (_txtUserCode == null)
            {
                StringValueWrapper _txtUserCodeHelpTextWrapper = new StringValueWrapper ("");
                _txtUserCode = new MVCViewTextBox ("CommonLibrary.Documents.DocumentSearch.txtUserCode");
                _txtUserCode.Controller = this;
                _txtUserCode.Id = "txtUserCode";
                _txtUserCode.Name   = "txtUserCode";
                _txtUserCode.ValueNode   =   ()=> Model.SearchCriteria.Value.UserCode;
                _txtUserCode.HelpText = _txtUserCodeHelpTextWrapper;
                _txtUserCode.Title    = _txtUserCodeHelpTextWrapper;
                _txtUserCode.Value    = Model.SearchCriteria.Value.UserCode;     

                var _txtUserCodeNodeIdentifier = new MVCViewElementNodeIdentifier (Model.SearchCriteria.Value.UserCode);
                _txtUserCodeNodeIdentifier.Name = "txtUserCode";
                Model.SearchCriteria.Value.UserCode.NodeId = _txtUserCodeNodeIdentifier;
                _txtUserCodeNodeIdentifier.Label  = new StringValueWrapper ("User Name");
                var _txtUserCodeLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentSearch.txtUserCode")
                {Id = "UserCodeLabel", Controller = this, Text = _txtUserCodeNodeIdentifier.Label};

                _txtUserCode.AssociatedLabel = _txtUserCodeLabel ;
                ViewData["txtUserCode"] = _txtUserCode;
            }
        }

        /// <summary>
        /// Lower date bound for the advanced search, bound to SearchCriteria.CreateDateFrom. Its
        /// value reaches AdvancedSearchAjax as text, and an unparseable entry becomes null there.
        /// </summary>
        public virtual void InitializeCreateDateFromElement()
        {
            if (_dtbCreateDateFrom == null)
            {
                StringValueWrapper _dtbCreateDateFromHelpTextWrapper = new StringValueWrapper ("");
                _dtbCreateDateFrom = new MVCViewDateBox ("CommonLibrary.Documents.DocumentSearch.dtbCreateDateFrom");
                _dtbCreateDateFrom.Controller = this;
                _dtbCreateDateFrom.Id = "dtbCreateDateFrom";
                _dtbCreateDateFrom.Name   = "dtbCreateDateFrom";
                _dtbCreateDateFrom.ValueNode   =   ()=> Model.SearchCriteria.Value.CreateDateFrom;
                _dtbCreateDateFrom.HelpText = _dtbCreateDateFromHelpTextWrapper;
                _dtbCreateDateFrom.Title    = _dtbCreateDateFromHelpTextWrapper;
                _dtbCreateDateFrom.Value    = Model.SearchCriteria.Value.CreateDateFrom;     

                var _dtbCreateDateFromNodeIdentifier = new MVCViewElementNodeIdentifier (Model.SearchCriteria.Value.CreateDateFrom);
                _dtbCreateDateFromNodeIdentifier.Name = "dtbCreateDateFrom";
                Model.SearchCriteria.Value.CreateDateFrom.NodeId = _dtbCreateDateFromNodeIdentifier;
                _dtbCreateDateFromNodeIdentifier.Label  = new StringValueWrapper ("Registered From");
                var _dtbCreateDateFromLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentSearch.dtbCreateDateFrom")
                {Id = "CreateDateFromLabel", Controller = this, Text = _dtbCreateDateFromNodeIdentifier.Label};

                _dtbCreateDateFrom.AssociatedLabel = _dtbCreateDateFromLabel ;
                ViewData["dtbCreateDateFrom"] = _dtbCreateDateFrom;
            }
        }

        /// <summary>
        /// Upper date bound, bound to SearchCriteria.CreateDateTo. It follows the same path as the
        /// lower bound, with the same null rule for unparseable text.
        /// </summary>
        public virtual void InitializeCreateDateToElement()
        {
            if (_dtbCreateDateTo == null)
            {
                StringValueWrapper _dtbCreateDateToHelpTextWrapper = new StringValueWrapper ("");
                _dtbCreateDateTo = new MVCViewDateBox ("CommonLibrary.Documents.DocumentSearch.dtbCreateDateTo");
                _dtbCreateDateTo.Controller = this;
                _dtbCreateDateTo.Id = "dtbCreateDateTo";
                _dtbCreateDateTo.Name   = "dtbCreateDateTo";
                _dtbCreateDateTo.ValueNode   =   ()=> Model.SearchCriteria.Value.CreateDateTo;
                _dtbCreateDateTo.HelpText = _dtbCreateDateToHelpTextWrapper;
                _dtbCreateDateTo.Title    = _dtbCreateDateToHelpTextWrapper;
                _dtbCreateDateTo.Value    = Model.SearchCriteria.Value.CreateDateTo;     

                var _dtbCreateDateToNodeIdentifier = new MVCViewElementNodeIdentifier (Model.SearchCriteria.Value.CreateDateTo);
                _dtbCreateDateToNodeIdentifier.Name = "dtbCreateDateTo";
                Model.SearchCriteria.Value.CreateDateTo.NodeId = _dtbCreateDateToNodeIdentifier;
                _dtbCreateDateToNodeIdentifier.Label  = new StringValueWrapper ("Registered To");
                var _dtbCreateDateToLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentSearch.dtbCreateDateTo")
                {Id = "CreateDateToLabel", Controller = this, Text = _dtbCreateDateToNodeIdentifier.Label};

                _dtbCreateDateTo.AssociatedLabel = _dtbCreateDateToLabel ;
                ViewData["dtbCreateDateTo"] = _dtbCreateDateTo;
            }
        }

        /// <summary>
        /// Advanced search button. Its caption "Search" also serves as its help text and title.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_btnAdvancedSearch == null)
            {
                StringValueWrapper _btnAdvancedSearchHelpTextWrapper = new StringValueWrapper ("Search");
                _btnAdvancedSearch = new MVCViewButton ("CommonLibrary.Documents.DocumentSearch.btnAdvancedSearch");
                _btnAdvancedSearch.Controller = this;
                _btnAdvancedSearch.Id = "btnAdvancedSearch";
                _btnAdvancedSearch.HelpText = _btnAdvancedSearchHelpTextWrapper;
                _btnAdvancedSearch.Title = _btnAdvancedSearchHelpTextWrapper;
                _btnAdvancedSearch.Text = _btnAdvancedSearchHelpTextWrapper;
                if (_btnAdvancedSearch.Text is StringFormatValueWrapper)
                {
                	var sentenceValues = new List<object>();
                	var strFmt = _btnAdvancedSearch.Text as StringFormatValueWrapper;
                	foreach(var strItem in strFmt.Values)
                	{
                		sentenceValues.Add(new { Text = string.Empty, Value = (strItem.HasValue ? strItem.Value : String.Empty) });
                	}
                	
                	_btnAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                var btnAdvancedSearchActionTrigger = new MVCViewElementCallActionTrigger();
                btnAdvancedSearchActionTrigger.AreaName = AREA_NAME;
                btnAdvancedSearchActionTrigger.ControllerName = CONTROLLER_NAME;
                btnAdvancedSearchActionTrigger.ActionName = "AdvancedSearchAjax";
                btnAdvancedSearchActionTrigger.UseAjax = true;
                btnAdvancedSearchActionTrigger.BlockForm = true;
                btnAdvancedSearchActionTrigger.Method = HttpVerbs.Get;
                // Five arguments, each read from its element when clicked and URI-encoded. Their
                // names must match AdvancedSearchAjax's parameters one for one. The dates travel
                // as text, and AdvancedSearchAjax parses them.
                btnAdvancedSearchActionTrigger.Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument() {Name = "description", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtDescription, AddEncodeUri = true}}, new MVCViewArgument() {Name = "name", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtName, AddEncodeUri = true}}, new MVCViewArgument() {Name = "userCode", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtUserCode, AddEncodeUri = true}}, new MVCViewArgument() {Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue() {Element = () => _dtbCreateDateFrom, AddEncodeUri = true}}, new MVCViewArgument() {Name = "createDateTo", Value = new MVCViewFormElementArgumentValue() {Element = () => _dtbCreateDateTo, AddEncodeUri = true}}});

                _btnAdvancedSearch.OnClick.Add(btnAdvancedSearchActionTrigger);
                ViewData["btnAdvancedSearch"] = _btnAdvancedSearch;
                GetServiceActionConfiguration (new [] { "DocumentSearch.AdvancedSearchAjax" }, _btnAdvancedSearch);                
            }
        }

        /// <summary>
        /// Result grid, built once. It is bound to Model.MatchingResults, selectable with multiple
        /// selection, and fed by a row creator that builds the cells of each result row.
        /// </summary>
        public virtual void InitializeDocumentListElement()
        {
            if (_grdDocumentList == null)
            {
                StringValueWrapper _grdDocumentListHelpTextWrapper = new StringValueWrapper ("");
                _grdDocumentList = new MVCViewGrid ("CommonLibrary.Documents.DocumentSearch.grdDocumentList");
                _grdDocumentList.Controller = this;
                _grdDocumentList.Id = "grdDocumentList";
                _grdDocumentList.ValueNode   =   ()=> Model.MatchingResults;
                _grdDocumentList.HelpText = _grdDocumentListHelpTextWrapper;
                _grdDocumentList.Title    = _grdDocumentListHelpTextWrapper;
                _grdDocumentList.TableCssClass = "FenlalioGrid";
                _grdDocumentList.IsSelectable = true;
                _grdDocumentList.IsMultiSelection = true;
                 #region Pagination Support For DocumentList
                 // A numbered paginator is added only when results exist. It is built from the
                 // node's child count and its more-children flag, and its post-back trigger
                 // targets DocumentListGoToPage. When Value is null the grid has no paginator at
                 // all.
                 if(Model.MatchingResults.Value != null) {
            		MVCViewNumberedPaginatorGrid grdDocumentListPaginatorGrid = new MVCViewNumberedPaginatorGrid(Model.MatchingResults.Value.ChildNodesCount, Model.MatchingResults.Value.HasMoreChildNodes, _grdDocumentList);
                	grdDocumentListPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                	grdDocumentListPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                	grdDocumentListPaginatorGrid.PostBackTrigger.ActionName = "DocumentListGoToPage";
                    grdDocumentListPaginatorGrid.PostBackTrigger.ControllerName = CONTROLLER_NAME;

                	_grdDocumentList.Paginators.Add(grdDocumentListPaginatorGrid);
                 }
                 
                 #endregion

                // There are seven header columns, and each has ordering switched off. The
                // empty-titled check column takes 5% of the width. The data cells built below
                // point back to these columns through HeaderId.
                var checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                checkHeaderColumn.Id    = "grdDocumentList_thCheck";
                checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
                checkHeaderColumn.DisplayOrderBy = false;
                checkHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                _grdDocumentList.HeaderColumns.Add(checkHeaderColumn);
                var descriptionHeaderColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentSearch.grdDocumentList_tdDescription");
                descriptionHeaderColumn.Id    = "grdDocumentList_thDescription";
                descriptionHeaderColumn.Text = new StringValueWrapper("File Description");
                descriptionHeaderColumn.DisplayOrderBy = false;
                _grdDocumentList.HeaderColumns.Add(descriptionHeaderColumn);
                var nameHeaderColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentSearch.grdDocumentList_tdName");
                nameHeaderColumn.Id    = "grdDocumentList_thName";
                nameHeaderColumn.Text = new StringValueWrapper("File Name");
                nameHeaderColumn.DisplayOrderBy = false;
                _grdDocumentList.HeaderColumns.Add(nameHeaderColumn);
                var userCodeHeaderColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentSearch.grdDocumentList_tdUserCode");
                userCodeHeaderColumn.Id    = "grdDocumentList_thUserCode";
                userCodeHeaderColumn.Text = new StringValueWrapper("User Code");
                userCodeHeaderColumn.DisplayOrderBy = false;
                _grdDocumentList.HeaderColumns.Add(userCodeHeaderColumn);
                var uploadedDateTimeHeaderColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentSearch.grdDocumentList_tdUploadedDateTime");
                uploadedDateTimeHeaderColumn.Id    = "grdDocumentList_thUploadedDateTime";
                uploadedDateTimeHeaderColumn.Text = new StringValueWrapper("Uploaded DateTime");
                uploadedDateTimeHeaderColumn.DisplayOrderBy = false;
                _grdDocumentList.HeaderColumns.Add(uploadedDateTimeHeaderColumn);
                var downloadHeaderColumn = new MVCViewGridHeaderColumn();
                downloadHeaderColumn.Id    = "grdDocumentList_thDownload";
                downloadHeaderColumn.Text = new StringValueWrapper("");
                // Visibility is tri-state. When DisplayViewAsPopup is null the result is null;
                // otherwise it is the negation. So true hides the column, false shows it, and null
                // leaves the decision open. Download and detail therefore appear only outside
                // popup mode.
                downloadHeaderColumn.IsVisible = new DelegateValueWrapper<bool?> (() => (Model.DisplayViewAsPopup.Value == null ? (bool?)null : !(Model.DisplayViewAsPopup.Value ?? false)));
                downloadHeaderColumn.DisplayOrderBy = false;
                _grdDocumentList.HeaderColumns.Add(downloadHeaderColumn);
                var detailHeaderColumn = new MVCViewGridHeaderColumn();
                detailHeaderColumn.Id    = "grdDocumentList_thDetail";
                detailHeaderColumn.Text = new StringValueWrapper("");
                detailHeaderColumn.IsVisible = new DelegateValueWrapper<bool?> (() => (Model.DisplayViewAsPopup.Value == null ? (bool?)null : !(Model.DisplayViewAsPopup.Value ?? false)));
                detailHeaderColumn.DisplayOrderBy = false;
                _grdDocumentList.HeaderColumns.Add(detailHeaderColumn);

                // The row creator is called once per result node with its row index. Per-element
                // Ids append that index, so row 3's checkbox becomes "grdDocumentList_chkCheck_3".
                // The column Ids themselves repeat across rows.
                _grdDocumentList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocumentSearchQueryResultSetModelValueNode, DocumentSearchQueryResultSetModel> (Model.MatchingResults,
                (rowIdxDocumentList, item) => 
                {
                    var grdDocumentListRow = new MVCViewGridRow(this._grdDocumentList, rowIdxDocumentList);
                    grdDocumentListRow.Controller = this;
                    // Each row copies the grid's IsVisible value, so hiding the grid also hides
                    // every row it builds.
                    grdDocumentListRow.IsVisible = _grdDocumentList.IsVisible;
                    var grdDocumentListTdCheck = new MVCViewGridColumn(grdDocumentListRow);
                    grdDocumentListTdCheck.Id    = "grdDocumentList_tdCheck";
                    grdDocumentListTdCheck.HeaderId = "grdDocumentList_thCheck";
                    grdDocumentListTdCheck.CssClass = "GridSelectionCell";
                    grdDocumentListRow.Columns.Add(grdDocumentListTdCheck);
                    MVCViewCheckBox grdDocumentList_chkCheck_ElementCtl  = new MVCViewCheckBox ();                         
                    grdDocumentList_chkCheck_ElementCtl.Id = $"grdDocumentList_chkCheck_{rowIdxDocumentList}";
                    grdDocumentList_chkCheck_ElementCtl.Name          = "grdDocumentList_chkCheck";
                    grdDocumentList_chkCheck_ElementCtl.IsVisible     = BooleanValueWrapper.TRUE;
                    // The checkbox is pre-checked when SelectedIds has a value and one of its
                    // nodes equals the row's document Id. For example, with SelectedIds {5, 9},
                    // the row whose Id is 9 renders checked.
                    grdDocumentList_chkCheck_ElementCtl.IsChecked     = Model.SelectedIds.HasValue && 
                                                                        Model.SelectedIds.Value.Any(obj=>obj.Value.Equals(item.Value.Id.Value));
                    grdDocumentList_chkCheck_ElementCtl.Controller = this;
                    grdDocumentListTdCheck.Elements.Add(grdDocumentList_chkCheck_ElementCtl);
                    // The hidden field carries the row's document Id node. Each row's field shares
                    // the Name "grdDocumentList_hdfRowValue", while its Id is made unique by the
                    // row index.
                    MVCViewHidden grdDocumentList_tdCheck_chkCheck_hdfRowValue = new MVCViewHidden ();
                    grdDocumentList_tdCheck_chkCheck_hdfRowValue.Id = $"grdDocumentList_tdCheck_{rowIdxDocumentList}_chkCheck_hdfRowValue";
                    grdDocumentList_tdCheck_chkCheck_hdfRowValue.Name = "grdDocumentList_hdfRowValue";
                    grdDocumentList_tdCheck_chkCheck_hdfRowValue.Value = item.Value.Id;
                    grdDocumentList_tdCheck_chkCheck_hdfRowValue.Controller = this;
                    grdDocumentListTdCheck.Elements.Add(grdDocumentList_tdCheck_chkCheck_hdfRowValue);
                    var grdDocumentListtdDescription = new MVCViewGridColumn(grdDocumentListRow);
                    grdDocumentListtdDescription.Id    = "grdDocumentListtd_thDescription";
                    grdDocumentListtdDescription.HeaderId = "grdDocumentList_thDescription";
                    grdDocumentListRow.Columns.Add(grdDocumentListtdDescription);
                    // Cell contents come from virtual per-cell methods, so a subclass can change
                    // how a single cell renders without touching the row layout.
                    var spnMatchingResultDescription = InitializeMatchingResultDescriptionElement(grdDocumentListtdDescription, item, rowIdxDocumentList);
                    grdDocumentListtdDescription.Elements.Add(spnMatchingResultDescription);
                    var grdDocumentListtdName = new MVCViewGridColumn(grdDocumentListRow);
                    grdDocumentListtdName.Id    = "grdDocumentListtd_thName";
                    grdDocumentListtdName.HeaderId = "grdDocumentList_thName";
                    grdDocumentListRow.Columns.Add(grdDocumentListtdName);
                    var spnMatchingResultName = InitializeMatchingResultNameElement(grdDocumentListtdName, item, rowIdxDocumentList);
                    grdDocumentListtdName.Elements.Add(spnMatchingResultName);
                    var grdDocumentListtdUserCode = new MVCViewGridColumn(grdDocumentListRow);
                    grdDocumentListtdUserCode.Id    = "grdDocumentListtd_thUserCode";
                    grdDocumentListtdUserCode.HeaderId = "grdDocumentList_thUserCode";
                    grdDocumentListRow.Columns.Add(grdDocumentListtdUserCode);
                    var spnMatchingResultUserCode = InitializeMatchingResultUserCodeElement(grdDocumentListtdUserCode, item, rowIdxDocumentList);
                    grdDocumentListtdUserCode.Elements.Add(spnMatchingResultUserCode);
                    var grdDocumentListtdUploadedDateTime = new MVCViewGridColumn(grdDocumentListRow);
                    grdDocumentListtdUploadedDateTime.Id    = "grdDocumentListtd_thUploadedDateTime";
                    grdDocumentListtdUploadedDateTime.HeaderId = "grdDocumentList_thUploadedDateTime";
                    grdDocumentListRow.Columns.Add(grdDocumentListtdUploadedDateTime);
                    var dtmbMatchingResultUploadedDateTime = InitializeMatchingResultUploadedDateTimeElement(grdDocumentListtdUploadedDateTime, item, rowIdxDocumentList);
                    grdDocumentListtdUploadedDateTime.Elements.Add(dtmbMatchingResultUploadedDateTime);
                    var grdDocumentListtdDownload = new MVCViewGridColumn(grdDocumentListRow);
                    grdDocumentListtdDownload.Id    = "grdDocumentListtd_thDownload";
                    grdDocumentListtdDownload.HeaderId = "grdDocumentList_thDownload";
                    // Download and detail cells use the same tri-state visibility rule as their
                    // headers, so a header and its cells hide together.
                    grdDocumentListtdDownload.IsVisible = new DelegateValueWrapper<bool?> (() => (Model.DisplayViewAsPopup.Value == null ? (bool?)null : !(Model.DisplayViewAsPopup.Value ?? false)));
                    grdDocumentListRow.Columns.Add(grdDocumentListtdDownload);
                    var lnkDownloadLink = InitializeDownloadLinkElement(grdDocumentListtdDownload, item, rowIdxDocumentList);
                    grdDocumentListtdDownload.Elements.Add(lnkDownloadLink);
                    var grdDocumentListtdDetail = new MVCViewGridColumn(grdDocumentListRow);
                    grdDocumentListtdDetail.Id    = "grdDocumentListtd_thDetail";
                    grdDocumentListtdDetail.HeaderId = "grdDocumentList_thDetail";
                    grdDocumentListtdDetail.IsVisible = new DelegateValueWrapper<bool?> (() => (Model.DisplayViewAsPopup.Value == null ? (bool?)null : !(Model.DisplayViewAsPopup.Value ?? false)));
                    grdDocumentListRow.Columns.Add(grdDocumentListtdDetail);
                    var lnkDetailLink = InitializeDetailLinkElement(grdDocumentListtdDetail, item, rowIdxDocumentList);
                    grdDocumentListtdDetail.Elements.Add(lnkDetailLink);
                    return grdDocumentListRow;
                }); 
                // The grid's node identifier is attached only when MatchingResults exists and is
                // enabled. A disabled result node is left without a link back to the grid.
                if (!ReferenceEquals(Model.MatchingResults, null) && Model.MatchingResults.IsEnabled)
                {
                    var grdDocumentList = new MVCViewElementNodeIdentifier(Model.MatchingResults);
                    grdDocumentList.Name = "grdDocumentList";
                    Model.MatchingResults.NodeId = grdDocumentList;
                }
                ViewData["grdDocumentList"] = _grdDocumentList;
                }
        }

        /// <summary>
        /// Builds the description span for one row. Its Text is null when the row or its
        /// description has no value. Alt carries the row's FileId. A node identifier named with the
        /// row index is attached only to an existing, enabled description node.
        /// </summary>
        public virtual MVCViewSpan InitializeMatchingResultDescriptionElement(MVCViewElement descriptionColumn, DocumentSearchQueryResultSetModelValueNode item, int rowIdxDocumentList)
        {
            var spnMatchingResultDescription = new MVCViewSpan();
            spnMatchingResultDescription.Controller = this;
            spnMatchingResultDescription.Id = $"grdDocumentList_tdDescription_spnMatchingResultDescription_{rowIdxDocumentList}";
            spnMatchingResultDescription.ValueNode   =   ()=> item.Value.Description;
            spnMatchingResultDescription.Text = ((item.HasValue && item.Value.Description.HasValue) ? item.Value.Description : null);
            spnMatchingResultDescription.Alt = item.Value.FileId;
            spnMatchingResultDescription.ParentElement = descriptionColumn;
            if (spnMatchingResultDescription.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var strFmt = spnMatchingResultDescription.Text as StringFormatValueWrapper;
                foreach(var strItem in strFmt.Values)
                {
                    sentenceValues.Add(new { Text = string.Empty, Value = (strItem.HasValue ? strItem.Value : String.Empty) });
                }
                
                spnMatchingResultDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            if (item.HasValue && !ReferenceEquals(item.Value.Description, null) && item.Value.Description.IsEnabled)
            {
                var spnMatchingResultDescriptionNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
                spnMatchingResultDescriptionNodeIdentifier.Name = $"grdDocumentList_tdDescription_spnMatchingResultDescription_{rowIdxDocumentList}";
                item.Value.Description.NodeId = spnMatchingResultDescriptionNodeIdentifier;
            }
            return spnMatchingResultDescription;
        }

        /// <summary>
        /// Name cell with the same rules as the description cell. Text is null without a value, Alt
        /// is the FileId, and the node link is made only for an enabled node.
        /// </summary>
        public virtual MVCViewSpan InitializeMatchingResultNameElement(MVCViewElement nameColumn, DocumentSearchQueryResultSetModelValueNode item, int rowIdxDocumentList)
        {
            var spnMatchingResultName = new MVCViewSpan();
            spnMatchingResultName.Controller = this;
            spnMatchingResultName.Id = $"grdDocumentList_tdName_spnMatchingResultName_{rowIdxDocumentList}";
            spnMatchingResultName.ValueNode   =   ()=> item.Value.Name;
            spnMatchingResultName.Text = ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null);
            spnMatchingResultName.Alt = item.Value.FileId;
            spnMatchingResultName.ParentElement = nameColumn;
            if (spnMatchingResultName.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var strFmt = spnMatchingResultName.Text as StringFormatValueWrapper;
                foreach(var strItem in strFmt.Values)
                {
                    sentenceValues.Add(new { Text = string.Empty, Value = (strItem.HasValue ? strItem.Value : String.Empty) });
                }
                
                spnMatchingResultName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            if (item.HasValue && !ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled)
            {
                var spnMatchingResultNameNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                spnMatchingResultNameNodeIdentifier.Name = $"grdDocumentList_tdName_spnMatchingResultName_{rowIdxDocumentList}";
                item.Value.Name.NodeId = spnMatchingResultNameNodeIdentifier;
            }
            return spnMatchingResultName;
        }

        /// <summary>
        /// User code cell. It follows the description rules, except that no Alt value is set.
        /// </summary>
        public virtual MVCViewSpan InitializeMatchingResultUserCodeElement(MVCViewElement userCodeColumn, DocumentSearchQueryResultSetModelValueNode item, int rowIdxDocumentList)
        {
            var spnMatchingResultUserCode = new MVCViewSpan();
            spnMatchingResultUserCode.Controller = this;
            spnMatchingResultUserCode.Id = $"grdDocumentList_tdUserCode_spnMatchingResultUserCode_{rowIdxDocumentList}";
            spnMatchingResultUserCode.ValueNode   =   ()=> item.Value.UserCode;
            spnMatchingResultUserCode.Text = ((item.HasValue && item.Value.UserCode.HasValue) ? item.Value.UserCode : null);
            spnMatchingResultUserCode.ParentElement = userCodeColumn;
            if (spnMatchingResultUserCode.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var strFmt = spnMatchingResultUserCode.Text as StringFormatValueWrapper;
                foreach(var strItem in strFmt.Values)
                {
                    sentenceValues.Add(new { Text = string.Empty, Value = (strItem.HasValue ? strItem.Value : String.Empty) });
                }
                
                spnMatchingResultUserCode.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            if (item.HasValue && !ReferenceEquals(item.Value.UserCode, null) && item.Value.UserCode.IsEnabled)
            {
                var spnMatchingResultUserCodeNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.UserCode);
                spnMatchingResultUserCodeNodeIdentifier.Name = $"grdDocumentList_tdUserCode_spnMatchingResultUserCode_{rowIdxDocumentList}";
                item.Value.UserCode.NodeId = spnMatchingResultUserCodeNodeIdentifier;
            }
            return spnMatchingResultUserCode;
        }

        /// <summary>
        /// Disabled date-time box showing the upload time of one row. Id and Name both take the row
        /// index. ValidateWorkingHours is computed once here by the base class with the key
        /// "item_UploadedDateTime" and wrapped as a fixed boolean.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMatchingResultUploadedDateTimeElement(MVCViewElement uploadedDateTimeColumn, DocumentSearchQueryResultSetModelValueNode item, int rowIdxDocumentList)
        {
            var dtmbMatchingResultUploadedDateTimeHelpTextWrapper = new StringValueWrapper  ("");
            var dtmbMatchingResultUploadedDateTime = new MVCViewDateTimeBox("CommonLibrary.Documents.DocumentSearch.dtmbMatchingResultUploadedDateTime@");
            dtmbMatchingResultUploadedDateTime.Controller = this;
            dtmbMatchingResultUploadedDateTime.Id = $"dtmbMatchingResultUploadedDateTime_{rowIdxDocumentList}";
            dtmbMatchingResultUploadedDateTime.Name   = $"dtmbMatchingResultUploadedDateTime_{rowIdxDocumentList}";
            dtmbMatchingResultUploadedDateTime.ValueNode   =   ()=> item.Value.UploadedDateTime;
            dtmbMatchingResultUploadedDateTime.IsEnabled = false;
            dtmbMatchingResultUploadedDateTime.ParentElement = uploadedDateTimeColumn;
            dtmbMatchingResultUploadedDateTime.HelpText = dtmbMatchingResultUploadedDateTimeHelpTextWrapper;
            dtmbMatchingResultUploadedDateTime.Title    = dtmbMatchingResultUploadedDateTimeHelpTextWrapper;
            dtmbMatchingResultUploadedDateTime.Value    = item.Value.UploadedDateTime;     
            dtmbMatchingResultUploadedDateTime.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbMatchingResultUploadedDateTime, "item_UploadedDateTime"));
            if (item.HasValue && !ReferenceEquals(item.Value.UploadedDateTime, null) && item.Value.UploadedDateTime.IsEnabled)
            {
                var dtmbMatchingResultUploadedDateTimeNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.UploadedDateTime);
                // The node identifier name adds a "_txt_" segment, for example
                // "dtmbMatchingResultUploadedDateTime_txt_2" for row 2. It therefore differs from
                // the element's own Id.
                dtmbMatchingResultUploadedDateTimeNodeIdentifier.Name = $"dtmbMatchingResultUploadedDateTime_txt_{rowIdxDocumentList}";
                item.Value.UploadedDateTime.NodeId = dtmbMatchingResultUploadedDateTimeNodeIdentifier;
            }
            return dtmbMatchingResultUploadedDateTime;
        }

        /// <summary>
        /// Per-row download link. Clicking sends an AJAX GET to DownloadFile. Its documentId comes
        /// straight from the row's Id node rather than from a form element.
        /// </summary>
        public virtual MVCViewLink InitializeDownloadLinkElement(MVCViewElement downloadColumn, DocumentSearchQueryResultSetModelValueNode item, int rowIdxDocumentList)
        {
            var lnkDownloadLinkHelpTextWrapper = new StringValueWrapper  ("Download");
            var lnkDownloadLink = new MVCViewLink("CommonLibrary.Documents.DocumentSearch.grdDocumentList_tdDownload_lnkDownloadLink@");
            lnkDownloadLink.Controller = this;
            lnkDownloadLink.Id = $"grdDocumentList_tdDownload_lnkDownloadLink_{rowIdxDocumentList}";
            lnkDownloadLink.ParentElement = downloadColumn;
            lnkDownloadLink.HelpText = lnkDownloadLinkHelpTextWrapper;
            lnkDownloadLink.Title    = lnkDownloadLinkHelpTextWrapper;
            lnkDownloadLink.Text = lnkDownloadLinkHelpTextWrapper;
            DelegateValueWrapper<bool> lnkDownloadLinkOpenInNewWindowWrapper = new DelegateValueWrapper<bool>(() => {return false;});
            lnkDownloadLink.OpenInNewWindow = lnkDownloadLinkOpenInNewWindowWrapper;
            if (lnkDownloadLink.Text is StringFormatValueWrapper)
            {
            	var sentenceValues = new List<object>();
            	var strFmt = lnkDownloadLink.Text as StringFormatValueWrapper;
            	foreach(var strItem in strFmt.Values)
            	{
            		sentenceValues.Add(new { Text = string.Empty, Value = (strItem.HasValue ? strItem.Value : String.Empty) });
            	}
            	
            	lnkDownloadLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            var lnkDownloadLinkActionTrigger = new MVCViewElementCallActionTrigger();
            lnkDownloadLinkActionTrigger.AreaName = AREA_NAME;
            lnkDownloadLinkActionTrigger.ControllerName = CONTROLLER_NAME;
            lnkDownloadLinkActionTrigger.ActionName = "DownloadFile";
            lnkDownloadLinkActionTrigger.UseAjax = true;
            lnkDownloadLinkActionTrigger.BlockForm = true;
            lnkDownloadLinkActionTrigger.Method = HttpVerbs.Get;
            lnkDownloadLinkActionTrigger.Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument() {Name = "documentId", Value = item.Value.Id}});

            lnkDownloadLink.OnClick.Add(lnkDownloadLinkActionTrigger);
            GetServiceActionConfiguration (new [] { "DocumentSearch.DownloadFile" }, lnkDownloadLink);            
            return lnkDownloadLink;
        }

        /// <summary>
        /// Per-row detail link. It redirects to DocumentDisplay.Index in this area and passes the
        /// row's document Id together with the model's buyer and supplier process codes.
        /// </summary>
        public virtual MVCViewLink InitializeDetailLinkElement(MVCViewElement detailColumn, DocumentSearchQueryResultSetModelValueNode item, int rowIdxDocumentList)
        {
            var lnkDetailLinkHelpTextWrapper = new StringValueWrapper  ("Detail");
            var lnkDetailLink = new MVCViewLink("CommonLibrary.Documents.DocumentSearch.grdDocumentList_tdDetail_lnkDetailLink@");
            lnkDetailLink.Controller = this;
            lnkDetailLink.Id = $"grdDocumentList_tdDetail_lnkDetailLink_{rowIdxDocumentList}";
            lnkDetailLink.ParentElement = detailColumn;
            lnkDetailLink.HelpText = lnkDetailLinkHelpTextWrapper;
            lnkDetailLink.Title    = lnkDetailLinkHelpTextWrapper;
            lnkDetailLink.Text = lnkDetailLinkHelpTextWrapper;
            DelegateValueWrapper<bool> lnkDetailLinkOpenInNewWindowWrapper = new DelegateValueWrapper<bool>(() => {return false;});
            lnkDetailLink.OpenInNewWindow = lnkDetailLinkOpenInNewWindowWrapper;
            if (lnkDetailLink.Text is StringFormatValueWrapper)
            {
            	var sentenceValues = new List<object>();
            	var strFmt = lnkDetailLink.Text as StringFormatValueWrapper;
            	foreach(var strItem in strFmt.Values)
            	{
            		sentenceValues.Add(new { Text = string.Empty, Value = (strItem.HasValue ? strItem.Value : String.Empty) });
            	}
            	
            	lnkDetailLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            #region when user clicks on DetailLink call DocumentDisplay.Index
            lnkDetailLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {Controller = this, AreaName = AREA_NAME, ControllerName = "DocumentDisplay", ActionName = "Index", Arguments  = new MVCViewArgumentCollection(new [] {new MVCViewArgument () { Name = "documentId", Value = item.Value.Id},new MVCViewArgument () { Name = "processCodeBuyer", Value = Model.ProcessCodeBuyer},new MVCViewArgument () { Name = "processCodeSupplier", Value = Model.ProcessCodeSupplier}})});
            #endregion
            GetServiceActionConfiguration (new [] { "DocumentDisplay.Index" }, lnkDetailLink);                
            return lnkDetailLink;
        }

        /// <summary>
        /// Delete button. It is shown only outside popup mode, using the tri-state rule of the
        /// download column.
        /// </summary>
        public virtual void InitializeDeleteDocumentElement()
        {
            if (_btnDeleteDocument == null)
            {
                StringValueWrapper _btnDeleteDocumentHelpTextWrapper = new StringValueWrapper ("Delete");
                _btnDeleteDocument = new MVCViewButton ("CommonLibrary.Documents.DocumentSearch.btnDeleteDocument");
                _btnDeleteDocument.Controller = this;
                _btnDeleteDocument.Id = "btnDeleteDocument";
                _btnDeleteDocument.IsVisible = new DelegateValueWrapper<bool?> (() => (Model.DisplayViewAsPopup.Value == null ? (bool?)null : !(Model.DisplayViewAsPopup.Value ?? false)));
                _btnDeleteDocument.HelpText = _btnDeleteDocumentHelpTextWrapper;
                _btnDeleteDocument.Title = _btnDeleteDocumentHelpTextWrapper;
                _btnDeleteDocument.Text = _btnDeleteDocumentHelpTextWrapper;
                if (_btnDeleteDocument.Text is StringFormatValueWrapper)
                {
                	var sentenceValues = new List<object>();
                	var strFmt = _btnDeleteDocument.Text as StringFormatValueWrapper;
                	foreach(var strItem in strFmt.Values)
                	{
                		sentenceValues.Add(new { Text = string.Empty, Value = (strItem.HasValue ? strItem.Value : String.Empty) });
                	}
                	
                	_btnDeleteDocument.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                var btnDeleteDocumentActionTrigger = new MVCViewElementCallActionTrigger();
                btnDeleteDocumentActionTrigger.AreaName = AREA_NAME;
                btnDeleteDocumentActionTrigger.ControllerName = CONTROLLER_NAME;
                btnDeleteDocumentActionTrigger.ActionName = "DeleteDocuments";
                btnDeleteDocumentActionTrigger.UseAjax = true;
                btnDeleteDocumentActionTrigger.BlockForm = true;
                btnDeleteDocumentActionTrigger.Method = HttpVerbs.Post;
                // The selection argument collects the checked rows of the grid resolved by
                // GetId("grdDocumentList"). It is posted as grdDocumentListSelection, which
                // DeleteDocuments parses into Model.SelectedIds.
                btnDeleteDocumentActionTrigger.Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument() {Name = "grdDocumentListSelection", Value = new MVCViewSelectionArgumentValue() {GridId = GetId("grdDocumentList"), MultiSelection = true}}});

                _btnDeleteDocument.OnClick.Add(btnDeleteDocumentActionTrigger);
                ViewData["btnDeleteDocument"] = _btnDeleteDocument;
                GetServiceActionConfiguration (new [] { "DocumentSearch.DeleteDocuments" }, _btnDeleteDocument);                
            }
        }

        /// <summary>
        /// New-document button. Its visibility is the opposite of the delete button's: true shows
        /// it, false hides it, and null stays null. It opens a popup for
        /// DocumentAlternateUpload.SingleInclude.
        /// </summary>
        public virtual void InitializeNewDocumentElement()
        {
            if (_btnNewDocument == null)
            {
                StringValueWrapper _btnNewDocumentHelpTextWrapper = new StringValueWrapper ("Add new Documents");
                _btnNewDocument = new MVCViewButton ("CommonLibrary.Documents.DocumentSearch.btnNewDocument");
                _btnNewDocument.Controller = this;
                _btnNewDocument.Id = "btnNewDocument";
                _btnNewDocument.IsVisible = new DelegateValueWrapper<bool?> (() => (Model.DisplayViewAsPopup.Value == null ? (bool?)null : (Model.DisplayViewAsPopup.Value ?? false)));
                _btnNewDocument.HelpText = _btnNewDocumentHelpTextWrapper;
                _btnNewDocument.Title = _btnNewDocumentHelpTextWrapper;
                _btnNewDocument.Text = _btnNewDocumentHelpTextWrapper;
                if (_btnNewDocument.Text is StringFormatValueWrapper)
                {
                	var sentenceValues = new List<object>();
                	var strFmt = _btnNewDocument.Text as StringFormatValueWrapper;
                	foreach(var strItem in strFmt.Values)
                	{
                		sentenceValues.Add(new { Text = string.Empty, Value = (strItem.HasValue ? strItem.Value : String.Empty) });
                	}
                	
                	_btnNewDocument.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // The popup is 750 by 550, scrollable and resizable. It receives the model's
                // CallBackUrl as its callBackUrl argument.
                _btnNewDocument.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {
                AreaName = AREA_NAME, 
                ControllerName = "DocumentAlternateUpload",
                ActionName = "SingleInclude",
                PopupWidth = 750,
                PopupHeight = 550,
                ShowScrollBars = true,
                PopupResizable = true, Arguments  = new MVCViewArgumentCollection(new [] {new MVCViewArgument () { Name = "callBackUrl", Value = Model.CallBackUrl}})});
                ViewData["btnNewDocument"] = _btnNewDocument;
                GetServiceActionConfiguration (new [] { "DocumentAlternateUpload.SingleInclude" }, _btnNewDocument);                
            }
        }

        /// <summary>
        /// Done button. It is visible exactly when DisplayViewAsPopup is true, passes null through
        /// unchanged, and posts the current grid selection to CloseWindow.
        /// </summary>
        public virtual void InitializeDoneElement()
        {
            if (_btnDone == null)
            {
                StringValueWrapper _btnDoneHelpTextWrapper = new StringValueWrapper ("Done");
                _btnDone = new MVCViewButton ("CommonLibrary.Documents.DocumentSearch.btnDone");
                _btnDone.Controller = this;
                _btnDone.Id = "btnDone";
                _btnDone.IsVisible = new DelegateValueWrapper<bool?> (() => Model.DisplayViewAsPopup.Value);
                _btnDone.HelpText = _btnDoneHelpTextWrapper;
                _btnDone.Title = _btnDoneHelpTextWrapper;
                _btnDone.Text = _btnDoneHelpTextWrapper;
                if (_btnDone.Text is StringFormatValueWrapper)
                {
                	var sentenceValues = new List<object>();
                	var strFmt = _btnDone.Text as StringFormatValueWrapper;
                	foreach(var strItem in strFmt.Values)
                	{
                		sentenceValues.Add(new { Text = string.Empty, Value = (strItem.HasValue ? strItem.Value : String.Empty) });
                	}
                	
                	_btnDone.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                var btnDoneActionTrigger = new MVCViewElementCallActionTrigger();
                btnDoneActionTrigger.AreaName = AREA_NAME;
                btnDoneActionTrigger.ControllerName = CONTROLLER_NAME;
                btnDoneActionTrigger.ActionName = "CloseWindow";
                btnDoneActionTrigger.UseAjax = true;
                btnDoneActionTrigger.BlockForm = true;
                btnDoneActionTrigger.Method = HttpVerbs.Post;
                btnDoneActionTrigger.Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument() {Name = "grdDocumentListSelection", Value = new MVCViewSelectionArgumentValue() {GridId = GetId("grdDocumentList"), MultiSelection = true}}});

                _btnDone.OnClick.Add(btnDoneActionTrigger);
                ViewData["btnDone"] = _btnDone;
                GetServiceActionConfiguration (new [] { "DocumentSearch.CloseWindow" }, _btnDone);                
            }
        }

        /// <summary>
        /// Screen number span. Help text, tooltip and text are all looked up by perspective. For
        /// any perspective other than Default the three lookups return null.
        /// </summary>
        public virtual void InitializeScreenNumberElement()
        {
            if (_spnScreenNumber == null)
            {
                _spnScreenNumber = new MVCViewSpan();
                _spnScreenNumber.Controller = this;
                _spnScreenNumber.Id = "spnScreenNumber";
                _spnScreenNumber.HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber");
                _spnScreenNumber.Title = InitializePerspectivePlaceholderToolTip("ScreenNumber");
                _spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                ViewData["spnScreenNumber"] = _spnScreenNumber;
            }
        }

        /// <summary>
        /// Help link. It redirects to Help.Index in the "Common" area instead of this controller's
        /// area, and carries no arguments.
        /// </summary>
        public virtual void InitializeHelpElement()
        {
            if (_lnkHelp == null)
            {
                DelegateValueWrapper<bool> _lnkHelpOpenInNewWindowWrapper = new DelegateValueWrapper<bool>(() => {return false;});
                StringValueWrapper _lnkHelpHelpTextWrapper = new StringValueWrapper ("Help");
                _lnkHelp = new MVCViewLink ("CommonLibrary.Documents.DocumentSearch.lnkHelp");
                _lnkHelp.Controller = this;
                _lnkHelp.Id = "lnkHelp";
                _lnkHelp.HelpText = _lnkHelpHelpTextWrapper;
                _lnkHelp.Title = _lnkHelpHelpTextWrapper;
                _lnkHelp.Text = _lnkHelpHelpTextWrapper;
                _lnkHelp.OpenInNewWindow = _lnkHelpOpenInNewWindowWrapper;
                if (_lnkHelp.Text is StringFormatValueWrapper)
                {
                	var sentenceValues = new List<object>();
                	var strFmt = _lnkHelp.Text as StringFormatValueWrapper;
                	foreach(var strItem in strFmt.Values)
                	{
                		sentenceValues.Add(new { Text = string.Empty, Value = (strItem.HasValue ? strItem.Value : String.Empty) });
                	}
                	
                	_lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                #region when user clicks on lnkHelp call Help.Index
                _lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {Controller = this, AreaName = "Common", ControllerName = "Help", ActionName = "Index"});
                #endregion
                ViewData["lnkHelp"] = _lnkHelp;
                GetServiceActionConfiguration (new [] { "Help.Index" }, _lnkHelp);                
            }
        }

        /// <summary>
        /// The base elements are built first, then this screen's elements. Text boxes come before
        /// the buttons whose arguments read them, and the grid before the buttons that send its
        /// selection. OnAfterInitializeElements runs last so it sees every element. Repeat calls
        /// rebuild nothing that is still cached.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();
            InitializeScreenNumberElement();
            InitializeHelpElement();
            InitializeQuickSearchTextElement();
            InitializeQuickSearchElement();
            InitializeShowAdvancedSearchElement();
            InitializeDescriptionElement();
            InitializeNameElement();
            InitializeUserCodeElement();
            InitializeCreateDateFromElement();
            InitializeCreateDateToElement();
            InitializeAdvancedSearchElement();
            InitializeDocumentListElement();
            InitializeDeleteDocumentElement();
            InitializeNewDocumentElement();
            InitializeDoneElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns a value only for the Default perspective with the key "ScreenNumber". In that
        /// case it also sets the element's sentence code when an element is given. Any other key or
        /// perspective returns null, so the span has no text.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> retVal = null;
            var currentPerspective = Model.CurrentPerspective;
            switch (currentPerspective)
            {
                case DocumentSearchPerspectiveEnum.Default:
                {
                    switch (key)
                    {
                        case "ScreenNumber":
                            retVal = new StringValueWrapper("TBD");
                            if (element != null)
                            {
                                element.SetSentenceCode("CommonLibrary.Documents.DocumentSearch.Default_ScreenNumber");
                            }

                            break;
                    }
                }

                    break;

            }

            return retVal;
        }

        /// <summary>
        /// Help text lookup. Default with "ScreenNumber" gives an empty string, and every other
        /// combination returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> retVal = null;
            var currentPerspective = Model.CurrentPerspective;
            switch (currentPerspective)
            {
                case DocumentSearchPerspectiveEnum.Default:
                {
                    switch (key)
                    {
                        case "ScreenNumber":
                            retVal = new StringValueWrapper("");
                            break;
                    }
                }

                    break;

            }

            return retVal;
        }

        /// <summary>
        /// Tooltip lookup that follows the help text rules: an empty string for Default with
        /// "ScreenNumber", and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> retVal = null;
            var currentPerspective = Model.CurrentPerspective;
            switch (currentPerspective)
            {
                case DocumentSearchPerspectiveEnum.Default:
                {
                    switch (key)
                    {
                        case "ScreenNumber":
                            retVal = new StringValueWrapper("");
                            break;
                    }
                }

                    break;

            }

            return retVal;
        }

        /// <summary>
        /// Clears the cached element fields listed below, so that the matching Initialize methods
        /// build fresh elements and re-register them in ViewData on their next call.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
                        
            _txtQuickSearchText = null;
                        
            _btnQuickSearch = null;
                        
            _lnkShowAdvancedSearch = null;
                        
            _txtDescription = null;
                        
            _txtName = null;
                        
            _txtUserCode = null;
                        
            _dtbCreateDateFrom = null;
                        
            _dtbCreateDateTo = null;
                        
            _btnAdvancedSearch = null;
                        
            _btnDeleteDocument = null;
                        
            _btnNewDocument = null;
                        
            _btnDone = null;
                        
            _spnScreenNumber = null;
                        
            _lnkHelp = null;
            
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Empty at this level. Index calls it after InitializeModelAttributes and
        /// ProcessIndexBoundArguments, and before UpdateCurrentContextUrl.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
            
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {

            
                
        }
                        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            
        }
                    
        private void MainFormExtensibleAttributesUpdate()
        {
            
        }
                    
        /// <summary>
        /// Creates a model for the Index init action using the stored perspective. That perspective
        /// is null unless DocumentListGoToPage set it.
        /// </summary>
        protected override DocumentSearchModel CreateModel()
        {
            return new DocumentSearchModel(DocumentSearchInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Stores the query argument first. With model storage enabled, it then replaces the model
        /// and runs the attribute, argument, default-value and context-URL steps in that order,
        /// before the credit check decides what to render.
        /// </summary>
        [AcceptVerbs (HttpVerbs.Get)]
        public ActionResult Index(string quickSearch)
        {
        	_indexQuickSearch = quickSearch;
            if (ModelStorageEnabled)
    		{
    			BeforeModelInstanciation();
                // A null stored perspective becomes the enum's zero value here. The model
                // constructor therefore always receives a concrete perspective.
                Model = new DocumentSearchModel(DocumentSearchInitActionEnum.Index, _currentPerspective.HasValue ? ((DocumentSearchPerspectiveEnum)_currentPerspective) : 0); 
                AfterModelInstanciation();

                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();

            // Without enough credits, or when the before-action hook refuses, a message is added.
            // Only non-AJAX requests then get the full view. AJAX requests receive the EmptyResult
            // set above.
            if (HasCreditsToPerformAction("DocumentSearch.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");

                    if (IsActionSuccesful())
                    {
                        // Credit is recorded only after the after-action hook has run and
                        // IsActionSuccesful reports success.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode+".DocumentSearch.Index", "DocumentSearch", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }


            return result;
        }

        /// <summary>
        /// Loads model data through InitModel first. If that started a redirect, an empty result is
        /// returned so no view is rendered over it. AvoidInitializingElements can skip building
        /// elements and view actions.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
        	InitModel();
        	if(IsRequestBeingRedirected == true) {
        		return new EmptyResult();
        	}
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// Builds a relative link that includes the perspective name. With the Default perspective
        /// the enum formats by name, giving "Documents/DocumentSearch/Index?Perspective=Default".
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyper = new StringBuilder();
            hyper.Append("Documents/DocumentSearch/Index");
            hyper.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
            return hyper.ToString();
        }

		/// <summary>
		/// Returns null when there is no model or when its init action is anything other than
		/// Index.
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyper = null;
			
			if(Model != null) {
				switch(Model.InitAction) {
				           	case DocumentSearchInitActionEnum.Index: hyper = GetIndexHyperLink(); break;
				}
			}
			
			return hyper;
		}

		/// <summary>
		/// The Default perspective and the no-model case both give the same fixed page id. Any
		/// other perspective leaves it null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			
			if(Model != null) {
				switch(Model.CurrentPerspective) {
				       			case DocumentSearchPerspectiveEnum.Default: pageId = "77000561"; break;
				}
			} else {
				pageId = "77000561";
			}
			
			return pageId;
		}
		
		/// <summary>
		/// Unlike GetPageId, a missing model yields null here. Only the Default perspective gets a
		/// package id.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			
			if(Model != null) {
				switch(Model.CurrentPerspective) {
				       			case DocumentSearchPerspectiveEnum.Default: packageId = "documents.77000561"; break;
				}
			}
			
			return packageId;
		}
					[AcceptVerbs (HttpVerbs.Get)]
		public ActionResult QuickSearchAjax(string inputText)
		{
		// The text is stored before the hooks run. Unlike Index, no new model is created, so with
		// storage enabled the action works on the model already present.
		_quickSearchAjaxInputText = inputText;
            if (ModelStorageEnabled)
    		{
    			ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("DocumentSearch.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentSearch.QuickSearchAjax", "DocumentSearch", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }


        return result;
		}				

		/// <summary>
		/// Rebuilds elements and view actions, then renders the view again. Because elements are
		/// cached, only fields that were cleared are actually rebuilt.
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
        }
        		
					/// <summary>
					/// Takes no arguments and, unlike the other AJAX actions, runs no argument hook
					/// and does not update the context URL. It goes straight to the credit check.
					/// </summary>
					[AcceptVerbs (HttpVerbs.Get)]
		public ActionResult ToggleAdvancedSearch()
		{
			ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("DocumentSearch.ToggleAdvancedSearch"))
            {
                if (ExecuteBeforeActionMetaAction("ToggleAdvancedSearch"))
                {
                    result = ToggleAdvancedSearchInternal();
                    ExecuteAfterActionMetaAction("ToggleAdvancedSearch");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentSearch.ToggleAdvancedSearch", "DocumentSearch", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ToggleAdvancedSearch");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }


        return result;
		}				

		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

					[AcceptVerbs (HttpVerbs.Get)]
		public ActionResult AdvancedSearchAjax(string description, string name, string userCode, string createDateFrom, string createDateTo)
		{
		_advancedSearchAjaxDescription = description;
		_advancedSearchAjaxName = name;
		_advancedSearchAjaxUserCode = userCode;
		// DateTime.TryParse uses the current culture. A null, empty or unreadable value makes
		// TryParse return false, so the stored bound becomes null instead of an exception being
		// thrown.
		DateTime createDateFromLocalized;
                if (DateTime.TryParse(createDateFrom, out createDateFromLocalized))
            {
                _advancedSearchAjaxCreateDateFrom = createDateFromLocalized;
            }
            else
            {
                _advancedSearchAjaxCreateDateFrom = null;
            }
		DateTime createDateToLocalized;
                if (DateTime.TryParse(createDateTo, out createDateToLocalized))
            {
                _advancedSearchAjaxCreateDateTo = createDateToLocalized;
            }
            else
            {
                _advancedSearchAjaxCreateDateTo = null;
            }
            if (ModelStorageEnabled)
    		{
    			ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("DocumentSearch.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentSearch.AdvancedSearchAjax", "DocumentSearch", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }


        return result;
		}				

		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
        }
        		
					/// <summary>
					/// POST action that receives the grid selection. The selection is copied into
					/// Model.SelectedIds only while model storage is enabled, before the credit
					/// check runs.
					/// </summary>
					[AcceptVerbs (HttpVerbs.Post)]
		public ActionResult DeleteDocuments(string grdDocumentListSelection)
		{
			if (ModelStorageEnabled)
    		{
    			ProcessDeleteDocumentsSelectionArguments(grdDocumentListSelection);
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("DocumentSearch.DeleteDocuments"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteDocuments"))
                {
                    result = DeleteDocumentsInternal();
                    ExecuteAfterActionMetaAction("DeleteDocuments");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentSearch.DeleteDocuments", "DocumentSearch", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteDocuments");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }


        return result;
		}				

		protected virtual ActionResult DeleteDocumentsInternal()
		{
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

        /// <summary>
        /// Parses the posted selection string through ParseGridSelection and replaces SelectedIds
        /// with the result. The checkboxes of the next render are checked against that set.
        /// </summary>
        protected virtual void ProcessDeleteDocumentsSelectionArguments(string grdDocumentListSelection)
        {
            Model.SelectedIds.SetValueFromSelectionList(ParseGridSelection(grdDocumentListSelection));
        }
        		
					[AcceptVerbs (HttpVerbs.Get)]
		public ActionResult DownloadFile(long? documentId)
		{
		// The id arrives as nullable, so a request without documentId stores null instead of
		// failing model binding.
		_downloadFileDocumentId = documentId;
            if (ModelStorageEnabled)
    		{
    			ProcessDownloadFileBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("DocumentSearch.DownloadFile"))
            {
                if (ExecuteBeforeActionMetaAction("DownloadFile"))
                {
                    result = DownloadFileInternal();
                    ExecuteAfterActionMetaAction("DownloadFile");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentSearch.DownloadFile", "DocumentSearch", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadFile");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }


        return result;
		}				

		protected virtual ActionResult DownloadFileInternal()
		{
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

        protected virtual void ProcessDownloadFileBoundArguments()
        {
        }
        		
					/// <summary>
					/// Mirrors DeleteDocuments. It copies the posted selection into SelectedIds
					/// when storage is enabled, then goes through the same credit and hook checks.
					/// </summary>
					[AcceptVerbs (HttpVerbs.Post)]
		public ActionResult CloseWindow(string grdDocumentListSelection)
		{
			if (ModelStorageEnabled)
    		{
    			ProcessCloseWindowSelectionArguments(grdDocumentListSelection);
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("DocumentSearch.CloseWindow"))
            {
                if (ExecuteBeforeActionMetaAction("CloseWindow"))
                {
                    result = CloseWindowInternal();
                    ExecuteAfterActionMetaAction("CloseWindow");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentSearch.CloseWindow", "DocumentSearch", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CloseWindow");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }


        return result;
		}				

		protected virtual ActionResult CloseWindowInternal()
		{
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

        protected virtual void ProcessCloseWindowSelectionArguments(string grdDocumentListSelection)
        {
            Model.SelectedIds.SetValueFromSelectionList(ParseGridSelection(grdDocumentListSelection));
        }
        				           /// <summary>
        				           /// When no model is stored, the posted perspective is saved
        				           /// first and the init service call is suppressed.
        				           /// InitializeModel then builds the model, and CreateModel reads
        				           /// that perspective. The selection is applied afterwards, so
        				           /// Model must exist at that point by either route.
        				           /// </summary>
        				           [AcceptVerbs (HttpVerbs.Post)]
			public ActionResult DocumentListGoToPage(int startIdx, int endIdx, int pageNumber, System.Nullable<DocumentSearchPerspectiveEnum> currentPerspective, System.Nullable<DocumentSearchInitActionEnum> currentInitAction, string grdDocumentListSelection)
            {
                if (!ModelStorageEnabled && Model == null)
				{
					_currentPerspective = currentPerspective;
 					AvoidCallingInitTransaction = true;
 				}
  				if (!ModelStorageEnabled && Model == null)
				{
 					InitializeModel();
 				}
                Model.SelectedIds.SetValueFromSelectionList(ParseGridSelection(grdDocumentListSelection));
                return DocumentListGoToPageInternal(startIdx, endIdx, pageNumber);
            }			

            /// <summary>
            /// Implemented by the concrete controller: shows the requested page of the DocumentList grid.
            /// </summary>
            protected abstract ActionResult DocumentListGoToPageInternal(int startIdx, int endIdx, int pageNumber);

				/// <summary>
				/// Reached through the grid's ordering route. At this level it returns an empty
				/// result unless a subclass overrides the internal method, and each header column
				/// has ordering switched off.
				/// </summary>
				[AcceptVerbs (HttpVerbs.Get)]
			public ActionResult DocumentListOrderBy(string columnId, string sort, string grdDocumentListSelection)
			{
				return DocumentListOrderByInternal(columnId, sort, grdDocumentListSelection);
			}			

				protected virtual ActionResult DocumentListOrderByInternal(string columnId, string sort, string grdDocumentListSelection)
				{
					return new EmptyResult();
				}
		
       /// <summary>
       /// Skipped when AvoidCallingInitTransaction is set, as DocumentListGoToPage does. Otherwise
       /// it asks the documents service for the initial model data, fills the model, and sets the
       /// page name.
       /// </summary>
       protected override void InitModelInternal()
        {
        	if(!AvoidCallingInitTransaction)
        	{
	            var resp = default(InitDocumentSearchModelResponseMessage);
	            // The service client sits in a using block, so it is disposed as soon as the
	            // response has been received, even if the call throws.
	            using (var svcProxy = new DocumentsServiceClient())
	            {
	                var req = new InitDocumentSearchModelRequestMessage(CurrentUserContext);
	                FillInitModelRequestMessage(req);
	                resp = svcProxy.InitDocumentSearchModel(req);
	            }
	
	            FillModel(resp);
	            				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "DocumentSearch"));
        	}
        }
        
		/// <summary>
		/// Copies each part of the response into the model only when the response carries it. Both
		/// Value and OriginalValue are set for each part. An empty or missing result list leaves
		/// the current MatchingResults untouched. OnAfterFillModel runs last.
		/// </summary>
		protected virtual void FillModel(InitDocumentSearchModelResponseMessage resp)
		{
			if (resp.MatchingResults != null && resp.MatchingResults.Count > 0)
				{
					Model.MatchingResults.Value = DocumentsModelsAdapter.Transform (Model.MatchingResults.Value, resp.MatchingResults);
					Model.MatchingResults.OriginalValue = Model.MatchingResults.Value;
				}
				if (resp.SearchCriteria != null)
				{
					Model.SearchCriteria.Value = DocumentsModelsAdapter.Transform (Model.SearchCriteria.Value, resp.SearchCriteria);
					Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
				}
				// A nullable flag. It is copied only when the response holds a value, so null
				// keeps the model's current setting.
				if(resp.DisplayAdvancedParams.HasValue)
				{
					Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
					Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
				}
				// Builds a new selection node holding one Int64ValueNode per returned id. For
				// example, ids {4, 7} produce two child nodes in that order.
				if (resp.SelectedIds != null && resp.SelectedIds.Count > 0)
				{
					Model.SelectedIds.Value = new NodeBase<Int64ValueNode>();
					Model.SelectedIds.OriginalValue = Model.SelectedIds.Value;
					foreach (var selectedIdsItem in resp.SelectedIds.Items)
					{
						Model.SelectedIds.Value.AddChildNode(new Int64ValueNode(selectedIdsItem));
					}
				}
				if(resp.ProcessCodeBuyer != null)
				{
					Model.ProcessCodeBuyer.Value = resp.ProcessCodeBuyer;
					Model.ProcessCodeBuyer.OriginalValue = Model.ProcessCodeBuyer.Value;  
				}
				if(resp.ProcessCodeSupplier != null)
				{
					Model.ProcessCodeSupplier.Value = resp.ProcessCodeSupplier;
					Model.ProcessCodeSupplier.OriginalValue = Model.ProcessCodeSupplier.Value;  
				}
            OnAfterFillModel();
		}

        /// <summary>
        /// Tells the service which init action is running. For Index the enum's name, "Index", is
        /// sent, and other init actions leave the field as it is.
        /// </summary>
        protected virtual void FillInitModelRequestMessage (InitDocumentSearchModelRequestMessage req)
        {
            if (Model.InitAction == DocumentSearchInitActionEnum.Index)
            {
                req.ControllerInitActionName = DocumentSearchInitActionEnum.Index.ToString();
            }
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using AttributeList=System.Collections.Generic.List<System.Attribute>;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{

    public abstract partial class FileExtensionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementBulkActionModel>
    {

        // Delete

        /// <summary>
        /// Gets the hyperlink value for the 'Delete' page command.
        /// </summary>
        /// <returns>The hyperlink value if configured, otherwise an empty string.</returns>
        protected virtual string GetDeleteHyperLink()
        {
            // The link is relative, with no leading slash, and it always targets the Delete
            // action. Free-text values are URL-encoded so '&' or '=' in them cannot change the
            // query.
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Documents/FileExtensionManagementBulkAction/Delete");
                hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The Perspective pair has already opened the query string with '?', so every later
            // pair must be joined with '&'. The flag starts false and is only ever set to false,
            // so each check below always appends '&'.
            bool firstParameter = false;
                        // Each criterion is emitted only when both the SearchCriteria wrapper and
                        // the individual field wrapper report HasValue. A criterion that is absent
                        // or unset simply drops out of the link.
                        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
                        {
                            hyperLink.Append(firstParameter ? '?' : '&');
                            hyperLink.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.ToString()));
                            firstParameter = false;
                        }
                        if (Model.PageNumber.HasValue)
                        {
                            hyperLink.Append(firstParameter ? '?' : '&');
                            hyperLink.AppendFormat("PageNumber={0}", Model.PageNumber);
                            firstParameter = false;
                        }
                        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
                        {
                            hyperLink.Append(firstParameter ? '?' : '&');
                            hyperLink.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                            firstParameter = false;
                        }
                        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
                        {
                            hyperLink.Append(firstParameter ? '?' : '&');
                            hyperLink.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                            firstParameter = false;
                        }
                        if (Model.CurrentPagingStyle.HasValue)
                        {
                            hyperLink.Append(firstParameter ? '?' : '&');
                            hyperLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                            firstParameter = false;
                        }
                        if (Model.DisplayAdvancedParams.HasValue)
                        {
                            hyperLink.Append(firstParameter ? '?' : '&');
                            hyperLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                            firstParameter = false;
                        }
                        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
                        {
                            hyperLink.Append(firstParameter ? '?' : '&');
                            hyperLink.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                            firstParameter = false;
                        }
                        if (Model.SearchExecuted.HasValue)
                        {
                            hyperLink.Append(firstParameter ? '?' : '&');
                            hyperLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                            firstParameter = false;
                        }
                        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
                        {
                            hyperLink.Append(firstParameter ? '?' : '&');
                            hyperLink.AppendFormat("Name={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Name.ToString()));
                            firstParameter = false;
                        }
                        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Extension.HasValue)
                        {
                            hyperLink.Append(firstParameter ? '?' : '&');
                            hyperLink.AppendFormat("Extension={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Extension.ToString()));
                            firstParameter = false;
                        }
                        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Icon.HasValue)
                        {
                            hyperLink.Append(firstParameter ? '?' : '&');
                            hyperLink.AppendFormat("Icon={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Icon.ToString()));
                            firstParameter = false;
                        }
                        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Restricted.HasValue)
                        {
                            hyperLink.Append(firstParameter ? '?' : '&');
                            hyperLink.AppendFormat("Restricted={0}", Model.SearchCriteria.Value.Restricted);
                            firstParameter = false;
                        }
            return hyperLink.ToString();
        }
        
        /// <summary>
        /// Gets the hyperlink value based on the current action of the controller and the current perspective in use.
        /// </summary>
        /// <returns>The hyperlink value if configured, otherwise an empty string.</returns>
        /// <remarks>Override this method for custom behavior.</remarks>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            // A link is produced only for the InitSpecific init action; every other case,
            // including a null Model, returns null rather than an empty string.
            if (Model != null && Model.InitAction == FileExtensionManagementBulkActionInitActionEnum.Delete)
            {
                hyperLink = GetDeleteHyperLink();
            }
            return hyperLink;
        }

        /// <summary>
        /// Gets the id of the current page being handled by the controller. This id is the id of the
        /// page element in the 'element' tags of the NWML.
        /// </summary>
        /// <returns>The current page id.</returns>
        protected override string GetPageId() 
        {
            string pageId = null;
            if (Model != null) {
                // Perspectives other than Default and Delete yield a null page id. The Default id
                // is also used when no Model exists yet.
                if (Model.CurrentPerspective == FileExtensionManagementBulkActionPerspectiveEnum.Default) {
                    pageId = "77001384";
                } else if (Model.CurrentPerspective == FileExtensionManagementBulkActionPerspectiveEnum.Delete) {
                    pageId = "77001393";
                }
            } else {
                // When there is no Model, this method falls back to the Default page id.
                pageId = "77001384";
            }
            return pageId;
        }

        /// <summary>
        /// Gets the id of the current package being handled by the controller. This id is the id of the
        /// 'package_id' attribute in the 'elements' tags of the NWML.
        /// </summary>
        /// <returns>The current package id.</returns>
        protected override string GetPackageId()
        {
            string packageId = null;
            // With no Model, the package id stays null, even though GetPageId falls back to the
            // Default page id in that case.
            if (Model != null) {
                if (Model.CurrentPerspective == FileExtensionManagementBulkActionPerspectiveEnum.Default) {
                    // Each package id is the matching page id prefixed with "documents.", so the
                    // two methods must be kept in step.
                    packageId = "documents.77001384";
                } else if (Model.CurrentPerspective == FileExtensionManagementBulkActionPerspectiveEnum.Delete) {
                    packageId = "documents.77001393";
                }
            }

            return packageId;
        }

        
        // ChangePagingStyle

        /// <summary>
        /// Handles the HTTP GET and POST 'ChangePagingStyle' event and returns an ActionResult instance.
        /// </summary>
        /// <param name = "perspective">The Perspective attribute value for the 'CurrentPerspective' property of the model.</param>
        /// <param name = "allWords2Search">The value for the 'AllWords2Search' property of the SearchCriteria.</param>
        /// <param name = "pageNumber">The value for the 'PageNumber' property of the model.</param>
        /// <param name = "startIdx">The value for the 'StartIdx' property of the SearchCriteria.</param>
        /// <param name = "endIdx">The value for the 'EndIdx' property of the SearchCriteria.</param>
        /// <param name = "currentPagingStyle">The value for the 'CurrentPagingStyle' property of the model.</param>
        /// <param name = "displayAdvancedParams">The value for the 'DisplayAdvancedParams' property of the model.</param>
        /// <param name = "orderParam">The value for the 'OrderParam' property of the SearchCriteria.</param>
        /// <param name = "searchExecuted">The value for the 'SearchExecuted' property of the model.</param>
        /// <param name = "name">The value for the 'Name' property of the SearchCriteria.</param>
        /// <param name = "extension">The value for the 'Extension' property of the SearchCriteria.</param>
        /// <param name = "icon">The value for the 'Icon' property of the SearchCriteria.</param>
        /// <param name = "restricted">The value for the 'Restricted' property of the SearchCriteria.</param>
        /// <returns>The ActionResult instance</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(Nullable<FileExtensionManagementBulkActionPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<FileExtensionSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string extension, string icon, Nullable<bool> restricted)
        {
            // Request values are kept in fields because ProcessChangePagingStyleBoundArguments
            // takes no parameters. It may run later as an InitializeModel callback.
            _currentPerspective = perspective;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleName = name;
            _changePagingStyleExtension = extension;
            _changePagingStyleIcon = icon;
            _changePagingStyleRestricted = restricted;

            // When model storage is enabled, the stored Model receives the request values
            // immediately, and the context URL is refreshed so later links reflect the new paging
            // state. This must happen before the credit check below, because the view rendered on
            // refusal uses that Model.
            if(ModelStorageEnabled) {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Without model storage there is no Model to update until one is built here. A Model
            // that already exists is left as it is, and its bound arguments are not re-applied on
            // this path.
            if(!ModelStorageEnabled && Model == null) {
                // _currentPerspective was just assigned from perspective, so this branch can only
                // reassign the same null value.
                if (!_currentPerspective.HasValue) {
                     _currentPerspective= perspective;
                }

                 // The bound-argument processor is passed as a callback, so the request values are
                 // applied while the model is being initialised rather than after it. This lets
                 // the first page render reflect the incoming search and paging state.
                 InitializeModel(false, ProcessChangePagingStyleBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "File Extension Bulk Action"));
            }
                        
            // EmptyResult is returned unchanged for Ajax requests that are refused for lack of
            // credits or by the before hook. Only full-page requests re-render the view.
            ActionResult actionResult = new EmptyResult();
            // Credits are checked before the before-action hook, and the view action is credited
            // only after the internal action runs and reports success. A refused or failed action
            // therefore consumes no credit.
            if (HasCreditsToPerformAction("FileExtensionManagementBulkAction.ChangePagingStyle")) {
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle")) {
                    actionResult = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (IsActionSuccesful())
                    {
                        // The credited key is prefixed with ScreenCode, while the credit check
                        // above uses the unprefixed action name.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FileExtensionManagementBulkAction.ChangePagingStyle", "FileExtensionManagementBulkAction", "CommonLibrary");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // Non-Ajax requests redisplay the current view with the failure message.
                    // InitializeElements must run first so the view has its page elements.
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                // On insufficient credits the message is queued, and full-page requests re-render
                // the same view rather than redirecting.
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Process the ChangePagingStyle bound arguments, so they are defined to the screen, action or event invoked contexts.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
             // This overwrites every bound field, including with null when a parameter is absent
             // from the request, so omitted criteria are cleared rather than kept. It assumes that
             // Model and its SearchCriteria wrapper already exist.
             Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
             Model.PageNumber.Value = _changePagingStylePageNumber;
             Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
             Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
             Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
             Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
             Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
             Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
             Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
             Model.SearchCriteria.Value.Extension.Value = _changePagingStyleExtension;
             Model.SearchCriteria.Value.Icon.Value = _changePagingStyleIcon;
             Model.SearchCriteria.Value.Restricted.Value = _changePagingStyleRestricted;
        }

        /// <summary>
        /// Handles the HTTP GET and POST 'ResultListGoToPage' event and returns an ActionResult instance.
        /// </summary>
        /// <param name = "perspective">The Perspective attribute value for the 'CurrentPerspective' property of the model.</param>
        /// <param name = "allWords2Search">The value for the 'AllWords2Search' property of the SearchCriteria.</param>
        /// <param name = "pageNumber">The value for the 'PageNumber' property of the model.</param>
        /// <param name = "startIdx">The value for the 'StartIdx' property of the SearchCriteria.</param>
        /// <param name = "endIdx">The value for the 'EndIdx' property of the SearchCriteria.</param>
        /// <param name = "currentPagingStyle">The value for the 'CurrentPagingStyle' property of the model.</param>
        /// <param name = "displayAdvancedParams">The value for the 'DisplayAdvancedParams' property of the model.</param>
        /// <param name = "orderParam">The value for the 'OrderParam' property of the SearchCriteria.</param>
        /// <param name = "searchExecuted">The value for the 'SearchExecuted' property of the model.</param>
        /// <param name = "name">The value for the 'Name' property of the SearchCriteria.</param>
        /// <param name = "extension">The value for the 'Extension' property of the SearchCriteria.</param>
        /// <param name = "icon">The value for the 'Icon' property of the SearchCriteria.</param>
        /// <param name = "restricted">The value for the 'Restricted' property of the SearchCriteria.</param>
        /// <returns>The ActionResult instance</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(Nullable<FileExtensionManagementBulkActionPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<FileExtensionSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string extension, string icon, Nullable<bool> restricted)
        {
            // Request values are kept in fields for the parameterless
            // ProcessResultListGoToPageBoundArguments, which may run as an InitializeModel
            // callback.
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageName = name;
            _resultListGoToPageExtension = extension;
            _resultListGoToPageIcon = icon;
            _resultListGoToPageRestricted = restricted;

            if(ModelStorageEnabled) {
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }

            if(!ModelStorageEnabled && Model == null) {
                if (!_currentPerspective.HasValue) {
                     _currentPerspective= perspective;
                }

                 // Unlike ChangePagingStyle, this path sets AvoidCallingInitTransaction before
                 // building a fresh model. Keep this flag ahead of InitializeModel so that it is
                 // in effect while the model is built.
                 AvoidCallingInitTransaction = true;
                InitializeModel(false, ProcessResultListGoToPageBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "File Extension Bulk Action"));
            }
                        
            ActionResult actionResult = new EmptyResult();
            // The same credit ordering applies as in ChangePagingStyle: check, run the before
            // hook, run the action, run the after hook, then credit only on success.
            if (HasCreditsToPerformAction("FileExtensionManagementBulkAction.ResultListGoToPage")) {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage")) {
                    actionResult = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FileExtensionManagementBulkAction.ResultListGoToPage", "FileExtensionManagementBulkAction", "CommonLibrary");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
    }
}

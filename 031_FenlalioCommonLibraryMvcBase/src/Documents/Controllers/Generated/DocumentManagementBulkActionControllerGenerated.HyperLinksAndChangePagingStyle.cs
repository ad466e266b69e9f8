    /*
     * Turns the bulk-action document screen's search state into request links and page
     * identifiers, and serves the ChangePagingStyle action.
     * ProcessDownloadMultipleDocumentsBoundArguments copies the stored download-action fields into
     * the model, and GetDownloadMultipleDocumentsHyperLink reads that model back out as a query
     * string. GetHyperLink picks a link builder by the model's InitAction, while GetPageId and
     * GetPackageId map the current perspective to fixed identifiers. ChangePagingStyle saves its
     * bound arguments into fields and, when model storage is enabled, pushes them into the model.
     * It then wraps ChangePagingStyleInternal in a credit check and before/after meta-actions.
     */
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
    {      
        
        public abstract partial class DocumentManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionModel>
        {
        
            /// <summary>
            /// Copies each _downloadMultipleDocuments* field into the matching model property, so
            /// the model reflects the arguments of the DownloadMultipleDocuments request before the
            /// link or view is built from it. Search filters go under Model.SearchCriteria.Value,
            /// while paging, display and classification-text state sit directly on Model; the link
            /// builder below reads them back from the same places.
            /// </summary>
            protected virtual void ProcessDownloadMultipleDocumentsBoundArguments()
            {           
                        // Every assignment overwrites the model value, including with null, so an
                        // argument missing from the request clears whatever the model held before.
                        Model.SearchCriteria.Value.AllWords2Search.Value = _downloadMultipleDocumentsAllWords2Search;             
                        Model.PageNumber.Value = _downloadMultipleDocumentsPageNumber;             
                        Model.SearchCriteria.Value.StartIdx.Value = _downloadMultipleDocumentsStartIdx;             
                        Model.SearchCriteria.Value.EndIdx.Value = _downloadMultipleDocumentsEndIdx;             
                        Model.CurrentPagingStyle.Value = _downloadMultipleDocumentsCurrentPagingStyle;             
                        Model.DisplayAdvancedParams.Value = _downloadMultipleDocumentsDisplayAdvancedParams;             
                        Model.SearchCriteria.Value.OrderParam.Value = _downloadMultipleDocumentsOrderParam;             
                        Model.SearchExecuted.Value = _downloadMultipleDocumentsSearchExecuted;             
                        Model.SearchCriteria.Value.FileId.Value = _downloadMultipleDocumentsFileId;             
                        Model.SearchCriteria.Value.DocClassificationUI.Value = _downloadMultipleDocumentsDocClassificationUI;             
                        Model.DocClassificationUIText.Value = _downloadMultipleDocumentsDocClassificationUIText;             
                        Model.SearchCriteria.Value.Description.Value = _downloadMultipleDocumentsDescription;             
                        Model.SearchCriteria.Value.Name.Value = _downloadMultipleDocumentsName;             
                        Model.SearchCriteria.Value.IsSigned.Value = _downloadMultipleDocumentsIsSigned;             
                        Model.SearchCriteria.Value.UserCode.Value = _downloadMultipleDocumentsUserCode;             
                        Model.SearchCriteria.Value.OwnerCode.Value = _downloadMultipleDocumentsOwnerCode;             
                        Model.SearchCriteria.Value.OwnerType.Value = _downloadMultipleDocumentsOwnerType;                                                    
            }
         
            /// <summary>
            /// Builds a link relative to the application root, made of the fixed action path, a
            /// Perspective pair, and one name=value pair for each model property that has a value.
            /// Properties without a value are left out entirely rather than sent empty. The pair
            /// names match the properties copied in ProcessDownloadMultipleDocumentsBoundArguments,
            /// so a request to the link can feed those values back into the model.
            /// </summary>
            protected virtual string GetDownloadMultipleDocumentsHyperLink()
            {
                var _hyperLink = new System.Text.StringBuilder();
                _hyperLink.Append("Documents/DocumentManagementBulkAction/DownloadMultipleDocuments");
                // Perspective is always written and opens the query with '?'. Every later pair
                // therefore has to start with '&'.
                _hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
                // _isFirst starts false and is only ever set to false, so each check below appends
                // '&'. With Perspective plus PageNumber and SearchExecuted set, the link reads
                // "...DownloadMultipleDocuments?Perspective=…&PageNumber=…&SearchExecuted=…", in
                // the order of the checks.
                bool _isFirst = false;
                // The SearchCriteria.HasValue test comes first, and && short-circuits, so
                // SearchCriteria.Value is never read when the criteria are absent. Each
                // search-criteria pair below repeats this guard.
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
                {                                                                    
                    _hyperLink.Append(_isFirst ? '?' : '&');
                    // Free-text values are URL-encoded so they cannot split the query string.
                    _hyperLink.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.ToString()));
                    _isFirst = false;
                }                
                if (Model.PageNumber.HasValue)
                {                                                                    
                    _hyperLink.Append(_isFirst ? '?' : '&');
                    // The value wrapper itself is passed to AppendFormat, so its ToString decides
                    // the text. Paging, index, style, flag and ordering values are written without
                    // URL encoding.
                    _hyperLink.AppendFormat("PageNumber={0}", Model.PageNumber);
                    _isFirst = false;
                }                
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
                {                                                                    
                    _hyperLink.Append(_isFirst ? '?' : '&');
                    _hyperLink.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                    _isFirst = false;
                }                
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
                {                                                                    
                    _hyperLink.Append(_isFirst ? '?' : '&');
                    _hyperLink.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                    _isFirst = false;
                }                
                if (Model.CurrentPagingStyle.HasValue)
                {                                                                    
                    _hyperLink.Append(_isFirst ? '?' : '&');
                    _hyperLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                    _isFirst = false;
                }                
                if (Model.DisplayAdvancedParams.HasValue)
                {                                                                    
                    _hyperLink.Append(_isFirst ? '?' : '&');
                    _hyperLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                    _isFirst = false;
                }                
                // OrderParam is an ordering value, not free text, and is appended unencoded like
                // the other non-text values.
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
                {                                                                    
                    _hyperLink.Append(_isFirst ? '?' : '&');
                    _hyperLink.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                    _isFirst = false;
                }                
                if (Model.SearchExecuted.HasValue)
                {                                                                    
                    _hyperLink.Append(_isFirst ? '?' : '&');
                    _hyperLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                    _isFirst = false;
                }                
                // FileId and the remaining string filters are passed through ToString and then
                // UrlEncode. Characters such as '&', '=' or spaces in a user-entered value
                // therefore stay inside their own pair.
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.FileId.HasValue)
                {                                                                    
                    _hyperLink.Append(_isFirst ? '?' : '&');
                    _hyperLink.AppendFormat("FileId={0}", System.Web.HttpUtility.UrlEncode(Model.SearchCriteria.Value.FileId.ToString()));
                    _isFirst = false;
                }                
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DocClassificationUI.HasValue)
                {                                                                    
                    _hyperLink.Append(_isFirst ? '?' : '&');
                    _hyperLink.AppendFormat("DocClassificationUI={0}", System.Web.HttpUtility.UrlEncode(Model.SearchCriteria.Value.DocClassificationUI.ToString()));
                    _isFirst = false;
                }                
                // DocClassificationUIText lives directly on Model rather than under
                // SearchCriteria, so only its own HasValue is checked here.
                if (Model.DocClassificationUIText.HasValue)
                {                                                                    
                    _hyperLink.Append(_isFirst ? '?' : '&');
                    _hyperLink.AppendFormat("DocClassificationUIText={0}", System.Web.HttpUtility.UrlEncode(Model.DocClassificationUIText.ToString()));
                    _isFirst = false;
                }                
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
                {                                                                    
                    _hyperLink.Append(_isFirst ? '?' : '&');
                    _hyperLink.AppendFormat("Description={0}", System.Web.HttpUtility.UrlEncode(Model.SearchCriteria.Value.Description.ToString()));
                    _isFirst = false;
                }                
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
                {                                                                    
                    _hyperLink.Append(_isFirst ? '?' : '&');
                    _hyperLink.AppendFormat("Name={0}", System.Web.HttpUtility.UrlEncode(Model.SearchCriteria.Value.Name.ToString()));
                    _isFirst = false;
                }                
                // IsSigned is a flag and, like the other non-text values, is written through the
                // wrapper's ToString without encoding.
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.IsSigned.HasValue)
                {                                                                    
                    _hyperLink.Append(_isFirst ? '?' : '&');
                    _hyperLink.AppendFormat("IsSigned={0}", Model.SearchCriteria.Value.IsSigned);
                    _isFirst = false;
                }                
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.UserCode.HasValue)
                {                                                                    
                    _hyperLink.Append(_isFirst ? '?' : '&');
                    _hyperLink.AppendFormat("UserCode={0}", System.Web.HttpUtility.UrlEncode(Model.SearchCriteria.Value.UserCode.ToString()));
                    _isFirst = false;
                }                
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OwnerCode.HasValue)
                {                                                                    
                    _hyperLink.Append(_isFirst ? '?' : '&');
                    _hyperLink.AppendFormat("OwnerCode={0}", System.Web.HttpUtility.UrlEncode(Model.SearchCriteria.Value.OwnerCode.ToString()));
                    _isFirst = false;
                }                
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OwnerType.HasValue)
                {                                                                    
                    _hyperLink.Append(_isFirst ? '?' : '&');
                    _hyperLink.AppendFormat("OwnerType={0}", System.Web.HttpUtility.UrlEncode(Model.SearchCriteria.Value.OwnerType.ToString()));
                    _isFirst = false;
                }                
                // The result has no leading slash and no host. Whatever consumes GetHyperLink
                // decides how it is resolved.
                return _hyperLink.ToString();
                   
            }
         
            /// <summary>
            /// Chooses the link builder from the action the screen was opened with. The result is
            /// null when there is no model or when InitAction is neither Delete nor
            /// DownloadMultipleDocuments.
            /// </summary>
            protected override string GetHyperLink()
            {
                string _hyperLink = null;
                if (Model != null)
                {
                    // Delete links come from GetDeleteHyperLink; only the
                    // DownloadMultipleDocuments builder is defined in this file.
                    if (Model.InitAction == Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionInitActionEnum.Delete)
                    {
                        _hyperLink = GetDeleteHyperLink();
                    }
                    else if (Model.InitAction == Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionInitActionEnum.DownloadMultipleDocuments)
                    {
                        _hyperLink = GetDownloadMultipleDocumentsHyperLink();
                    }
                }                
                // Callers must handle null here, because neither branch runs for other InitAction
                // values.
                return _hyperLink;
            }
            
            /// <summary>
            /// Maps the current perspective to a fixed page identifier. A missing model falls back
            /// to the Default perspective's identifier. A model whose perspective matches none of
            /// the three values yields null.
            /// </summary>
            protected override string GetPageId()
            {
                string _pageId = null;
                if (Model != null)
                {
					// The three identifiers here reappear, with a "documents." prefix, in
					// GetPackageId for the same perspectives.
					if (Model.CurrentPerspective == Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionPerspectiveEnum.Default)
                            _pageId = "77000491";
                    else if (Model.CurrentPerspective == Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionPerspectiveEnum.Delete)
                        _pageId = "77000507";
                    else if (Model.CurrentPerspective == Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionPerspectiveEnum.DownloadMultipleDocuments)
                        _pageId = "77000516";
                }
                else
                    _pageId = "77000491";                    
                return _pageId;
            }
        
            /// <summary>
            /// Uses the same perspective-to-identifier mapping as GetPageId, prefixed with
            /// "documents.". Unlike GetPageId, a null model gives null rather than the Default
            /// package.
            /// </summary>
            protected override string GetPackageId()
            {
                string _packageId = null;
                if (Model != null)
                {
                    if (Model.CurrentPerspective == Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionPerspectiveEnum.Default)
                        _packageId = "documents.77000491";
                    else if (Model.CurrentPerspective == Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionPerspectiveEnum.Delete)
                        _packageId = "documents.77000507";
                    else if (Model.CurrentPerspective == Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionPerspectiveEnum.DownloadMultipleDocuments)
                        _packageId = "documents.77000516";
                }                
                // The result is null for a null model and for any perspective other than Default,
                // Delete or DownloadMultipleDocuments.
                return _packageId;
            }
                     
            /// <summary>
            /// The action accepts both GET and POST. The same arguments can therefore arrive in a
            /// query string, such as one built like the links above, or in a posted form.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
            public ActionResult ChangePagingStyle(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionPerspectiveEnum? perspective, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string fileId, string docClassificationUI, string docClassificationUIText, string description, string name, bool? isSigned, string userCode, string ownerCode, string ownerType)
            {
                // The perspective goes into the shared _currentPerspective field. Every other
                // argument is kept in a ChangePagingStyle-specific field that
                // ProcessChangePagingStyleBoundArguments can copy into the model.
                _currentPerspective = perspective;               
                _changePagingStyleAllWords2Search = allWords2Search;               
                _changePagingStylePageNumber = pageNumber;               
                _changePagingStyleStartIdx = startIdx;               
                _changePagingStyleEndIdx = endIdx;               
                _changePagingStyleCurrentPagingStyle = currentPagingStyle;               
                _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;               
                _changePagingStyleOrderParam = orderParam;               
                _changePagingStyleSearchExecuted = searchExecuted;               
                _changePagingStyleFileId = fileId;               
                _changePagingStyleDocClassificationUI = docClassificationUI;               
                _changePagingStyleDocClassificationUIText = docClassificationUIText;               
                _changePagingStyleDescription = description;               
                _changePagingStyleName = name;               
                _changePagingStyleIsSigned = isSigned;               
                _changePagingStyleUserCode = userCode;               
                _changePagingStyleOwnerCode = ownerCode;               
                _changePagingStyleOwnerType = ownerType;                                  
                // Copying into the model and refreshing the current context URL happen only when
                // model storage is enabled. Otherwise the arguments remain only in the fields.
                // UpdateCurrentContextUrl runs after the copy, so it sees the new values.
                if (ModelStorageEnabled)
                {
                    ProcessChangePagingStyleBoundArguments();
                    UpdateCurrentContextUrl();
                }
                // EmptyResult is the fallback and is returned unchanged when a check fails on an
                // AJAX request.
                ActionResult result = new EmptyResult();
                // The credit check is keyed by controller and action name, and nothing else runs
                // when it fails.
                bool _hasCreditsToPerformAction = HasCreditsToPerformAction("DocumentManagementBulkAction.ChangePagingStyle");
                if (_hasCreditsToPerformAction) 
                {
                    // A false result from the before-action meta-action skips
                    // ChangePagingStyleInternal and the after-action step, and takes the failure
                    // branch below.
                    bool _executeBeforeAction = ExecuteBeforeActionMetaAction("ChangePagingStyle");
                    if (_executeBeforeAction)
                    {                
                            result = ChangePagingStyleInternal();

                        #region Action execution audit

                        // The after-action meta-action runs whether or not the internal action
                        // succeeded. Credits are recorded only on success.
                        ExecuteAfterActionMetaAction("ChangePagingStyle");
                        
                        if (IsActionSuccesful())
                        {
                            // The credit key is ScreenCode followed by
                            // ".DocumentManagementBulkAction.ChangePagingStyle", so the same
                            // action is counted separately for each screen code.
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentManagementBulkAction.ChangePagingStyle", "DocumentManagementBulkAction", "CommonLibrary");
                        }

                        #endregion
                    }
                    else
                    {
                        // The failure message is added for both AJAX and full-page requests. Only
                        // full-page requests get the view re-rendered with the current model.
                        AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                        // Elements are initialized before View is called, so the re-rendered page
                        // has what it needs even though the internal action never ran.
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    // The insufficient-credits path mirrors the before-action failure path: it
                    // adds a message, re-renders the view for a normal request and returns the
                    // empty result for an AJAX one.
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                // The result is the internal action's result on success, a re-rendered view on a
                // failed full-page request, or EmptyResult on a failed AJAX request.
                return result;
            }          
        }
    }

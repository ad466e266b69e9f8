/*
 * Adds the POST actions of a document upload controller: two include screens (MultiInclude and
 * SingleInclude) and five document or browser operations. Each action stores its bound arguments
 * in controller fields. The two include actions also build a fresh model for their init action and
 * perspective when model storage is enabled. Every action then runs the same pipeline: a credit
 * check, a before meta-action, the overridable Internal method, an after meta-action, and a credit
 * charge if the action succeeded. GetHyperLink, GetPageId and GetPackageId read the model's
 * InitAction and CurrentPerspective to tell one screen from another.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using System.Text;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.Common;
    using System.Diagnostics;

    public abstract partial class DocumentAlternateUploadControllerGenerated : AlneDexMVCControllerBase<DocumentAlternateUploadModel>
    {
        #region MultiInclude

        /// <summary>
        /// Entry point for the multi-file include screen. The owner codes and types arrive as
        /// arrays here, whereas SingleInclude takes single strings, and only this action accepts
        /// saveToCompanyDocsCheckBoxDisable. Its result is always a view or an EmptyResult; which
        /// one depends on credits, the before meta-action and whether the request is Ajax.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult MultiInclude(String[] customOwnerCodes, String[] customOwnerTypes, String signatureType, String storageType, Boolean? hideXML, Boolean? saveToCompanyDocs, Boolean? saveToCompanyDocsCheckBoxDisable, String fileTypesToFilter, Boolean? stayHere, Boolean? disableAlternateUpload, String whiteListIds, Boolean? fromJava, String parentUniqueIdentifier, Boolean? checkTimestampBalance, String market)                
        {
            // Every argument is kept in a controller field before any other step, so the model
            // setup below and the overridable Internal method can read it. Only three of them are
            // copied into the model, in ProcessMultiIncludeBoundArguments; the rest are read only
            // through these fields.
            this._multiIncludeCustomOwnerCodes = customOwnerCodes;
            this._multiIncludeCustomOwnerTypes = customOwnerTypes;
            this._multiIncludeSignatureType = signatureType;
            this._multiIncludeStorageType = storageType;
            this._multiIncludeHideXML = hideXML;
            this._multiIncludeSaveToCompanyDocs = saveToCompanyDocs;
            this._multiIncludeSaveToCompanyDocsCheckBoxDisable = saveToCompanyDocsCheckBoxDisable;
            this._multiIncludeFileTypesToFilter = fileTypesToFilter;
            this._multiIncludeStayHere = stayHere;
            this._multiIncludeDisableAlternateUpload = disableAlternateUpload;
            this._multiIncludeWhiteListIds = whiteListIds;
            this._multiIncludeFromJava = fromJava;
            this._multiIncludeParentUniqueIdentifier = parentUniqueIdentifier;
            this._multiIncludeCheckTimestampBalance = checkTimestampBalance;
            this._multiIncludeMarket = market;
            // With model storage disabled, no new model is built here and the action works with
            // whatever Model already holds.
            if (this.ModelStorageEnabled)
            {
				BeforeModelInstanciation();
				// An explicitly set _currentPerspective takes precedence; otherwise the
				// perspective defaults to MultiInclude. The InitAction passed here is what
				// GetHyperLink later uses to choose GetMultiIncludeHyperLink.
				Model = new DocumentAlternateUploadModel(DocumentAlternateUploadInitActionEnum.MultiInclude, this._currentPerspective != null ? this._currentPerspective.Value : DocumentAlternateUploadPerspectiveEnum.MultiInclude);
				AfterModelInstanciation();

                // The order matters: attributes are initialised first so the bound values have
                // model properties to be written into. Defaults are applied next, and the context
                // URL is updated last, once the model has been filled.
                this.InitializeModelAttributes();
                this.ProcessMultiIncludeBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            // Stays an EmptyResult for Ajax requests that fail either the credit check or the
            // before meta-action, so such callers get an empty response instead of a page.
            var result = (ActionResult)new EmptyResult();
            // The credit key is the controller name plus the action name. The charge further down
            // uses a different key, which also starts with ScreenCode.
            if (HasCreditsToPerformAction("DocumentAlternateUpload.MultiInclude"))
            {
                // A false return here skips MultiIncludeInternal, the after meta-action and the
                // credit charge.
                if (ExecuteBeforeActionMetaAction("MultiInclude"))
                {
                    // Internal does the actual work and can be overridden; the after meta-action
                    // below runs even when Internal returned an EmptyResult because of a redirect.
                    result = this.MultiIncludeInternal();
                    
                    ExecuteAfterActionMetaAction("MultiInclude");
                    
                    // Credits are charged only after the after meta-action has run and the action
                    // reports success. A failed action therefore still returns its view but is not
                    // billed.
                    if (IsActionSuccesful())
                    {
                        // Charged under ScreenCode + ".DocumentAlternateUpload.MultiInclude", for
                        // example "ABC.DocumentAlternateUpload.MultiInclude" when ScreenCode is
                        // "ABC".
                        Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentAlternateUpload.MultiInclude", "DocumentAlternateUpload", "CommonLibrary");
                    }
                }
                else
                {
                    // Records why the action was blocked. For a normal page request the same view
                    // is then rendered with the message on it.
                    AddExecuteBeforeActionFailedMessage("MultiInclude");
                    
                    // InitializeElements is called without InitializeViewActions on this failure
                    // path. This differs from MultiIncludeInternal, which calls both unless
                    // AvoidInitializingElements is set.
                    if (Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before meta-action, but with the insufficient-credits
                // message; Ajax callers again receive an empty result.
                this.AddCreditsInsufficientMessage();
                
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            
            return result;
        }


        /// <summary>
        /// Default body of MultiInclude. It initialises the model, stops if InitModel started a
        /// redirect, and otherwise renders ViewName with the model.
        /// </summary>
        protected virtual ActionResult MultiIncludeInternal()
        {
            this.InitModel();
            // If InitModel started a redirect, rendering a view here would compete with it, so an
            // empty result is returned and the redirect stands.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            // Subclasses can set AvoidInitializingElements to skip both element and view-action
            // setup; the view is still rendered.
            if (this.AvoidInitializingElements == false)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Copies the three arguments that the model holds as values (parent identifier,
        /// timestamp-balance flag, market). GetMultiIncludeHyperLink later writes them into the
        /// query string.
        /// </summary>
        protected virtual void ProcessMultiIncludeBoundArguments()
        {
            Model.ParentUniqueIdentifier.Value = _multiIncludeParentUniqueIdentifier;
            Model.CheckTimestampBalance.Value = _multiIncludeCheckTimestampBalance;
            Model.Market.Value = _multiIncludeMarket;
        }
        
        /// <summary>
        /// Rebuilds the relative URL of the MultiInclude screen from the current model state.
        /// GetHyperLink calls it when the model's InitAction is MultiInclude.
        /// </summary>
        protected virtual string GetMultiIncludeHyperLink()
        {
            var sb = new StringBuilder();
            
            // The path has no leading slash, for example
            // "Documents/DocumentAlternateUpload/MultiInclude".
            sb.Append("Documents/" + "DocumentAlternateUpload" + "/MultiInclude");
            
            // The Perspective pair always opens the query string with '?'. Every optional pair
            // after it therefore needs '&'.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag is never set to true, so each optional pair below is prefixed with '&'.
            var firstQueryString = false;
            
            // Optional pairs appear only for model values that are set. For example, with only
            // Market set to "X" the result ends in
            // "/MultiInclude?Perspective=MultiInclude&Market=X", assuming the model's value object
            // formats as its raw value.
            if(Model.ParentUniqueIdentifier.HasValue)
            {
                sb.Append(firstQueryString ? '?' : '&');
                sb.AppendFormat("ParentUniqueIdentifier={0}", Model.ParentUniqueIdentifier);
                firstQueryString = false;
            }

            
            if(Model.CheckTimestampBalance.HasValue)
            {
                sb.Append(firstQueryString ? '?' : '&');
                sb.AppendFormat("CheckTimestampBalance={0}", Model.CheckTimestampBalance);
                firstQueryString = false;
            }

            
            if(Model.Market.HasValue)
            {
                sb.Append(firstQueryString ? '?' : '&');
                sb.AppendFormat("Market={0}", Model.Market);
                firstQueryString = false;
            }

            
            // Values are appended as-is, without URL encoding.
            return sb.ToString();
        }
        #endregion

        #region SingleInclude

        /// <summary>
        /// Counterpart of MultiInclude for a single file. It takes single owner code and type
        /// strings and has no checkbox-disable argument; otherwise it follows the same pipeline.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SingleInclude(String customOwnerCodes, String customOwnerTypes, String signatureType, String storageType, Boolean? hideXML, Boolean? saveToCompanyDocs, String fileTypesToFilter, Boolean? stayHere, Boolean? disableAlternateUpload, String whiteListIds, Boolean? fromJava, String parentUniqueIdentifier, Boolean? checkTimestampBalance, String market)                
        {
            // As in MultiInclude, the arguments are kept in fields; only the parent identifier,
            // timestamp-balance flag and market reach the model.
            this._singleIncludeCustomOwnerCodes = customOwnerCodes;
            this._singleIncludeCustomOwnerTypes = customOwnerTypes;
            this._singleIncludeSignatureType = signatureType;
            this._singleIncludeStorageType = storageType;
            this._singleIncludeHideXML = hideXML;
            this._singleIncludeSaveToCompanyDocs = saveToCompanyDocs;
            this._singleIncludeFileTypesToFilter = fileTypesToFilter;
            this._singleIncludeStayHere = stayHere;
            this._singleIncludeDisableAlternateUpload = disableAlternateUpload;
            this._singleIncludeWhiteListIds = whiteListIds;
            this._singleIncludeFromJava = fromJava;
            this._singleIncludeParentUniqueIdentifier = parentUniqueIdentifier;
            this._singleIncludeCheckTimestampBalance = checkTimestampBalance;
            this._singleIncludeMarket = market;
            if (this.ModelStorageEnabled)
            {
				BeforeModelInstanciation();
				// Falls back to the SingleInclude perspective unless _currentPerspective is set.
				// The InitAction value makes GetHyperLink pick GetSingleIncludeHyperLink.
				Model = new DocumentAlternateUploadModel(DocumentAlternateUploadInitActionEnum.SingleInclude, this._currentPerspective != null ? this._currentPerspective.Value : DocumentAlternateUploadPerspectiveEnum.SingleInclude);
				AfterModelInstanciation();

                this.InitializeModelAttributes();
                this.ProcessSingleIncludeBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            // Empty result for Ajax requests that are refused for lack of credits or by the before
            // meta-action.
            var result = (ActionResult)new EmptyResult();
            if (HasCreditsToPerformAction("DocumentAlternateUpload.SingleInclude"))
            {
                if (ExecuteBeforeActionMetaAction("SingleInclude"))
                {
                    result = this.SingleIncludeInternal();
                    
                    ExecuteAfterActionMetaAction("SingleInclude");
                    
                    // Charged under ScreenCode + ".DocumentAlternateUpload.SingleInclude" only
                    // after the after meta-action and a successful outcome.
                    if (IsActionSuccesful())
                    {
                        Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentAlternateUpload.SingleInclude", "DocumentAlternateUpload", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SingleInclude");
                    
                    if (Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            
            return result;
        }


        /// <summary>
        /// Default body of SingleInclude, the same as MultiIncludeInternal: initialise the model,
        /// return empty on a redirect, otherwise set up elements and render.
        /// </summary>
        protected virtual ActionResult SingleIncludeInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            if (this.AvoidInitializingElements == false)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Writes the same three model values as the multi variant, taken from the single-include
        /// fields.
        /// </summary>
        protected virtual void ProcessSingleIncludeBoundArguments()
        {
            Model.ParentUniqueIdentifier.Value = _singleIncludeParentUniqueIdentifier;
            Model.CheckTimestampBalance.Value = _singleIncludeCheckTimestampBalance;
            Model.Market.Value = _singleIncludeMarket;
        }
        
        /// <summary>
        /// Builds "Documents/DocumentAlternateUpload/SingleInclude?Perspective=..." and appends
        /// "&amp;Name=value" for each of the three optional values that is set.
        /// </summary>
        protected virtual string GetSingleIncludeHyperLink()
        {
            var sb = new StringBuilder();
            
            sb.Append("Documents/" + "DocumentAlternateUpload" + "/SingleInclude");
            
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag stays false, so every appended pair uses '&' after the Perspective pair.
            var firstQueryString = false;
            
            if(Model.ParentUniqueIdentifier.HasValue)
            {
                sb.Append(firstQueryString ? '?' : '&');
                sb.AppendFormat("ParentUniqueIdentifier={0}", Model.ParentUniqueIdentifier);
                firstQueryString = false;
            }

            
            if(Model.CheckTimestampBalance.HasValue)
            {
                sb.Append(firstQueryString ? '?' : '&');
                sb.AppendFormat("CheckTimestampBalance={0}", Model.CheckTimestampBalance);
                firstQueryString = false;
            }

            
            if(Model.Market.HasValue)
            {
                sb.Append(firstQueryString ? '?' : '&');
                sb.AppendFormat("Market={0}", Model.Market);
                firstQueryString = false;
            }

            
            return sb.ToString();
        }
        #endregion
            
        /// <summary>
        /// Chooses the URL builder from the model's InitAction. It returns null when there is no
        /// model or the InitAction is not one of the four handled here.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            
            if (Model != null)
            {
                // The Index and SingleFileUploader builders are called from here but defined
                // outside this file.
                if (Model.InitAction == DocumentAlternateUploadInitActionEnum.Index)
                {
                    result = this.GetIndexHyperLink();
                }
                else if (Model.InitAction == DocumentAlternateUploadInitActionEnum.SingleFileUploader)
                {
                    result = this.GetSingleFileUploaderHyperLink();
                }
                else if (Model.InitAction == DocumentAlternateUploadInitActionEnum.MultiInclude)
                {
                    result = this.GetMultiIncludeHyperLink();
                }
                else if (Model.InitAction == DocumentAlternateUploadInitActionEnum.SingleInclude)
                {
                    result = this.GetSingleIncludeHyperLink();
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Maps the current perspective to a page id string. With no model it returns the Default
        /// perspective's id; a perspective not listed here gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            
            if (Model != null)
            {
                // Five perspectives are handled; MultipleFileUploader is among them even though
                // this file has no action that creates it.
                if (Model.CurrentPerspective == DocumentAlternateUploadPerspectiveEnum.Default)
                {
                    result = "77000482";
                }
                else if (Model.CurrentPerspective == DocumentAlternateUploadPerspectiveEnum.SingleFileUploader)
                {
                    result = "77001171";
                }
                else if (Model.CurrentPerspective == DocumentAlternateUploadPerspectiveEnum.MultipleFileUploader)
                {
                    result = "77001180";
                }
                else if (Model.CurrentPerspective == DocumentAlternateUploadPerspectiveEnum.SingleInclude)
                {
                    result = "77001199";
                }
                else if (Model.CurrentPerspective == DocumentAlternateUploadPerspectiveEnum.MultiInclude)
                {
                    result = "77001205";
                }
            }
            else { result = "77000482";}
            // Unlike GetPackageId, this method never returns null for a missing model, because of
            // the else branch just above.
            return result;
        }
        
        /// <summary>
        /// Gives the same ids as GetPageId with a "documents." prefix, but returns null when there
        /// is no model, since there is no fallback branch.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            
            if (Model != null)
            {
                if (Model.CurrentPerspective == DocumentAlternateUploadPerspectiveEnum.Default)
                {
                    result = "documents.77000482";
                }
                else if (Model.CurrentPerspective == DocumentAlternateUploadPerspectiveEnum.SingleFileUploader)
                {
                    result = "documents.77001171";
                }
                else if (Model.CurrentPerspective == DocumentAlternateUploadPerspectiveEnum.MultipleFileUploader)
                {
                    result = "documents.77001180";
                }
                else if (Model.CurrentPerspective == DocumentAlternateUploadPerspectiveEnum.SingleInclude)
                {
                    result = "documents.77001199";
                }
                else if (Model.CurrentPerspective == DocumentAlternateUploadPerspectiveEnum.MultiInclude)
                {
                    result = "documents.77001205";
                }
            }
            return result;
        }
        #region Process Document

        /// <summary>
        /// Does not build a model. When model storage is enabled, it only runs the bound-arguments
        /// hook and updates the context URL before the shared credit pipeline.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ProcessDocument(String fileName, Boolean? isSignature, String originalFileName, String signatureFileId)                
        {
            // All four arguments stay in fields; the default bound-arguments hook copies none of
            // them into the model.
            this._processDocumentFileName = fileName;
            this._processDocumentIsSignature = isSignature;
            this._processDocumentOriginalFileName = originalFileName;
            this._processDocumentSignatureFileId = signatureFileId;
            if (this.ModelStorageEnabled)
            {
                this.ProcessProcessDocumentBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // The shared pipeline from here on is the same as in the include actions, charged
            // under ".DocumentAlternateUpload.ProcessDocument".
            var result = (ActionResult)new EmptyResult();
            if (HasCreditsToPerformAction("DocumentAlternateUpload.ProcessDocument"))
            {
                if (ExecuteBeforeActionMetaAction("ProcessDocument"))
                {
                    result = this.ProcessDocumentInternal();
                    
                    ExecuteAfterActionMetaAction("ProcessDocument");
                    
                    if (IsActionSuccesful())
                    {
                        Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentAlternateUpload.ProcessDocument", "DocumentAlternateUpload", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ProcessDocument");
                    
                    if (Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            
            return result;
        }


        /// <summary>
        /// Default body with no InitModel call and no redirect check: it always initialises
        /// elements and view actions and renders ViewName with the current Model.
        /// </summary>
        protected virtual ActionResult ProcessDocumentInternal()
        {

            this.InitializeElements();
            this.InitializeViewActions();
            
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty by default; an override can move the stored fields into the model. It runs only
        /// when model storage is enabled.
        /// </summary>
        protected virtual void ProcessProcessDocumentBoundArguments()
        {

        }
        #endregion
        #region Remove Document

        /// <summary>
        /// Takes only the file name. Credits are checked and charged under the "RemoveDocument"
        /// keys; otherwise it runs like ProcessDocument.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveDocument(String fileName)                
        {
            // Kept in a field only; the default hook below does not copy it into the model.
            this._removeDocumentFileName = fileName;
            if (this.ModelStorageEnabled)
            {
                this.ProcessRemoveDocumentBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            var result = (ActionResult)new EmptyResult();
            if (HasCreditsToPerformAction("DocumentAlternateUpload.RemoveDocument"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveDocument"))
                {
                    result = this.RemoveDocumentInternal();
                    
                    ExecuteAfterActionMetaAction("RemoveDocument");
                    
                    if (IsActionSuccesful())
                    {
                        Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentAlternateUpload.RemoveDocument", "DocumentAlternateUpload", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveDocument");
                    
                    if (Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            
            return result;
        }


        /// <summary>
        /// Default body renders the current view unchanged, after element and view-action setup.
        /// </summary>
        protected virtual ActionResult RemoveDocumentInternal()
        {

            this.InitializeElements();
            this.InitializeViewActions();
            
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook, called only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessRemoveDocumentBoundArguments()
        {

        }
        #endregion
        #region Retry Document

        /// <summary>
        /// Same shape as RemoveDocument, with the "RetryDocument" credit keys.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RetryDocument(String fileName)                
        {
            this._retryDocumentFileName = fileName;
            if (this.ModelStorageEnabled)
            {
                this.ProcessRetryDocumentBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            var result = (ActionResult)new EmptyResult();
            if (HasCreditsToPerformAction("DocumentAlternateUpload.RetryDocument"))
            {
                if (ExecuteBeforeActionMetaAction("RetryDocument"))
                {
                    result = this.RetryDocumentInternal();
                    
                    ExecuteAfterActionMetaAction("RetryDocument");
                    
                    if (IsActionSuccesful())
                    {
                        Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentAlternateUpload.RetryDocument", "DocumentAlternateUpload", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RetryDocument");
                    
                    if (Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            
            return result;
        }


        /// <summary>
        /// Default body: element and view-action setup, then the current view.
        /// </summary>
        protected virtual ActionResult RetryDocumentInternal()
        {

            this.InitializeElements();
            this.InitializeViewActions();
            
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook, called only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessRetryDocumentBoundArguments()
        {

        }
        #endregion
        #region GoBack


        /// <summary>
        /// Takes no arguments, so it has no bound-arguments hook and does not update the context
        /// URL; it goes straight to the credit pipeline.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GoBack()                
        {

            var result = (ActionResult)new EmptyResult();
            if (HasCreditsToPerformAction("DocumentAlternateUpload.GoBack"))
            {
                if (ExecuteBeforeActionMetaAction("GoBack"))
                {
                    result = this.GoBackInternal();
                    
                    ExecuteAfterActionMetaAction("GoBack");
                    
                    if (IsActionSuccesful())
                    {
                        Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentAlternateUpload.GoBack", "DocumentAlternateUpload", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GoBack");
                    
                    if (Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            
            return result;
        }


        /// <summary>
        /// Default body renders the current view. Any navigation back has to come from an override.
        /// </summary>
        protected virtual ActionResult GoBackInternal()
        {

            this.InitializeElements();
            this.InitializeViewActions();
            
            return this.View(this.ViewName, this.Model);
        }
        #endregion
        #region ValidateClientBrowser

        /// <summary>
        /// Accepts a nullable flag, so null, true and false are all possible values.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ValidateClientBrowser(Boolean? isOldeIE)                
        {
            // Stored in a field; the default hook below does not copy it into the model.
            this._validateClientBrowserIsOldeIE = isOldeIE;
            if (this.ModelStorageEnabled)
            {
                this.ProcessValidateClientBrowserBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            var result = (ActionResult)new EmptyResult();
            if (HasCreditsToPerformAction("DocumentAlternateUpload.ValidateClientBrowser"))
            {
                if (ExecuteBeforeActionMetaAction("ValidateClientBrowser"))
                {
                    result = this.ValidateClientBrowserInternal();
                    
                    ExecuteAfterActionMetaAction("ValidateClientBrowser");
                    
                    if (IsActionSuccesful())
                    {
                        Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentAlternateUpload.ValidateClientBrowser", "DocumentAlternateUpload", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ValidateClientBrowser");
                    
                    if (Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            
            return result;
        }


        /// <summary>
        /// Default body: element and view-action setup, then the current view.
        /// </summary>
        protected virtual ActionResult ValidateClientBrowserInternal()
        {

            this.InitializeElements();
            this.InitializeViewActions();
            
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook, called only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessValidateClientBrowserBoundArguments()
        {

        }
        #endregion
        
    }
    
}

/*
 * Builds the link that reopens the document management index from the current model, maps the
 * current perspective to page and package identifiers, and handles the ChangePagingStyle action.
 * GetHyperLink produces a link only when the model was initialised for the Index action, and
 * delegates to GetIndexHyperLink, which reads the same model values that
 * ProcessChangePagingStyleBoundArguments writes. ChangePagingStyle first stores every bound
 * argument in instance fields and copies them into the model when model storage is enabled. It
 * then runs the credit check, the before-action hook, the internal action and the after-action
 * hook in that order. When a check fails, normal requests re-render the view and Ajax requests get
 * an empty result.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.Text;

using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentManagementControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementModel>
    {
/// <summary>
/// Returns a relative link of the form
/// Documents/DocumentManagement/Index?Perspective=&lt;perspective&gt;&amp;Name=&lt;value&gt;&amp;...,
/// adding a pair only when that value is present. Pairs follow the same order as the
/// ChangePagingStyle arguments after the perspective.
/// </summary>
protected virtual string GetIndexHyperLink()
        {
            var controllerHyperLink = new StringBuilder();
            controllerHyperLink.Append("Documents/DocumentManagement/Index");
            // The perspective is always written and is the only pair that opens the query with
            // '?'. Unlike the free-text values below, it is not passed through EscapeQueryValue.
            controllerHyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // isFirst starts false and is only ever set to false, so every pair below is joined
            // with '&'. This fits the '?' already written for the perspective.
            bool isFirst = false;
            // Every criteria field first checks SearchCriteria.HasValue before reading
            // SearchCriteria.Value. A model without criteria therefore drops all criteria pairs
            // instead of reading through an absent value.
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {

                controllerHyperLink.Append(isFirst ? '?' : '&');
                // Free-text values are escaped for the query string; other values are appended
                // with their default ToString form.
                controllerHyperLink.AppendFormat("AllWords2Search={0}", EscapeQueryValue(this.Model.SearchCriteria.Value.AllWords2Search));
                isFirst = false;
            }
            // Values held directly on the model, such as PageNumber, need only their own HasValue
            // check and appear even when SearchCriteria has no value.
            if(this.Model.PageNumber.HasValue)
            {

                controllerHyperLink.Append(isFirst ? '?' : '&');
                controllerHyperLink.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                isFirst = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {

                controllerHyperLink.Append(isFirst ? '?' : '&');
                controllerHyperLink.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                isFirst = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {

                controllerHyperLink.Append(isFirst ? '?' : '&');
                controllerHyperLink.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                isFirst = false;
            }
            if(this.Model.CurrentPagingStyle.HasValue)
            {

                controllerHyperLink.Append(isFirst ? '?' : '&');
                // Numeric, boolean and order values like this one are formatted straight into the
                // string with no escaping.
                controllerHyperLink.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                isFirst = false;
            }
            if(this.Model.DisplayAdvancedParams.HasValue)
            {

                controllerHyperLink.Append(isFirst ? '?' : '&');
                controllerHyperLink.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                isFirst = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {

                controllerHyperLink.Append(isFirst ? '?' : '&');
                controllerHyperLink.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                isFirst = false;
            }
            if(this.Model.SearchExecuted.HasValue)
            {

                controllerHyperLink.Append(isFirst ? '?' : '&');
                controllerHyperLink.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                isFirst = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.FileId.HasValue)
            {

                controllerHyperLink.Append(isFirst ? '?' : '&');
                // FileId is free text, so it is escaped like the other string criteria.
                controllerHyperLink.AppendFormat("FileId={0}", EscapeQueryValue(this.Model.SearchCriteria.Value.FileId));
                isFirst = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.DocClassificationUI.HasValue)
            {

                controllerHyperLink.Append(isFirst ? '?' : '&');
                controllerHyperLink.AppendFormat("DocClassificationUI={0}", EscapeQueryValue(this.Model.SearchCriteria.Value.DocClassificationUI));
                isFirst = false;
            }
            if(this.Model.DocClassificationUIText.HasValue)
            {

                controllerHyperLink.Append(isFirst ? '?' : '&');
                // DocClassificationUIText lives on the model rather than in SearchCriteria, so it
                // is emitted even when there are no criteria.
                controllerHyperLink.AppendFormat("DocClassificationUIText={0}", EscapeQueryValue(this.Model.DocClassificationUIText));
                isFirst = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Description.HasValue)
            {

                controllerHyperLink.Append(isFirst ? '?' : '&');
                controllerHyperLink.AppendFormat("Description={0}", EscapeQueryValue(this.Model.SearchCriteria.Value.Description));
                isFirst = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
            {

                controllerHyperLink.Append(isFirst ? '?' : '&');
                controllerHyperLink.AppendFormat("Name={0}", EscapeQueryValue(this.Model.SearchCriteria.Value.Name));
                isFirst = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.IsSigned.HasValue)
            {

                controllerHyperLink.Append(isFirst ? '?' : '&');
                controllerHyperLink.AppendFormat("IsSigned={0}", this.Model.SearchCriteria.Value.IsSigned);
                isFirst = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.UserCode.HasValue)
            {

                controllerHyperLink.Append(isFirst ? '?' : '&');
                controllerHyperLink.AppendFormat("UserCode={0}", EscapeQueryValue(this.Model.SearchCriteria.Value.UserCode));
                isFirst = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OwnerCode.HasValue)
            {

                controllerHyperLink.Append(isFirst ? '?' : '&');
                controllerHyperLink.AppendFormat("OwnerCode={0}", EscapeQueryValue(this.Model.SearchCriteria.Value.OwnerCode));
                isFirst = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OwnerType.HasValue)
            {

                controllerHyperLink.Append(isFirst ? '?' : '&');
                controllerHyperLink.AppendFormat("OwnerType={0}", EscapeQueryValue(this.Model.SearchCriteria.Value.OwnerType));
                isFirst = false;
            }
            // With no optional values set, the result is just the path plus the perspective pair.
            return controllerHyperLink.ToString();
        }
        /// <summary>
        /// Converts the value with Convert.ToString, using an empty string if that yields null,
        /// then percent-encodes it. For example, "a b&amp;c" becomes "a%20b%26c", so an '&amp;' or
        /// space inside a value cannot split or break the query.
        /// </summary>
        private static string EscapeQueryValue(object value)
        {
            return Uri.EscapeDataString(Convert.ToString(value) ?? string.Empty);
        }
        /// <summary>
        /// Returns null when there is no model or the model was not initialised for Index. Only the
        /// Index case has a link builder here.
        /// </summary>
        protected override string GetHyperLink()
        {
            string controllerHyperLink = null;
            if(this.Model != null && this.Model.InitAction == DocumentManagementInitActionEnum.Index)
            {
                controllerHyperLink = GetIndexHyperLink();
            }
            return controllerHyperLink;
        }
        /// <summary>
        /// Always reports true for this controller.
        /// </summary>
        protected override bool IsMvcManagement()
        {
            return true;
        }
		
		 /// <summary>
		 /// Maps each of the three perspectives to its own page id. When the model is null, the
		 /// Default perspective's id is used. When a model exists but its perspective matches none
		 /// of the three, for example when it is unset, the result is null.
		 /// </summary>
		 protected override string GetPageId()
        {
            string pageId = null;
            if(this.Model != null)
            {
                if(this.Model.CurrentPerspective == DocumentManagementPerspectiveEnum.Default)
                {
                    pageId = "77000631";
                }
                else if(this.Model.CurrentPerspective == DocumentManagementPerspectiveEnum.LastModified)
                {
                    pageId = "77000640";
                }
                else if(this.Model.CurrentPerspective == DocumentManagementPerspectiveEnum.All)
                {
                    pageId = "77000659";
                }
            }
            else
            {
                pageId = "77000631";
            }
            return pageId;
        }
		
		/// <summary>
		/// Each package id is "documents." followed by the page id of the same perspective. Unlike
		/// GetPageId, a null model gives null here rather than the Default value.
		/// </summary>
		protected override string GetPackageId()
        {
            string packageId = null;
            if(this.Model != null)
            {
                if(this.Model.CurrentPerspective == DocumentManagementPerspectiveEnum.Default)
                {
                    packageId = "documents.77000631";
                }
                else if(this.Model.CurrentPerspective == DocumentManagementPerspectiveEnum.LastModified)
                {
                    packageId = "documents.77000640";
                }
                else if(this.Model.CurrentPerspective == DocumentManagementPerspectiveEnum.All)
                {
                    packageId = "documents.77000659";
                }
            }
            return packageId;
        }
        
/// <summary>
/// Accepts both GET and POST. Every argument is optional and binds from the request by name, the
/// same names GetIndexHyperLink writes into its query string.
/// </summary>
[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]public ActionResult ChangePagingStyle(DocumentManagementPerspectiveEnum? perspective,string allWords2Search,int? pageNumber,long? startIdx,long? endIdx,int? currentPagingStyle,bool? displayAdvancedParams,DocumentIndexedSearchOrderParamDataContract? orderParam,bool? searchExecuted,string fileId,string docClassificationUI,string docClassificationUIText,string description,string name,bool? isSigned,string userCode,string ownerCode,string ownerType)
        {
            // The arguments are stored before the storage check, so the fields hold the request
            // values even when they are not copied into the model here. The perspective goes to
            // _currentPerspective and is not touched by ProcessChangePagingStyleBoundArguments.
            this._currentPerspective = perspective;
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleFileId = fileId;
            this._changePagingStyleDocClassificationUI = docClassificationUI;
            this._changePagingStyleDocClassificationUIText = docClassificationUIText;
            this._changePagingStyleDescription = description;
            this._changePagingStyleName = name;
            this._changePagingStyleIsSigned = isSigned;
            this._changePagingStyleUserCode = userCode;
            this._changePagingStyleOwnerCode = ownerCode;
            this._changePagingStyleOwnerType = ownerType;
            // The model is updated from the stored arguments before UpdateCurrentContextUrl is
            // called.
            if(ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }
            // EmptyResult stays the result for Ajax requests on both failure paths, so they only
            // receive the added message.
            ActionResult result = new EmptyResult();
            // Credits are checked under the fixed key "DocumentManagement.ChangePagingStyle".
            // Without them, none of the hooks or the internal action run.
            if(HasCreditsToPerformAction("DocumentManagement.ChangePagingStyle"))
            {
                if(ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    result = ChangePagingStyleInternal();
                    // The after-action hook runs whether or not the action succeeded. Credits for
                    // the view are charged only when IsActionSuccesful reports success.
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if(IsActionSuccesful())
                    {
                        // The credit key is prefixed with ScreenCode. For example, a ScreenCode of
                        // "S1" gives "S1.DocumentManagement.ChangePagingStyle".
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + ".DocumentManagement.ChangePagingStyle", "DocumentManagement", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // For non-Ajax requests, InitializeElements runs before the view is built so
                    // the re-rendered page has its elements prepared.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                    	result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                	result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
		/// <summary>
		/// Calls the full overload with the Default perspective and null for every other value.
		/// With model storage enabled, this writes null into every search, paging and display value
		/// of the model.
		/// </summary>
		public ActionResult ChangePagingStyle()
        {
            return ChangePagingStyle(DocumentManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
		/// <summary>
		/// Requires a non-null Model and SearchCriteria.Value, which are dereferenced here without
		/// HasValue checks. Every value is overwritten unconditionally, so an argument missing from
		/// the request clears the matching model value rather than keeping the old one. Being
		/// virtual, a subclass can change what is copied.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = this._changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.FileId.Value = this._changePagingStyleFileId;
            this.Model.SearchCriteria.Value.DocClassificationUI.Value = this._changePagingStyleDocClassificationUI;
            this.Model.DocClassificationUIText.Value = this._changePagingStyleDocClassificationUIText;
            this.Model.SearchCriteria.Value.Description.Value = this._changePagingStyleDescription;
            this.Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
            this.Model.SearchCriteria.Value.IsSigned.Value = this._changePagingStyleIsSigned;
            this.Model.SearchCriteria.Value.UserCode.Value = this._changePagingStyleUserCode;
            this.Model.SearchCriteria.Value.OwnerCode.Value = this._changePagingStyleOwnerCode;
            this.Model.SearchCriteria.Value.OwnerType.Value = this._changePagingStyleOwnerType;
        }

		
    }
}

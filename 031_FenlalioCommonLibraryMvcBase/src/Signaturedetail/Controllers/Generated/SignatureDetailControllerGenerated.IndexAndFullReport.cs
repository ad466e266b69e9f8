/*
 * Serves the signature detail screen through two GET actions, Index and FullReport, which share
 * one flow. Each action keeps its query arguments in fields. When model storage is enabled, it
 * then builds a fresh SignatureDetailModel tagged with the action and a perspective, and copies
 * the stored arguments into it. Next it checks credits and runs the before-action hook, fills the
 * model from the signature detail service and renders the view. GetHyperLink, GetPageId and
 * GetPackageId later read the model's InitAction and CurrentPerspective to pick the matching link,
 * page id and package id.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Signaturedetail;
using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail;
using System.Text;
namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated {
    
    
    public abstract partial class SignatureDetailControllerGenerated : AlneDexMVCControllerBase<SignatureDetailModel> {
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(Nullable<long> signatureId, Nullable<bool> is4Community, string processCodeBuyer, string processCodeSupplier) {
            // The arguments go into fields first because the model is not built yet.
            // ProcessIndexBoundArguments reads these fields after InitializeModelAttributes, so it
            // must run after the model is created.
            this._indexSignatureId = signatureId;
            this._indexIs4Community = is4Community;
            this._indexProcessCodeBuyer = processCodeBuyer;
            this._indexProcessCodeSupplier = processCodeSupplier;
            // The model is rebuilt only when storage is enabled. If no perspective was set
            // beforehand, Index opens on the Resume perspective.
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                this.Model = new SignatureDetailModel(new Nullable<SignatureDetailInitActionEnum>(SignatureDetailInitActionEnum.Index), new Nullable<SignatureDetailPerspectiveEnum>((this._currentPerspective.HasValue ? this._currentPerspective.Value : SignatureDetailPerspectiveEnum.Resume)));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The credit key names this action. If credits are short or the before-action hook
            // fails, a message is added. A normal request then gets the view with the current
            // model, and an Ajax request gets the empty result.
            if (this.HasCreditsToPerformAction("SignatureDetail.Index")) {
                if (this.ExecuteBeforeActionMetaAction("Index")) {
                    result = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // The view is charged only after a successful run, under ScreenCode plus
                    // ".SignatureDetail.Index"; for example, screen code S gives
                    // "S.SignatureDetail.Index".
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".SignatureDetail.Index"), "SignatureDetail", "CommonLibrary");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if ((this.Request.IsAjaxRequest() != true)) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() != true)) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Shared by both the normal path and overrides. It loads the model and then renders the
        /// configured view name.
        /// </summary>
        protected virtual ActionResult IndexInternal() {
            this.InitModel();
            // If model initialisation started a redirect, an empty result is returned so no view
            // is written on top of the redirect.
            if (this.IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            // Subclasses can set AvoidInitializingElements to skip element and view-action setup,
            // and the view is still returned.
            if ((this.AvoidInitializingElements != true)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Copies the four stored Index arguments into the model's value wrappers. A null argument
        /// is written as a null value and leaves no leftover from an earlier value.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() {
            this.Model.SignatureId.Value = this._indexSignatureId;
            this.Model.Is4Community.Value = this._indexIs4Community;
            this.Model.ProcessCodeBuyer.Value = this._indexProcessCodeBuyer;
            this.Model.ProcessCodeSupplier.Value = this._indexProcessCodeSupplier;
        }
        
        /// <summary>
        /// Rebuilds the Index URL from the model rather than from the raw arguments, so later
        /// changes to the model show up in the link.
        /// </summary>
        protected virtual string GetIndexHyperLink() {
            StringBuilder link = new StringBuilder();
            link.Append("Signaturedetail/SignatureDetail/Index");
            // The Perspective parameter always comes first and opens the query string with '?'.
            link.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // hasParam stays false, so each present value below is joined with '&' after
            // Perspective. With only SignatureId set, the link has the shape
            // Signaturedetail/SignatureDetail/Index?Perspective=…&SignatureId=….
            bool hasParam = false;
            if (this.Model.SignatureId.HasValue) {
                link.Append(hasParam ? '?' : '&');
                link.AppendFormat("SignatureId={0}", this.Model.SignatureId);
                hasParam = false;
            }
            if (this.Model.Is4Community.HasValue) {
                link.Append(hasParam ? '?' : '&');
                link.AppendFormat("Is4Community={0}", this.Model.Is4Community);
                hasParam = false;
            }
            if (this.Model.ProcessCodeBuyer.HasValue) {
                link.Append(hasParam ? '?' : '&');
                link.AppendFormat("ProcessCodeBuyer={0}", this.Model.ProcessCodeBuyer);
                hasParam = false;
            }
            if (this.Model.ProcessCodeSupplier.HasValue) {
                link.Append(hasParam ? '?' : '&');
                link.AppendFormat("ProcessCodeSupplier={0}", this.Model.ProcessCodeSupplier);
                hasParam = false;
            }
            return link.ToString();
        }
        
        /// <summary>
        /// Has the same shape as Index, but tags the model with the FullReport init action and
        /// charges credits under the FullReport key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult FullReport(Nullable<long> signatureId, Nullable<bool> is4Community, string processCodeBuyer, string processCodeSupplier) {
            this._fullReportSignatureId = signatureId;
            this._fullReportIs4Community = is4Community;
            this._fullReportProcessCodeBuyer = processCodeBuyer;
            this._fullReportProcessCodeSupplier = processCodeSupplier;
            // Without an earlier perspective, this action opens on the FullReport perspective
            // instead of Resume.
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                this.Model = new SignatureDetailModel(new Nullable<SignatureDetailInitActionEnum>(SignatureDetailInitActionEnum.FullReport), new Nullable<SignatureDetailPerspectiveEnum>((this._currentPerspective.HasValue ? this._currentPerspective.Value : SignatureDetailPerspectiveEnum.FullReport)));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessFullReportBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The failure branches match Index. A normal request re-renders the current model, and
            // an Ajax request keeps the empty result.
            if (this.HasCreditsToPerformAction("SignatureDetail.FullReport")) {
                if (this.ExecuteBeforeActionMetaAction("FullReport")) {
                    result = this.FullReportInternal();
                    this.ExecuteAfterActionMetaAction("FullReport");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".SignatureDetail.FullReport"), "SignatureDetail", "CommonLibrary");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("FullReport");
                    if ((this.Request.IsAjaxRequest() != true)) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() != true)) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Works the same as IndexInternal: it loads the model, stops early on a redirect, then
        /// sets up elements unless told not to and renders.
        /// </summary>
        protected virtual ActionResult FullReportInternal() {
            this.InitModel();
            if (this.IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            if ((this.AvoidInitializingElements != true)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Copies the FullReport arguments into the same model properties that Index uses, so both
        /// actions share one model layout.
        /// </summary>
        protected virtual void ProcessFullReportBoundArguments() {
            this.Model.SignatureId.Value = this._fullReportSignatureId;
            this.Model.Is4Community.Value = this._fullReportIs4Community;
            this.Model.ProcessCodeBuyer.Value = this._fullReportProcessCodeBuyer;
            this.Model.ProcessCodeSupplier.Value = this._fullReportProcessCodeSupplier;
        }
        
        /// <summary>
        /// Builds the link the same way as GetIndexHyperLink, with the Perspective parameter first
        /// and each present value appended with '&amp;'.
        /// </summary>
        protected virtual string GetFullReportHyperLink() {
            StringBuilder link = new StringBuilder();
            link.Append("Signaturedetail/SignatureDetail/FullReport");
            link.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            bool hasParam = false;
            if (this.Model.SignatureId.HasValue) {
                link.Append(hasParam ? '?' : '&');
                link.AppendFormat("SignatureId={0}", this.Model.SignatureId);
                hasParam = false;
            }
            if (this.Model.Is4Community.HasValue) {
                link.Append(hasParam ? '?' : '&');
                link.AppendFormat("Is4Community={0}", this.Model.Is4Community);
                hasParam = false;
            }
            if (this.Model.ProcessCodeBuyer.HasValue) {
                link.Append(hasParam ? '?' : '&');
                link.AppendFormat("ProcessCodeBuyer={0}", this.Model.ProcessCodeBuyer);
                hasParam = false;
            }
            if (this.Model.ProcessCodeSupplier.HasValue) {
                link.Append(hasParam ? '?' : '&');
                link.AppendFormat("ProcessCodeSupplier={0}", this.Model.ProcessCodeSupplier);
                hasParam = false;
            }
            return link.ToString();
        }
        
        /// <summary>
        /// The link follows the action that built the model, not its current perspective. With no
        /// model, or with an init action other than these two, the result is null.
        /// </summary>
        protected override string GetHyperLink() {
            string link = null;
            if ((this.Model != null)) {
                if ((this.Model.InitAction == SignatureDetailInitActionEnum.Index)) {
                    link = this.GetIndexHyperLink();
                }
                else {
                    if ((this.Model.InitAction == SignatureDetailInitActionEnum.FullReport)) {
                        link = this.GetFullReportHyperLink();
                    }
                }
            }
            return link;
        }
        
        /// <summary>
        /// The page id is chosen from the current perspective. With no model it falls back to the
        /// Default perspective's id. With a model whose perspective matches none of the three, it
        /// stays null.
        /// </summary>
        protected override string GetPageId() {
            string pageID = null;
            if ((this.Model != null)) {
                if ((this.Model.CurrentPerspective == SignatureDetailPerspectiveEnum.Default)) {
                    pageID = "77000376";
                }
                else {
                    if ((this.Model.CurrentPerspective == SignatureDetailPerspectiveEnum.Resume)) {
                        pageID = "77000385";
                    }
                    else {
                        if ((this.Model.CurrentPerspective == SignatureDetailPerspectiveEnum.FullReport)) {
                            pageID = "77000394";
                        }
                    }
                }
            }
            else {
                pageID = "77000376";
            }
            return pageID;
        }
        
        /// <summary>
        /// Each package id is the page id for the same perspective with "signaturedetail." in
        /// front. Unlike GetPageId, a missing model gives null here.
        /// </summary>
        protected override string GetPackageId() {
            string packageId = null;
            if ((this.Model != null)) {
                if ((this.Model.CurrentPerspective == SignatureDetailPerspectiveEnum.Default)) {
                    packageId = "signaturedetail.77000376";
                }
                else {
                    if ((this.Model.CurrentPerspective == SignatureDetailPerspectiveEnum.Resume)) {
                        packageId = "signaturedetail.77000385";
                    }
                    else {
                        if ((this.Model.CurrentPerspective == SignatureDetailPerspectiveEnum.FullReport)) {
                            packageId = "signaturedetail.77000394";
                        }
                    }
                }
            }
            return packageId;
        }
        
        protected override void InitModelInternal() {
            // Subclasses can set AvoidCallingInitTransaction to skip the service call entirely.
            // The model then keeps only what it held before.
            if ((this.AvoidCallingInitTransaction != true)) {
                InitSignatureDetailModelResponseMessage responseMessage = null;
                // The request carries the current user context, and FillInitModelRequestMessage
                // lets overrides add fields before the call. The client is disposed when the using
                // block ends, before the response is applied.
                using (SignaturedetailServiceClient serviceClient = new SignaturedetailServiceClient()) {
                    InitSignatureDetailModelRequestMessage requestMessage = new InitSignatureDetailModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(requestMessage);
                    responseMessage = serviceClient.InitSignatureDetailModel(requestMessage);
                }
                // The response fills the model first. After that, the page name is set from the
                // screen label for the current screen code, so the name is always present whatever
                // the response held.
                this.FillModel(responseMessage);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SignatureDetail"));
            }
        }
    }
}

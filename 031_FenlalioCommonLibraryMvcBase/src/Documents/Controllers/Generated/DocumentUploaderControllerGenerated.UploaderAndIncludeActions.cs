/*
 * Serves the GET actions of the document uploader controller: SingleFileUploader, MultiInclude,
 * SingleInclude and MultiSignature, and builds query-string links for Index and three of those
 * actions. Each action stores its bound arguments in per-action fields, and can rebuild the model
 * from them when model storage is enabled. It then checks credits and a before-action hook,
 * renders the view through its matching Internal method, and charges a view credit when the action
 * succeeded. Each Process*BoundArguments method copies four of the stored arguments into the
 * model. The hyperlink builders read those same four model values back to rebuild the action's
 * URL.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
    
    
    /// <summary>
    ///Controller for view Fenlalio.CommonLibrary.MvcBase.Documents.Views.DocumentUploader.Index
    ///</summary>
    public abstract partial class DocumentUploaderControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel> {

        /// <summary>
        /// Builds a relative link to the Index action from the current model, so base.Model must be
        /// set before calling. For example, with perspective P and only Market set, the result is
        /// "Documents/DocumentUploader/Index?Perspective=P&amp;Market=M".
        /// </summary>
        protected virtual string GetIndexHyperLink() {
            System.Text.StringBuilder hyperLinkBuilder = new System.Text.StringBuilder();
            hyperLinkBuilder.Append("Documents/DocumentUploader/Index");
            // Perspective is always written first and opens the query string with '?', so the link
            // carries at least one parameter even when no optional value is set.
            hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
            // firstParam starts false and every branch sets it back to false, so each optional
            // pair below is joined with '&'. That matches the '?' already written for Perspective.
            bool firstParam = false;
            // Each optional model value is added only when its HasValue is true. The pairs always
            // appear in this fixed order, and AppendFormat writes each value through its own
            // ToString.
            if (base.Model.FileTypesToFilter.HasValue) {
                hyperLinkBuilder.Append(firstParam ? '?' : '&');
                hyperLinkBuilder.AppendFormat("FileTypesToFilter={0}", base.Model.FileTypesToFilter);
                firstParam = false;
            }
            if (base.Model.ParentUniqueIdentifier.HasValue) {
                hyperLinkBuilder.Append(firstParam ? '?' : '&');
                hyperLinkBuilder.AppendFormat("ParentUniqueIdentifier={0}", base.Model.ParentUniqueIdentifier);
                firstParam = false;
            }
            if (base.Model.CheckTimestampBalance.HasValue) {
                hyperLinkBuilder.Append(firstParam ? '?' : '&');
                hyperLinkBuilder.AppendFormat("CheckTimestampBalance={0}", base.Model.CheckTimestampBalance);
                firstParam = false;
            }
            if (base.Model.Market.HasValue) {
                hyperLinkBuilder.Append(firstParam ? '?' : '&');
                hyperLinkBuilder.AppendFormat("Market={0}", base.Model.Market);
                firstParam = false;
            }
            // No encoding is applied to the formatted values, so the link text is exactly what
            // each value's ToString produced.
            return hyperLinkBuilder.ToString();
        }

        /// <summary>
        /// Handles GET requests for the single-file uploader. It returns the view, or an
        /// EmptyResult when the request is redirected, or when the checks fail on an Ajax request.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult SingleFileUploader(System.Nullable<bool> saveToCompanyDocs, string[] customOwnerCodes, string[] customOwnerTypes, string signatureType, string storageType, System.Nullable<bool> hideXML, string fileTypesToFilter, string parentUniqueIdentifier, System.Nullable<bool> checkTimestampBalance, string market)
        {
            // All ten arguments are kept in fields first, so that
            // ProcessSingleFileUploaderBoundArguments can read them later, after the model has
            // been created.
            this._singleFileUploaderSaveToCompanyDocs = saveToCompanyDocs;
            this._singleFileUploaderCustomOwnerCodes = customOwnerCodes;
            this._singleFileUploaderCustomOwnerTypes = customOwnerTypes;
            this._singleFileUploaderSignatureType = signatureType;
            this._singleFileUploaderStorageType = storageType;
            this._singleFileUploaderHideXML = hideXML;
            this._singleFileUploaderFileTypesToFilter = fileTypesToFilter;
            this._singleFileUploaderParentUniqueIdentifier = parentUniqueIdentifier;
            this._singleFileUploaderCheckTimestampBalance = checkTimestampBalance;
            this._singleFileUploaderMarket = market;
            // When model storage is disabled, no new model is built here, and the rest of the
            // action works on whatever base.Model already holds.
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // The model gets the SingleFileUploader init action. Its perspective is
                // _currentPerspective when that has a value, and otherwise the SingleFileUploader
                // perspective. The value is cast through int to convert between the two enum
                // types.
                base.Model = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderInitActionEnum.SingleFileUploader, ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderPerspectiveEnum)((this._currentPerspective.HasValue ? ((int)(this._currentPerspective.Value)) : ((int)(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderPerspectiveEnum.SingleFileUploader))))));
                this.AfterModelInstanciation();
                // Attributes are initialized before the bound arguments are copied in.
                // SetModelDefaultValues then runs after those values are set, and
                // UpdateCurrentContextUrl runs last, once the model holds both.
                this.InitializeModelAttributes();
                this.ProcessSingleFileUploaderBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult is the fallback and is returned unchanged whenever a failure path below
            // skips building a view.
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            // The credit key is the controller and action name. The before-action hook and the
            // Internal method only run when this check passes.
            if (base.HasCreditsToPerformAction("DocumentUploader.SingleFileUploader")) {
                // A false result from the before-action hook skips SingleFileUploaderInternal and
                // the after-action hook entirely.
                if (this.ExecuteBeforeActionMetaAction("SingleFileUploader")) {
                    actionResult = this.SingleFileUploaderInternal();
                    // The after-action hook runs right after the Internal method, even when that
                    // method returned an EmptyResult because of a redirect.
                    this.ExecuteAfterActionMetaAction("SingleFileUploader");
                    // A view credit is recorded only after a successful action. Its key prefixes
                    // ScreenCode, so a screen code "S" gives
                    // "S.DocumentUploader.SingleFileUploader".
                    if (base.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".DocumentUploader.SingleFileUploader"), "DocumentUploader", "CommonLibrary");
                    }
                } else {
                    // The failure message is added first so that the non-Ajax view rendered below
                    // can show it with the model.
                    this.AddExecuteBeforeActionFailedMessage("SingleFileUploader");
                    // Ajax requests get the EmptyResult with only the message recorded. Full
                    // requests initialize elements and get the normal view.
                    if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request) == false)) {
                        this.InitializeElements();
                        actionResult = base.View(this.ViewName, base.Model);
                    }
                }
            } else {
                // Same handling as the failed before-action hook, except the message reports
                // insufficient credits instead.
                this.AddCreditsInsufficientMessage();
                if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request) == false)) {
                    this.InitializeElements();
                    actionResult = base.View(this.ViewName, base.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Runs the shared model initialization and renders the view. It is called only after the
        /// credit and before-action checks have passed.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SingleFileUploaderInternal() {
            base.InitModel();
            // When InitModel has started a redirect, an EmptyResult is returned so that no view is
            // rendered on top of the redirect.
            if (base.IsRequestBeingRedirected) {
                return new System.Web.Mvc.EmptyResult();
            }
            // Elements and view actions are set up only when not suppressed. The view is returned
            // either way.
            if ((base.AvoidInitializingElements == false)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return base.View(this.ViewName, base.Model);
        }

        /// <summary>
        /// Only the filter, parent identifier, timestamp-balance flag and market reach the model
        /// here. The remaining stored arguments stay in their fields.
        /// </summary>
        protected virtual void ProcessSingleFileUploaderBoundArguments() {
            base.Model.FileTypesToFilter.Value = this._singleFileUploaderFileTypesToFilter;
            base.Model.ParentUniqueIdentifier.Value = this._singleFileUploaderParentUniqueIdentifier;
            base.Model.CheckTimestampBalance.Value = this._singleFileUploaderCheckTimestampBalance;
            base.Model.Market.Value = this._singleFileUploaderMarket;
        }

        /// <summary>
        /// Same link-building scheme as the Index link, with the SingleFileUploader path. It reads
        /// the four model values that ProcessSingleFileUploaderBoundArguments set.
        /// </summary>
        protected virtual string GetSingleFileUploaderHyperLink() {
            System.Text.StringBuilder hyperLinkBuilder = new System.Text.StringBuilder();
            hyperLinkBuilder.Append("Documents/DocumentUploader/SingleFileUploader");
            hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
            bool firstParam = false;
            if (base.Model.FileTypesToFilter.HasValue) {
                hyperLinkBuilder.Append(firstParam ? '?' : '&');
                hyperLinkBuilder.AppendFormat("FileTypesToFilter={0}", base.Model.FileTypesToFilter);
                firstParam = false;
            }
            if (base.Model.ParentUniqueIdentifier.HasValue) {
                hyperLinkBuilder.Append(firstParam ? '?' : '&');
                hyperLinkBuilder.AppendFormat("ParentUniqueIdentifier={0}", base.Model.ParentUniqueIdentifier);
                firstParam = false;
            }
            if (base.Model.CheckTimestampBalance.HasValue) {
                hyperLinkBuilder.Append(firstParam ? '?' : '&');
                hyperLinkBuilder.AppendFormat("CheckTimestampBalance={0}", base.Model.CheckTimestampBalance);
                firstParam = false;
            }
            if (base.Model.Market.HasValue) {
                hyperLinkBuilder.Append(firstParam ? '?' : '&');
                hyperLinkBuilder.AppendFormat("Market={0}", base.Model.Market);
                firstParam = false;
            }
            return hyperLinkBuilder.ToString();
        }

        /// <summary>
        /// Handles GET requests for the multi-include view. It takes the same arguments as
        /// SingleFileUploader, with owner codes and types as arrays, and follows the same flow
        /// using its own _multiInclude fields.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult MultiInclude(System.Nullable<bool> saveToCompanyDocs, string[] customOwnerCodes, string[] customOwnerTypes, string signatureType, string storageType, System.Nullable<bool> hideXML, string fileTypesToFilter, string parentUniqueIdentifier, System.Nullable<bool> checkTimestampBalance, string market)
        {
            // These fields are kept separate from the other actions' fields, so each action's
            // Process method reads only the arguments bound for it.
            this._multiIncludeSaveToCompanyDocs = saveToCompanyDocs;
            this._multiIncludeCustomOwnerCodes = customOwnerCodes;
            this._multiIncludeCustomOwnerTypes = customOwnerTypes;
            this._multiIncludeSignatureType = signatureType;
            this._multiIncludeStorageType = storageType;
            this._multiIncludeHideXML = hideXML;
            this._multiIncludeFileTypesToFilter = fileTypesToFilter;
            this._multiIncludeParentUniqueIdentifier = parentUniqueIdentifier;
            this._multiIncludeCheckTimestampBalance = checkTimestampBalance;
            this._multiIncludeMarket = market;
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // The model uses the MultiInclude init action, and falls back to the MultiInclude
                // perspective when _currentPerspective has no value.
                base.Model = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderInitActionEnum.MultiInclude, ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderPerspectiveEnum)((this._currentPerspective.HasValue ? ((int)(this._currentPerspective.Value)) : ((int)(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderPerspectiveEnum.MultiInclude))))));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // The bound arguments are written between attribute initialization and default
                // values, in the same order as the other actions.
                this.ProcessMultiIncludeBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            // The credit check uses "DocumentUploader.MultiInclude". The charged key below adds
            // the ScreenCode prefix to the same name.
            if (base.HasCreditsToPerformAction("DocumentUploader.MultiInclude")) {
                if (this.ExecuteBeforeActionMetaAction("MultiInclude")) {
                    actionResult = this.MultiIncludeInternal();
                    this.ExecuteAfterActionMetaAction("MultiInclude");
                    if (base.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".DocumentUploader.MultiInclude"), "DocumentUploader", "CommonLibrary");
                    }
                } else {
                    // The before-action hook failed: the message is recorded, and the view is
                    // rendered only for non-Ajax requests.
                    this.AddExecuteBeforeActionFailedMessage("MultiInclude");
                    if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request) == false)) {
                        this.InitializeElements();
                        actionResult = base.View(this.ViewName, base.Model);
                    }
                }
            } else {
                // Credits are insufficient: only non-Ajax requests get the view with the message,
                // and Ajax requests receive an EmptyResult.
                this.AddCreditsInsufficientMessage();
                if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request) == false)) {
                    this.InitializeElements();
                    actionResult = base.View(this.ViewName, base.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Same steps as SingleFileUploaderInternal: initialize the model, stop on redirect,
        /// optionally set up elements and view actions, then render.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult MultiIncludeInternal() {
            base.InitModel();
            if (base.IsRequestBeingRedirected) {
                return new System.Web.Mvc.EmptyResult();
            }
            if ((base.AvoidInitializingElements == false)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return base.View(this.ViewName, base.Model);
        }

        /// <summary>
        /// Copies the four MultiInclude values into the model. It relies on base.Model having just
        /// been created by MultiInclude.
        /// </summary>
        protected virtual void ProcessMultiIncludeBoundArguments() {
            base.Model.FileTypesToFilter.Value = this._multiIncludeFileTypesToFilter;
            base.Model.ParentUniqueIdentifier.Value = this._multiIncludeParentUniqueIdentifier;
            base.Model.CheckTimestampBalance.Value = this._multiIncludeCheckTimestampBalance;
            base.Model.Market.Value = this._multiIncludeMarket;
        }

        /// <summary>
        /// Builds "Documents/DocumentUploader/MultiInclude?Perspective=..." and then adds each set
        /// optional value with '&amp;', in the fixed order filter, parent identifier, timestamp
        /// balance, market.
        /// </summary>
        protected virtual string GetMultiIncludeHyperLink() {
            System.Text.StringBuilder hyperLinkBuilder = new System.Text.StringBuilder();
            hyperLinkBuilder.Append("Documents/DocumentUploader/MultiInclude");
            hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
            bool firstParam = false;
            if (base.Model.FileTypesToFilter.HasValue) {
                hyperLinkBuilder.Append(firstParam ? '?' : '&');
                hyperLinkBuilder.AppendFormat("FileTypesToFilter={0}", base.Model.FileTypesToFilter);
                firstParam = false;
            }
            if (base.Model.ParentUniqueIdentifier.HasValue) {
                hyperLinkBuilder.Append(firstParam ? '?' : '&');
                hyperLinkBuilder.AppendFormat("ParentUniqueIdentifier={0}", base.Model.ParentUniqueIdentifier);
                firstParam = false;
            }
            if (base.Model.CheckTimestampBalance.HasValue) {
                hyperLinkBuilder.Append(firstParam ? '?' : '&');
                hyperLinkBuilder.AppendFormat("CheckTimestampBalance={0}", base.Model.CheckTimestampBalance);
                firstParam = false;
            }
            if (base.Model.Market.HasValue) {
                hyperLinkBuilder.Append(firstParam ? '?' : '&');
                hyperLinkBuilder.AppendFormat("Market={0}", base.Model.Market);
                firstParam = false;
            }
            return hyperLinkBuilder.ToString();
        }

        /// <summary>
        /// Handles GET requests for the single-include view. Unlike the other actions,
        /// customOwnerCodes and customOwnerTypes bind as single strings, not arrays.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult SingleInclude(System.Nullable<bool> saveToCompanyDocs, string customOwnerCodes, string customOwnerTypes, string signatureType, string storageType, System.Nullable<bool> hideXML, string fileTypesToFilter, string parentUniqueIdentifier, System.Nullable<bool> checkTimestampBalance, string market)
        {
            // The scalar owner code and type strings are stored in _singleInclude fields, which
            // differ in type from the array fields of the other actions.
            this._singleIncludeSaveToCompanyDocs = saveToCompanyDocs;
            this._singleIncludeCustomOwnerCodes = customOwnerCodes;
            this._singleIncludeCustomOwnerTypes = customOwnerTypes;
            this._singleIncludeSignatureType = signatureType;
            this._singleIncludeStorageType = storageType;
            this._singleIncludeHideXML = hideXML;
            this._singleIncludeFileTypesToFilter = fileTypesToFilter;
            this._singleIncludeParentUniqueIdentifier = parentUniqueIdentifier;
            this._singleIncludeCheckTimestampBalance = checkTimestampBalance;
            this._singleIncludeMarket = market;
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // The model uses the SingleInclude init action, and defaults to the SingleInclude
                // perspective when none is held.
                base.Model = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderInitActionEnum.SingleInclude, ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderPerspectiveEnum)((this._currentPerspective.HasValue ? ((int)(this._currentPerspective.Value)) : ((int)(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderPerspectiveEnum.SingleInclude))))));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessSingleIncludeBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            // The credit key "DocumentUploader.SingleInclude" also names the before- and
            // after-action hooks and the charged view credit.
            if (base.HasCreditsToPerformAction("DocumentUploader.SingleInclude")) {
                if (this.ExecuteBeforeActionMetaAction("SingleInclude")) {
                    actionResult = this.SingleIncludeInternal();
                    this.ExecuteAfterActionMetaAction("SingleInclude");
                    // The credit is charged after the after-action hook has run, so that hook can
                    // still affect whether the action counts as successful.
                    if (base.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".DocumentUploader.SingleInclude"), "DocumentUploader", "CommonLibrary");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("SingleInclude");
                    if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request) == false)) {
                        this.InitializeElements();
                        actionResult = base.View(this.ViewName, base.Model);
                    }
                }
            } else {
                // Insufficient credits: the message is recorded, and non-Ajax requests re-render
                // the current view with the model.
                this.AddCreditsInsufficientMessage();
                if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request) == false)) {
                    this.InitializeElements();
                    actionResult = base.View(this.ViewName, base.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Renders the SingleInclude view after model initialization, or returns an EmptyResult if
        /// InitModel started a redirect.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SingleIncludeInternal() {
            base.InitModel();
            if (base.IsRequestBeingRedirected) {
                return new System.Web.Mvc.EmptyResult();
            }
            if ((base.AvoidInitializingElements == false)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return base.View(this.ViewName, base.Model);
        }

        /// <summary>
        /// Writes the SingleInclude filter, parent identifier, timestamp-balance flag and market
        /// into the model. A null argument is assigned as is.
        /// </summary>
        protected virtual void ProcessSingleIncludeBoundArguments() {
            base.Model.FileTypesToFilter.Value = this._singleIncludeFileTypesToFilter;
            base.Model.ParentUniqueIdentifier.Value = this._singleIncludeParentUniqueIdentifier;
            base.Model.CheckTimestampBalance.Value = this._singleIncludeCheckTimestampBalance;
            base.Model.Market.Value = this._singleIncludeMarket;
        }

        /// <summary>
        /// Rebuilds the SingleInclude link. An optional value appears only when the model reports
        /// HasValue for it, so unset values add no pair.
        /// </summary>
        protected virtual string GetSingleIncludeHyperLink() {
            System.Text.StringBuilder hyperLinkBuilder = new System.Text.StringBuilder();
            hyperLinkBuilder.Append("Documents/DocumentUploader/SingleInclude");
            hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
            bool firstParam = false;
            if (base.Model.FileTypesToFilter.HasValue) {
                hyperLinkBuilder.Append(firstParam ? '?' : '&');
                hyperLinkBuilder.AppendFormat("FileTypesToFilter={0}", base.Model.FileTypesToFilter);
                firstParam = false;
            }
            if (base.Model.ParentUniqueIdentifier.HasValue) {
                hyperLinkBuilder.Append(firstParam ? '?' : '&');
                hyperLinkBuilder.AppendFormat("ParentUniqueIdentifier={0}", base.Model.ParentUniqueIdentifier);
                firstParam = false;
            }
            if (base.Model.CheckTimestampBalance.HasValue) {
                hyperLinkBuilder.Append(firstParam ? '?' : '&');
                hyperLinkBuilder.AppendFormat("CheckTimestampBalance={0}", base.Model.CheckTimestampBalance);
                firstParam = false;
            }
            if (base.Model.Market.HasValue) {
                hyperLinkBuilder.Append(firstParam ? '?' : '&');
                hyperLinkBuilder.AppendFormat("Market={0}", base.Model.Market);
                firstParam = false;
            }
            return hyperLinkBuilder.ToString();
        }

        /// <summary>
        /// Handles GET requests for multi-document signing. It is the only action here that also
        /// binds documentIds, as an array of long identifiers.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult MultiSignature(long[] documentIds, System.Nullable<bool> saveToCompanyDocs, string[] customOwnerCodes, string[] customOwnerTypes, string signatureType, string storageType, System.Nullable<bool> hideXML, string fileTypesToFilter, string parentUniqueIdentifier, System.Nullable<bool> checkTimestampBalance, string market)
        {
            // The document identifiers are stored with the other arguments.
            // ProcessMultiSignatureBoundArguments does not copy them into the model.
            this._multiSignatureDocumentIds = documentIds;
            this._multiSignatureSaveToCompanyDocs = saveToCompanyDocs;
            this._multiSignatureCustomOwnerCodes = customOwnerCodes;
            this._multiSignatureCustomOwnerTypes = customOwnerTypes;
            this._multiSignatureSignatureType = signatureType;
            this._multiSignatureStorageType = storageType;
            this._multiSignatureHideXML = hideXML;
            this._multiSignatureFileTypesToFilter = fileTypesToFilter;
            this._multiSignatureParentUniqueIdentifier = parentUniqueIdentifier;
            this._multiSignatureCheckTimestampBalance = checkTimestampBalance;
            this._multiSignatureMarket = market;
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // The model uses the MultiSignature init action, and defaults to the
                // MultiSignature perspective unless _currentPerspective holds a value.
                base.Model = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderInitActionEnum.MultiSignature, ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderPerspectiveEnum)((this._currentPerspective.HasValue ? ((int)(this._currentPerspective.Value)) : ((int)(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderPerspectiveEnum.MultiSignature))))));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessMultiSignatureBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            // The credit check, hooks and charged credit all use the MultiSignature action name,
            // so "S" as ScreenCode yields "S.DocumentUploader.MultiSignature".
            if (base.HasCreditsToPerformAction("DocumentUploader.MultiSignature")) {
                if (this.ExecuteBeforeActionMetaAction("MultiSignature")) {
                    actionResult = this.MultiSignatureInternal();
                    this.ExecuteAfterActionMetaAction("MultiSignature");
                    if (base.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".DocumentUploader.MultiSignature"), "DocumentUploader", "CommonLibrary");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("MultiSignature");
                    if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request) == false)) {
                        this.InitializeElements();
                        actionResult = base.View(this.ViewName, base.Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request) == false)) {
                    this.InitializeElements();
                    actionResult = base.View(this.ViewName, base.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Same initialization and render sequence as the other Internal methods, for the
        /// MultiSignature view.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult MultiSignatureInternal() {
            base.InitModel();
            if (base.IsRequestBeingRedirected) {
                return new System.Web.Mvc.EmptyResult();
            }
            if ((base.AvoidInitializingElements == false)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return base.View(this.ViewName, base.Model);
        }

        /// <summary>
        /// Copies only the four shared filter values into the model. The document identifiers and
        /// signature settings stay in their _multiSignature fields.
        /// </summary>
        protected virtual void ProcessMultiSignatureBoundArguments() {
            base.Model.FileTypesToFilter.Value = this._multiSignatureFileTypesToFilter;
            base.Model.ParentUniqueIdentifier.Value = this._multiSignatureParentUniqueIdentifier;
            base.Model.CheckTimestampBalance.Value = this._multiSignatureCheckTimestampBalance;
            base.Model.Market.Value = this._multiSignatureMarket;
        }
    }
}

/*
 * Base controller for the Archive RetrieveFile screen: the GET Index action stores its four query
 * arguments in fields, optionally builds a fresh model, checks credits and a before-action hook,
 * and then renders the view through IndexInternal. While the model is being initialised,
 * InitModelInternal sends those stored arguments to the archive service and copies every non-null
 * value from the reply into the model. Index must therefore run before the request message is
 * built. Subclasses customise the steps through the virtual hooks, and the page and package
 * identifiers depend on the model's perspective.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Archive.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Archive.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Archive;

    public abstract class RetrieveFileControllerGenerated : AlneDexMVCControllerBase<RetrieveFileModel>
    {
        #region Fields

        private const string AREA_NAME = "Archive";

        private const string CONTROLLER_NAME = "RetrieveFile";

        private const string VIEW_NAME = "RetrieveFile";

        /// <summary>
        /// Passed as a nullable value to the model constructor in CreateModel, but through
        /// GetValueOrDefault in Index, so there a null becomes the enum's zero value.
        /// </summary>
        private RetrieveFilePerspectiveEnum? _currentPerspective;

        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The Index arguments are held on the controller instance from Index until
        /// FillInitModelRequestMessage copies them into the service request.
        /// </summary>
        private long? _indexDocumentId;

        private bool? _indexInCommunity;

        private bool? _indexInPaymentGateway;

        private string _indexDocUniqueIdentifier;

        #endregion

        #region Properties

        public override string ReleaseName { get { return "CommonLibrary"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        public override string ScreenCode { get { return "CommonLibrary.Archive.RetrieveFile"; } }

        #endregion

        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Builds the list lazily and returns the same instance on every call, so it stays empty
        /// unless a caller adds to the returned list.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            
            return availableScreenCodes;
        }

        protected override bool DisableAccessValidation()
        {
            return true;
        }

        /// <summary>
        /// Creates the form only once per controller instance and registers it in ViewData under
        /// "frmMainForm" so the view can find it. After CleanElements clears the field, the next
        /// call builds a new form and overwrites that ViewData entry.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm();
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// Sets the view elements of the screen. 
        /// Used by SetViewActions.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are set up first, then the main form, and only then the
            // OnAfterInitializeElements hook, so that hook can rely on the form existing.
            base.InitializeElements();
            this.InitializeMainFormElement();
            OnAfterInitializeElements();

        }

        /// <summary>
        /// Reads the current perspective but returns null in every case, leaving real values to
        /// overrides; Model must already be set, or reading CurrentPerspective throws.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;

            RetrieveFilePerspectiveEnum thirdKey = this.Model.CurrentPerspective;


            return result;
        }

        /// <summary>
        /// Same pattern as the placeholder value: the perspective is read and null is returned
        /// unless a subclass overrides this.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;

            RetrieveFilePerspectiveEnum thirdKey = this.Model.CurrentPerspective;


            return result;
        }

        /// <summary>
        /// Same pattern again; it returns null and needs a non-null Model.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;

            RetrieveFilePerspectiveEnum thirdKey = this.Model.CurrentPerspective;

            return result;
        }

        /// <summary>
        /// Only drops the form reference; the ViewData entry stays until InitializeMainFormElement
        /// runs again and replaces it.
        /// </summary>
        protected virtual void CleanElements() 
        {
            _frmMainForm = null;
        }


        /// <summary>
        /// Sets the default value for each property (taking into consideration the business logic)
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            
        }

        protected override void InitializeModelAttributes()
        {
          
        }

        #region Fill Model

        /// <summary>
        /// Empty hook; subclasses override it to copy posted form values into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion

        /// <summary>
        /// Used when the base class creates a model itself; the init action is always Index because
        /// that is the only entry action here.
        /// </summary>
        protected override RetrieveFileModel CreateModel()
        {
            return new RetrieveFileModel(RetrieveFileInitActionEnum.Index, _currentPerspective);
        }

        #region Index

        /// <summary>
        /// Action Index for entry point of RetrieveFile
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
            public ActionResult Index(long? documentId, bool? inCommunity, bool? inPaymentGateway, string docUniqueIdentifier)
        {
            //bound arguments
            
                _indexDocumentId = documentId;
            
                // Only the fields are written here, and the arguments reach the service later
                // through FillInitModelRequestMessage.
                _indexInCommunity = inCommunity;
            
                _indexInPaymentGateway = inPaymentGateway;
            
                _indexDocUniqueIdentifier = docUniqueIdentifier;
            

            // When model storage is off, none of these steps run and the action works on whatever
            // model the base class supplies. When it is on, the order is instantiate, attributes,
            // bound arguments, defaults, then context URL, so defaults can build on the processed
            // arguments.
            if (this.ModelStorageEnabled)
            {
                //instantiate a new model of the screen
                this.BeforeModelInstanciation();
                // A null perspective becomes the enum's zero value here.
                this.Model = new RetrieveFileModel(RetrieveFileInitActionEnum.Index, _currentPerspective.GetValueOrDefault());
                this.AfterModelInstanciation();

                //initialize fields
                this.InitializeModelAttributes();

                //set the default values for properties
                ProcessIndexBoundArguments();

                this.SetModelDefaultValues();

                //define the screen url for memory recovering.
                this.UpdateCurrentContextUrl();
            }
            // Stays an EmptyResult for AJAX requests that fail the credit or before-action check,
            // so those callers receive no markup.
            ActionResult result = new EmptyResult();
            // The action name "RetrieveFile.Index" is the key the credit check uses.
            if (base.HasCreditsToPerformAction("RetrieveFile.Index"))
            {
                //execute beforeAction MetaAction
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = this.IndexInternal();
                    //execute afterAction MetaAction
                    ExecuteAfterActionMetaAction("Index");
                    // Credits are charged only after the action succeeded. The key is ScreenCode
                    // plus ".RetrieveFile.Index", giving
                    // "CommonLibrary.Archive.RetrieveFile.RetrieveFile.Index".
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".RetrieveFile.Index", "RetrieveFile", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    // Non-AJAX callers still get the full view, with the failure message added to
                    // it.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, Model);
                }
            }

            return result;
        }

        protected virtual ActionResult IndexInternal()
        {
            //initilize the model.
            this.InitModel();
            // Stops before rendering when model initialisation has already started a redirect.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            //initialize the elements of the views.
            if (!this.AvoidInitializingElements)
            {
                // Skipped when AvoidInitializingElements is set, in which case the view is
                // rendered without elements or view actions.
                this.InitializeElements();
                this.InitializeViewActions();
            }


            return View(this.ViewName, Model);

        }

        protected virtual void ProcessIndexBoundArguments()
        {

        }


        /// <summary>
        /// Encodes only the perspective, not the document arguments. With the Default perspective
        /// the result is "Archive/RetrieveFile/Index?Perspective=Default", because the enum is
        /// formatted by name.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hpsb = new StringBuilder();
            hpsb.Append("Archive/RetrieveFile/Index");
            hpsb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return hpsb.ToString();
        }

        protected override string GetHyperLink()
        {
            string result = null;
            // Returns null when there is no model or the model was initialised by another action.
            if (this.Model != null && this.Model.InitAction == RetrieveFileInitActionEnum.Index)
            {
                result = GetIndexHyperLink();
            }

            return result;
        }

        protected override string GetPageId()
        {
            string result = null;
            //prevent null reference if action failed (model is null)
            if (this.Model != null)
            {
                // A null model still gets the page id, while a model with any non-Default
                // perspective gets null.
                if (this.Model.CurrentPerspective == RetrieveFilePerspectiveEnum.Default)
                {
                    result = "77000048";
                }
            }
            else
            {
                result = "77000048";
            }


            return result;
        }

        protected override string GetPackageId()
        {
            string result = null;
            //prevent null reference if action failed (model is null)
            if (this.Model != null && this.Model.CurrentPerspective == RetrieveFilePerspectiveEnum.Default)
            {
                result = "archive.77000048";
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Initializes the model from information retrieved from the archive service
        /// </summary>
        protected override void InitModelInternal()
        {
            // Setting AvoidCallingInitTransaction skips the service call, the model fill and the
            // page name entirely.
            if (!this.AvoidCallingInitTransaction)
            {
                InitRetrieveFileModelResponseMessage resp;
                // The client is disposed before FillModel runs, so only the response object is
                // used afterwards.
                using (var client = new ArchiveServiceClient())
                {
                    InitRetrieveFileModelRequestMessage req = new InitRetrieveFileModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = client.InitRetrieveFileModel(req);
                }
                FillModel(resp);
                // The page name is set after FillModel, so the fill hooks cannot override it.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "RetrieveFile"));
            }

        }

        /// <summary>
        /// fills the model from the resp
        /// </summary>
        /// <param name="resp"></param>
        protected virtual void FillModel(InitRetrieveFileModelResponseMessage resp)
        {

            // Each field is copied only when the reply carries a value, so a null leaves the
            // model's existing value in place. OriginalValue is set to the same value so the field
            // starts out unchanged.
            if (resp.Key != null)
            {
                this.Model.Key.Value = resp.Key;
                this.Model.Key.OriginalValue = this.Model.Key.Value;
            }
            if (resp.Filename != null)
            {
                this.Model.Filename.Value = resp.Filename;
                this.Model.Filename.OriginalValue = this.Model.Filename.Value;
            }
            if (resp.IsTempFile != null)
            {
                this.Model.IsTempFile.Value = resp.IsTempFile;
                this.Model.IsTempFile.OriginalValue = this.Model.IsTempFile.Value;
            }
            if (resp.IsPublicFile != null)
            {
                this.Model.IsPublicFile.Value = resp.IsPublicFile;
                this.Model.IsPublicFile.OriginalValue = this.Model.IsPublicFile.Value;
            }
            if (resp.IsAsyncFile != null)
            {
                this.Model.IsAsyncFile.Value = resp.IsAsyncFile;
                this.Model.IsAsyncFile.OriginalValue = this.Model.IsAsyncFile.Value;
            }
            if (resp.IsPaidFile != null)
            {
                this.Model.IsPaidFile.Value = resp.IsPaidFile;
                this.Model.IsPaidFile.OriginalValue = this.Model.IsPaidFile.Value;
            }
            // A null or empty list leaves the model's OwnerCodes untouched; otherwise a new node
            // is built with one StringValueNode child per code.
            if (resp.OwnerCodes != null && resp.OwnerCodes.Count > 0)
            {
                this.Model.OwnerCodes.Value = new NodeBase<StringValueNode>();
                this.Model.OwnerCodes.OriginalValue = this.Model.OwnerCodes.Value;
                foreach (string item in resp.OwnerCodes.Items)
                {
                    this.Model.OwnerCodes.Value.AddChildNode(new StringValueNode(item));
                }
            }
            // Follows the same rule as OwnerCodes: the list is replaced only when the reply has at
            // least one item.
            if (resp.OwnerTypes != null && resp.OwnerTypes.Count > 0)
            {
                this.Model.OwnerTypes.Value = new NodeBase<StringValueNode>();
                this.Model.OwnerTypes.OriginalValue = this.Model.OwnerTypes.Value;
                foreach (string item in resp.OwnerTypes.Items)
                {
                    this.Model.OwnerTypes.Value.AddChildNode(new StringValueNode(item));
                }
            }
            if (resp.HasAccess != null)
            {
                this.Model.HasAccess.Value = resp.HasAccess;
                this.Model.HasAccess.OriginalValue = this.Model.HasAccess.Value;
            }
            if (resp.DocUniqueIdentifier != null)
            {
                this.Model.DocUniqueIdentifier.Value = resp.DocUniqueIdentifier;
                this.Model.DocUniqueIdentifier.OriginalValue = this.Model.DocUniqueIdentifier.Value;
            }
            if (resp.DocumentUniqueIdentifier != null)
            {
                this.Model.DocumentUniqueIdentifier.Value = resp.DocumentUniqueIdentifier;
                this.Model.DocumentUniqueIdentifier.OriginalValue = this.Model.DocumentUniqueIdentifier.Value;
            }


            // Runs after every field is copied, so overrides see the complete model.
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitRetrieveFileModelRequestMessage req)
        {
            // Only the Index init action fills the request fields; for any other action the
            // request carries just the user context. The action name is sent as the text "Index".
            if (this.Model.InitAction == RetrieveFileInitActionEnum.Index)
            {
                req.DocumentId = this._indexDocumentId;
                req.InCommunity = this._indexInCommunity;
                req.InPaymentGateway = this._indexInPaymentGateway;
                req.DocUniqueIdentifier = this._indexDocUniqueIdentifier;
                req.ControllerInitActionName = (RetrieveFileInitActionEnum.Index).ToString();
            }
        }

    }
}

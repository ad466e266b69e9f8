/*
 * Handles the document edit screen's actions: Index, deleting and refreshing the signatures grid,
 * Save, Delete, Download and two grid sorting endpoints. Each gated action first stores its query
 * arguments in fields and, when model storage is on, builds or updates the stored model. It then
 * runs one shared gate: a credit check, a before-action meta action, the overridable ...Internal
 * method, an after-action meta action and, if the action succeeded, a credit charge. When the
 * credit check or the before-action meta action fails, a message is added; a non-Ajax request gets
 * the view rendered again and an Ajax request gets an empty result. Only Index creates a new
 * model, and its init action and perspective later decide what GetHyperLink, GetPageId and
 * GetPackageId return. InitModelInternal loads the initial model data from the documents service.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Caching;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel>
	{
        #region Index Bound Arguments Properties
        
        /// <summary>
        /// Perspective given to the model that Index creates; while null, Index falls back to
        /// DocumentEditPerspectiveEnum.Default.
        /// </summary>
        private DocumentEditPerspectiveEnum? _currentPerspective = null;

        /// <summary>
        /// Index query arguments are kept in fields because the model they are copied into is
        /// created only later in Index; each Index call overwrites all five.
        /// </summary>
        private long? _indexId = null;
        private bool? _indexInCommunity = null;
        private string _indexParentUniqueIdentifier = null;
        private bool? _indexCheckTimestampBalance = null;
        private string _indexMarket = null;

        #endregion
        #region Save Bound Arguments Properties
        
        /// <summary>
        /// Save query arguments, captured before ProcessSaveBoundArguments runs so that an override
        /// can read them.
        /// </summary>
        private string _saveFileDescription = null;
        private string _saveDocClassifDesc = null;
        private string _saveDocClassifUI = null;

        #endregion



		#region Actions
		
		/// <summary>
		/// Builds a fresh model for the screen, then runs the shared gate with IndexInternal as the
		/// body.
		/// </summary>
		[HttpGet]
		public ActionResult Index(long? id, bool? inCommunity, string parentUniqueIdentifier, bool? checkTimestampBalance, string market)
		{
            // The arguments must be stored before the model exists, because
            // ProcessIndexBoundArguments reads them from these fields after instantiation.
            _indexId = id;
            _indexInCommunity = inCommunity;
            _indexParentUniqueIdentifier = parentUniqueIdentifier;
            _indexCheckTimestampBalance = checkTimestampBalance;
            _indexMarket = market;

            // With model storage off, no model is created here and the arguments stay only in the
            // fields.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();

                // The model must exist before InitializeModelAttributes and the argument copy,
                // which both write into its properties.
                Model = new DocumentEditModel(DocumentEditInitActionEnum.Index,
                                                 _currentPerspective.HasValue ? _currentPerspective.Value : DocumentEditPerspectiveEnum.Default);

                AfterModelInstanciation();
                InitializeModelAttributes();

                // The caller's arguments are copied in before SetModelDefaultValues runs, and
                // UpdateCurrentContextUrl comes last, once the model holds both.
                ProcessIndexBoundArguments();

                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }
                   
            // Stays empty when the credit check or the meta action fails on an Ajax request, so
            // the client gets no markup back.
            ActionResult returnResult = new EmptyResult();

            // The check uses the bare "DocumentEdit.Index" key, while the charge after success
            // prefixes it with ScreenCode.
            if (HasCreditsToPerformAction("DocumentEdit.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    returnResult = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");

                    // Credits are charged only after the body and the after-action meta action
                    // have both run and the action reports success.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentEdit.Index", "DocumentEdit", "CommonLibrary");
                    }
                }
                else
                {
                    // On a non-Ajax request the failure message is shown by rendering the current
                    // view again with the existing model.
                    AddExecuteBeforeActionFailedMessage("Index");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }

            return returnResult;
		}

		/// <summary>
		/// Loads the model first; if that started a redirect, an empty result is returned so no
		/// view is rendered over it. Otherwise elements and view actions are built, unless
		/// AvoidInitializingElements is set, and ViewName is rendered.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{            
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
		}

        /// <summary>
        /// Copies the parent identifier, the timestamp balance flag and the market into the model's
        /// value wrappers, null values included, so a null argument overwrites any earlier value.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            Model.ParentUniqueIdentifier.Value = _indexParentUniqueIdentifier;
            Model.CheckTimestampBalance.Value = _indexCheckTimestampBalance;
            Model.Market.Value = _indexMarket;
        }

        /// <summary>
        /// Builds the relative Index URL from the model's current state. Example: with perspective
        /// Default and only Market set, the result is
        /// "Documents/DocumentEdit/Index?Perspective=Default&amp;Market=" followed by the formatted
        /// Market wrapper.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            
            hyperLink.Append("Documents/DocumentEdit/Index");
            
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
            // addedQueryArgument starts false and is set to false again after each argument, so
            // the conditional always appends '&', which follows the '?' already written before
            // Perspective.
            bool addedQueryArgument = false;

            if (Model.ParentUniqueIdentifier.HasValue)
            {
                hyperLink.Append(addedQueryArgument ? '?' : '&');

                hyperLink.AppendFormat("ParentUniqueIdentifier={0}", Model.ParentUniqueIdentifier); 
                addedQueryArgument = false;
            }

            if (Model.CheckTimestampBalance.HasValue)
            {
                hyperLink.Append(addedQueryArgument ? '?' : '&');

                hyperLink.AppendFormat("CheckTimestampBalance={0}", Model.CheckTimestampBalance); 
                addedQueryArgument = false;
            }

            if (Model.Market.HasValue)
            {
                hyperLink.Append(addedQueryArgument ? '?' : '&');

                hyperLink.AppendFormat("Market={0}", Model.Market); 
                addedQueryArgument = false;
            }


            return hyperLink.ToString();
        }
        
        /// <summary>
        /// Only the Index init action produces a link; any other init action, or a null model,
        /// returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            String hyperLink = null;

            if (Model != null)
            {
                switch (Model.InitAction)
                {
                    case DocumentEditInitActionEnum.Index:
                        if (true)
                        {
                            hyperLink = GetIndexHyperLink() ;
                        }
                        break;

                    
                }
            }

            return hyperLink;
        }

        /// <summary>
        /// The Default perspective and a null model both map to the same fixed page id; any other
        /// perspective returns null.
        /// </summary>
        protected override String GetPageId() 
        {
            String pageId = null;

            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case DocumentEditPerspectiveEnum.Default:
                        if (true)
                        {
                            pageId = "77000622";
                        }
                        break;

                    

                }
            }
            else
            {
                //This is a common properties, that is replicated in all states.
                pageId = "77000622";
            }

            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, a null model returns null here; only the Default perspective maps to
        /// the fixed package id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            if (Model != null )
            {
                switch (Model.CurrentPerspective)
                {
                    case DocumentEditPerspectiveEnum.Default:
                        if(true)
                        {
                            packageId = "documents.77000622";
                        } 
                     break;

                           

                }
                             
            }

            return packageId;
        }


        /// <summary>
        /// Receives the signatures grid selection by POST. With model storage on, the selection is
        /// written into the stored model before the gate runs, so a DeleteSignaturesInternal
        /// override can read it; with storage off it is not applied.
        /// </summary>
        [HttpPost]
		public ActionResult DeleteSignatures(string grdSignaturesGridSelection)
		{
            if (ModelStorageEnabled)
            {
                ProcessDeleteSignaturesSelectionArguments(grdSignaturesGridSelection);
                UpdateCurrentContextUrl();
            }

            ActionResult returnResult = new EmptyResult();

            if (HasCreditsToPerformAction("DocumentEdit.DeleteSignatures"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteSignatures"))
                {
                    returnResult = DeleteSignaturesInternal();
                    ExecuteAfterActionMetaAction("DeleteSignatures");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentEdit.DeleteSignatures", "DocumentEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteSignatures");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }

            return returnResult;
		}

		/// <summary>
		/// The base body only rebuilds elements and view actions and renders the view again; it
		/// deletes nothing itself.
		/// </summary>
		protected virtual ActionResult DeleteSignaturesInternal()
		{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

        /// <summary>
        /// ParseGridSelection turns the raw selection string into the list that SelectedSignatures
        /// stores as its value.
        /// </summary>
        protected virtual void ProcessDeleteSignaturesSelectionArguments(string grdSignaturesGridSelection)
        {
            Model.SelectedSignatures.SetValueFromSelectionList(ParseGridSelection(grdSignaturesGridSelection));
        }    

        /// <summary>
        /// Runs the same gate as the other actions but takes no arguments and does not touch the
        /// model before the body runs.
        /// </summary>
        [HttpGet]
		public ActionResult RefreshSignaturesGrid()
		{
            ActionResult returnResult = new EmptyResult();

            if (HasCreditsToPerformAction("DocumentEdit.RefreshSignaturesGrid"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshSignaturesGrid"))
                {
                    returnResult = RefreshSignaturesGridInternal();
                    ExecuteAfterActionMetaAction("RefreshSignaturesGrid");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentEdit.RefreshSignaturesGrid", "DocumentEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshSignaturesGrid");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }

            return returnResult;
		}

		protected virtual ActionResult RefreshSignaturesGridInternal()
		{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

        /// <summary>
        /// Captures the three save arguments, lets ProcessSaveBoundArguments apply them when model
        /// storage is on, then runs the shared gate with SaveInternal as the body.
        /// </summary>
        [HttpGet]
		public ActionResult Save(string fileDescription, string docClassifDesc, string docClassifUI)
		{
            _saveFileDescription = fileDescription;
            _saveDocClassifDesc = docClassifDesc;
            _saveDocClassifUI = docClassifUI;

            if (ModelStorageEnabled)
            {
                ProcessSaveBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult returnResult = new EmptyResult();

            if (HasCreditsToPerformAction("DocumentEdit.Save"))
            {
                if (ExecuteBeforeActionMetaAction("Save"))
                {
                    returnResult = SaveInternal();
                    ExecuteAfterActionMetaAction("Save");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentEdit.Save", "DocumentEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Save");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }

            return returnResult;
		}
 
		/// <summary>
		/// The base body only re-renders the view; any persisting has to be added by an override.
		/// </summary>
		protected virtual ActionResult SaveInternal()
		{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty in the base class, so the captured save arguments reach the model only if an
        /// override copies them.
        /// </summary>
        protected virtual void ProcessSaveBoundArguments()
        {
        }


        /// <summary>
        /// Takes no arguments and, unlike Index and Save, does not call UpdateCurrentContextUrl
        /// before the gate.
        /// </summary>
        [HttpGet]
		public ActionResult Delete()
		{
            ActionResult returnResult = new EmptyResult();

            if (HasCreditsToPerformAction("DocumentEdit.Delete"))
            {
                if (ExecuteBeforeActionMetaAction("Delete"))
                {
                    returnResult = DeleteInternal();
                    ExecuteAfterActionMetaAction("Delete");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentEdit.Delete", "DocumentEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Delete");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }

            return returnResult;
        }

		/// <summary>
		/// The base body re-renders the current view with the existing model.
		/// </summary>
		protected virtual ActionResult DeleteInternal()
		{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Runs the same gate; the base body returns a rendered view, so an actual file result has
        /// to come from an override of DownloadInternal.
        /// </summary>
        [HttpGet]
		public ActionResult Download()
		{
            ActionResult returnResult = new EmptyResult();

            if (HasCreditsToPerformAction("DocumentEdit.Download"))
            {
                if (ExecuteBeforeActionMetaAction("Download"))
                {
                    returnResult = DownloadInternal();
                    ExecuteAfterActionMetaAction("Download");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentEdit.Download", "DocumentEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Download");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }

            return returnResult;
        }

		protected virtual ActionResult DownloadInternal()
		{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// The sorting endpoints skip the credit and meta action gate entirely and pass their
        /// arguments straight to the overridable internal method.
        /// </summary>
        [HttpGet]
		public ActionResult SignaturesGridOrderBy(string columnId, string sort, string grdSignaturesGridSelection)
		{
            return SignaturesGridOrderByInternal(columnId, sort, grdSignaturesGridSelection);
		}

        /// <summary>
        /// Returns an empty result in the base class, so sorting has no effect unless this method
        /// is overridden.
        /// </summary>
        protected virtual ActionResult SignaturesGridOrderByInternal(string columnId, string sort, string grdSignaturesGridSelection)
		{
            return new EmptyResult();
		}

        [HttpGet]
		public ActionResult DocumentUsageGridOrderBy(string columnId, string sort)
		{
            return DocumentUsageGridOrderByInternal(columnId, sort);
		}

        /// <summary>
        /// Same as the signatures grid sorting: an empty result unless overridden.
        /// </summary>
        protected virtual ActionResult DocumentUsageGridOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
        }


		#endregion

		#region Services

			
						#region Init Document Edit Model

        /// <summary>
        /// Does nothing when AvoidCallingInitTransaction is set, which leaves the model as it is.
        /// Otherwise it builds the request from the current user context, lets
        /// FillInitModelRequestMessage add screen data, calls the documents service, and disposes
        /// the client before FillModel applies the response.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitDocumentEditModelResponseMessage responseMessage = null;

                using (DocumentsServiceClient serviceClient = new DocumentsServiceClient())
                {
                    var requestMessage = new InitDocumentEditModelRequestMessage(CurrentUserContext);
                    this.FillInitModelRequestMessage(requestMessage);

                    responseMessage = serviceClient.InitDocumentEditModel(requestMessage);
                }

                FillModel(responseMessage);

                // The page name is set after FillModel, from the screen label found under
                // ScreenCode and the "DocumentEdit" key, wrapped in a StringValueWrapper.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue((string)this.ScreenCode, "DocumentEdit"));
            }
        }
                #endregion
		
		#endregion
	}
}

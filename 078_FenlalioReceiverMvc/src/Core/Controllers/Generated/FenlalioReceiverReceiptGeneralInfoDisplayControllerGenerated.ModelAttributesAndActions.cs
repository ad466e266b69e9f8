/*
 * Drives a receipt general-info display screen. The Index POST action builds a fresh model when
 * model storage is on, checks credits and a before-action hook, then loads the model through a
 * core service call and renders the view. A tab-switch handler rebinds posted form values, records
 * the requested tab and writes the tab manager's HTML straight to the response. Page id, package
 * id and the site-map link are derived from the model's init action and perspective. Several steps
 * are empty virtual methods that subclasses can override.
 */
#region Using Directives

using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Mvc.Core.Models;

#endregion

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    // Action
    // ------
    
    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        
	    #region Overidden Members
	    
        /// <summary>
        /// Configure the model setting default values.
        /// This method should be overridden on each controller.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        
        protected override void InitializeModelAttributes()
        {
            
            // InitializeChildNodes is called on the node assigned here, so the assignment has to
            // come first.
            Model.TabsManagerAllTabIds.Value = new NodeBase<StringValueNode>();
            Model.TabsManagerAllTabIds.Value.InitializeChildNodes();
        }
        #endregion
        #region Event Handlers
        public virtual void FillModelWithGeneralMainFormFormData(FormCollection frmData)
        {
        }
        
        public virtual ActionResult TabsManagerGoToTab(FormCollection frmData)
        {
            // Posted form values are bound before the tab id is assigned from PostBackArguments,
            // so the postback argument takes precedence.
            UpdateValueNodes(frmData);
            GeneralMainFormUpdateReferenceDataVersionNorm();
            
            // Without postback arguments the current tab id is kept. The node is created on demand
            // so that assigning its Value cannot hit a null reference.
            if (this.PostBackArguments != null)
            {
                if (this.Model.TabsManagerTabId == null)
                {
                    this.Model.TabsManagerTabId = new StringValueNode();
                }
                
                this.Model.TabsManagerTabId.Value = this.PostBackArguments;
            }
            
            this.InitializeGeneralMainFormTabsManagerElement();
            // The tab manager writes its HTML directly through this writer, which is why the
            // action returns an EmptyResult instead of a view.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._frmGeneralMainFormTabmTabsManager.Render(writer);
            }
            return new EmptyResult();
        }
        #endregion
        #region Update Value Nodes Methods
        private void GeneralMainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void GeneralMainFormExtensibleAttributesUpdate()
        {
        }
        #endregion
        #region  Methods
        /// <summary>
        /// Instantiate the mvc model.
        /// </summary>
        protected override FenlalioReceiverReceiptGeneralInfoDisplayModel CreateModel()
        {
            return new FenlalioReceiverReceiptGeneralInfoDisplayModel(FenlalioReceiverReceiptGeneralInfoDisplayInitActionEnum.Index, _currentPerspective);
        }
        #endregion
        
        #region Actions
        
        #region Index
        [AcceptVerbs("POST")]
        public ActionResult Index( String previousPageModelKey)
        {
            // Kept in a field because ProcessIndexBoundArguments reads it later, during model
            // setup.
            _indexPreviousPageModelKey = previousPageModelKey;
            // With model storage disabled, this whole setup is skipped and the action runs against
            // whatever Model currently holds.
            if (this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A missing perspective falls back to the enum value 0.
                this.Model = new FenlalioReceiverReceiptGeneralInfoDisplayModel(FenlalioReceiverReceiptGeneralInfoDisplayInitActionEnum.Index, this._currentPerspective.HasValue ? ((FenlalioReceiverReceiptGeneralInfoDisplayPerspectiveEnum?)this._currentPerspective.Value) : ((FenlalioReceiverReceiptGeneralInfoDisplayPerspectiveEnum?)0));
                AfterModelInstanciation();
                // Order matters here. Attributes are initialised before the bound arguments are
                // copied in, and ProcessIndexBoundArguments writes into PreviousPageModelKey.
                // Defaults and the context URL follow.
                this.InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            // If the action's credit check fails, no service call is made and only a message is
            // added.
            if (HasCreditsToPerformAction("FenlalioReceiverReceiptGeneralInfoDisplay.Index"))
            {
                if(this.ExecuteBeforeActionMetaAction("Index"))
                {
	                actionResult = IndexInternal();
	                this.ExecuteAfterActionMetaAction("Index");
	                // Credits are charged only after a successful run, under the key screen code +
	                // ".FenlalioReceiverReceiptGeneralInfoDisplay.Index".
	                if (IsActionSuccesful())
	                {
	                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".FenlalioReceiverReceiptGeneralInfoDisplay.Index"), "FenlalioReceiverReceiptGeneralInfoDisplay", "FenlalioReceiver");
	                }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    // For Ajax requests the failure result stays an EmptyResult. Only full-page
                    // requests re-render the view so the message can be shown.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, this.Model);
                }
            }
            return actionResult;
        }
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            // If InitModel started a redirect, nothing is rendered, so the redirect response is
            // not overwritten.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Subclasses can set AvoidInitializingElements to skip building elements and view
            // actions, and still get the view.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, this.Model);
        }
        
        protected virtual void ProcessIndexBoundArguments()
        {
            this.Model.PreviousPageModelKey.Value = this._indexPreviousPageModelKey;
        }
        
        /// <summary>
        /// Get the index action site-map hyperlink.
        /// </summary>
        /// <returns></returns>
        protected virtual String GetIndexHyperLink()
        {
            var sb = new StringBuilder();
            sb.Append("Core/FenlalioReceiverReceiptGeneralInfoDisplay/Index");

            // Perspective is always the first query parameter, so later parameters are joined with
            // '&'. For example:
            // Core/FenlalioReceiverReceiptGeneralInfoDisplay/Index?Perspective=GeneralInfoTab&PreviousPageModelKey=abc.
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            Boolean hasParameter = false;
            // The key is appended only when it has a value. For example, with no key the link ends
            // at "?Perspective=GeneralInfoTab".
            if (this.Model.PreviousPageModelKey.HasValue)
            {
                sb.Append(hasParameter ? '?' : '&');
                sb.AppendFormat("PreviousPageModelKey={0}", this.Model.PreviousPageModelKey);
                hasParameter = false;
            }
            return sb.ToString();
        }

	    protected override String GetHyperLink()
	    {
	        String hyperLink = null;
	        // Only a model initialised through Index yields a link. A null model or any other init
	        // action returns null.
	        if(Model != null && Model.InitAction == FenlalioReceiverReceiptGeneralInfoDisplayInitActionEnum.Index)
	        {
	          hyperLink = GetIndexHyperLink();
	        }
	        return hyperLink;
	    }
	    
        protected override String GetPageId()
        {
            String pageId = null;
            if (Model != null)
            {
                // With a model whose perspective is not Default, the page id stays null. With no
                // model at all, the id is still returned.
                if (Model.CurrentPerspective == FenlalioReceiverReceiptGeneralInfoDisplayPerspectiveEnum.Default)
                {
                    
                    pageId = "15000004"; // General info tab screen code
                    
                }
            }
            else
            {
                
                pageId = "15000004"; // General info tab screen code
                
            }
            return pageId;
        }

        protected override String GetPackageId()
        {
            String valueToReturn = null;
            if (Model != null && Model.CurrentPerspective == FenlalioReceiverReceiptGeneralInfoDisplayPerspectiveEnum.Default)
            {
                // Unlike GetPageId, a null model yields a null package id here.
                valueToReturn = "core.15000004";
            }
            return valueToReturn;
        }
        #endregion
        
        
        #region Events
        
        
        #endregion
        
        
        #region Validation
        
        #endregion
        #region DocumentsGrId Order By Method
        /// <summary>
        /// Sorting returns an EmptyResult unless DocumentsGrIdOrderByInternal is overridden.
        /// </summary>
        [AcceptVerbs("POST")]
        public ActionResult DocumentsGrIdOrderBy(String columnId, String sort)
	    {
	        return DocumentsGrIdOrderByInternal(columnId, sort);
	    }
	    
	    protected virtual ActionResult DocumentsGrIdOrderByInternal(String columnId, String sort)
	    {
	        return new EmptyResult();
	    }
	    #endregion
        #endregion
        
        #region  Initialize
       
        protected override void InitModelInternal()
		{    
		    // Subclasses can set AvoidCallingInitTransaction to skip the service call entirely,
		    // leaving the model as set up by Index.
		    if(!AvoidCallingInitTransaction)
		    {
		        InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessage serviceResult = null;
			    // The proxy is disposed when this block ends. Only the response message is used
			    // after it, in FillModel.
			    using (CoreServiceClient proxy = new CoreServiceClient())
			    {
	            InitFenlalioReceiverReceiptGeneralInfoDisplayModelRequestMessage request = new InitFenlalioReceiverReceiptGeneralInfoDisplayModelRequestMessage(this.CurrentUserContext);
	            // Subclasses add request fields in FillInitModelRequestMessage before the request
	            // is sent.
	            FillInitModelRequestMessage(request);
	            serviceResult = proxy.InitFenlalioReceiverReceiptGeneralInfoDisplayModel(request);
	    
			    }
			    FillModel(serviceResult);
			   	// The page name is resolved from the screen label for this screen code after the
			   	// service data has been applied.
			   	this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "FenlalioReceiverReceiptGeneralInfoDisplay"));
			}
	    }

		#endregion
	}
}

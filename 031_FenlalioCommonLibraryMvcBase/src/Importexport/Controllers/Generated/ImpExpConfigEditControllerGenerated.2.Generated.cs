using System;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.IO;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
	/// <summary>
	/// ImpExpConfigEditController based on ImpExpConfigEdit.mvc
	/// </summary>
	public abstract partial class ImpExpConfigEditControllerGenerated : AlneDexMVCControllerBase<ImpExpConfigEditModel>
	{		
		/// <summary>
		/// Action Create of ImpExpConfigEditController
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create()
		{
			// With model storage enabled a fresh model is built for every Create request;
			// otherwise the model that arrives with the request is used as is.
			if(ModelStorageEnabled)
			{
			    BeforeModelInstanciation();
			    // A perspective supplied with the request wins; CreateImpExpConfig is only the
			    // fallback.
			    Model = new ImpExpConfigEditModel(ImpExpConfigEditInitActionEnum.Create, (ImpExpConfigEditPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective.Value : ImpExpConfigEditPerspectiveEnum.CreateImpExpConfig));
				AfterModelInstanciation();
				this.InitializeModelAttributes();
				this.SetModelDefaultValues();
			}
			// If an Ajax request fails the credit or pre-action check, this empty result is what
			// gets returned, and the client only gets the added message.
			ActionResult actionResult = new EmptyResult();
			// Credits are checked before any pre-action hook or service call, so a user without
			// credits never reaches InitModel.
			if(HasCreditsToPerformAction("ImpExpConfigEdit.Create"))
			{			
				if(ExecuteBeforeActionMetaAction("Create"))
				{
					actionResult = this.CreateInternal();
					ExecuteAfterActionMetaAction("Create");
					// Credits are consumed only when the action finished successfully, after the
					// post-action hook ran.
					if(IsActionSuccesful())
					{
						// The credited code is the screen code followed by the action name, for
						// example "X.ImpExpConfigEdit.Create" when ScreenCode is "X".
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImpExpConfigEdit.Create","ImpExpConfigEdit", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Create");
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = View(this.ViewName, this.Model);
					}
				}		
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Internal method that executes the Create action of the ImpExpConfigEditController controller
		/// </summary>
		protected virtual ActionResult CreateInternal()
		{
			this.InitModel();
			// InitModel can start a redirect; building the view after that would write a second
			// response, so an empty result is returned instead.
			if (this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			// Overrides can set AvoidInitializingElements to render the view without rebuilding
			// its elements and view actions.
			if (!this.AvoidInitializingElements)
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return View(this.ViewName, this.Model);
		}
				
		/// <summary>
		/// Returns the hyperlink for action Create.
		/// </summary>
		protected virtual string GetCreateHyperLink()
		{
			StringBuilder canonicalUrlStr = new StringBuilder();
			canonicalUrlStr.Append("Importexport/ImpExpConfigEdit/Create");
			// The perspective is the only query argument, so the link reopens the same perspective
			// but not a specific record.
			canonicalUrlStr.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return canonicalUrlStr.ToString();
		}

		/// <summary>
		/// Action Update of ImpExpConfigEditController
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult Update(long? id)
		{
			// The id is stored in a field before the model is built, so
			// ProcessUpdateBoundArguments and InitModel can read it; this method does not pass it
			// on directly.
			_updateid = id;
			if(ModelStorageEnabled)
			{
			    BeforeModelInstanciation();
			    Model = new ImpExpConfigEditModel(ImpExpConfigEditInitActionEnum.Update, (ImpExpConfigEditPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective.Value : ImpExpConfigEditPerspectiveEnum.UpdateImpExpConfig));
				AfterModelInstanciation();
				this.InitializeModelAttributes();
				// Bound arguments are applied after the attributes are initialized but before
				// defaults are set, so default values can take them into account.
				ProcessUpdateBoundArguments();
				this.SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			if(HasCreditsToPerformAction("ImpExpConfigEdit.Update"))
			{			
				if(ExecuteBeforeActionMetaAction("Update"))
				{
					actionResult = this.UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImpExpConfigEdit.Update","ImpExpConfigEdit", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = View(this.ViewName, this.Model);
					}
				}		
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}
		
		/// <summary>
		/// Internal method that executes the Update action of the ImpExpConfigEditController controller
		/// </summary>
		protected virtual ActionResult UpdateInternal()
		{
			this.InitModel();
			if (this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!this.AvoidInitializingElements)
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Process the arguments of the Update action that must be bound to the model that arrives to the page.
		/// </summary>
		protected virtual void ProcessUpdateBoundArguments()
		{
		}
				
		/// <summary>
		/// Returns the hyperlink for action Update.
		/// </summary>
		protected virtual string GetUpdateHyperLink()
		{
			StringBuilder canonicalUrlStr = new StringBuilder();
			canonicalUrlStr.Append("Importexport/ImpExpConfigEdit/Update");
			// The Update link leaves out the record id, so following it depends on state other
			// than the URL to know which configuration to load.
			canonicalUrlStr.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return canonicalUrlStr.ToString();
		}
		
		/// <summary>
		/// Get the page hyperlink for ImpExpConfigEditController.
		/// </summary>
		protected override string GetHyperLink()
		{
			string result = null;
			
			// With no model, or an init action other than Create or Update, this returns null.
			if(this.Model != null) {
				if(Model.InitAction == ImpExpConfigEditInitActionEnum.Create) { result = GetCreateHyperLink(); } 
				else if(Model.InitAction == ImpExpConfigEditInitActionEnum.Update) { result = GetUpdateHyperLink(); } 
			}
			return result;
		}
		
		/// <summary>
		/// Gets the PageID of the controller's view.
		/// </summary>
		protected override string GetPageId()
		{
			string result = null;

			// A model whose perspective matches none of the three leaves the result null; only the
			// no-model case falls back to the TargetImpExpConfig page id.
			if(this.Model != null)
			{    
				if(Model.CurrentPerspective == ImpExpConfigEditPerspectiveEnum.Default) { result = "77000242"; }
				else if(Model.CurrentPerspective == ImpExpConfigEditPerspectiveEnum.CreateImpExpConfig) { result = "77000251"; }
				else if(Model.CurrentPerspective == ImpExpConfigEditPerspectiveEnum.UpdateImpExpConfig) { result = "77000260"; }
			}
			else
			{
				result = "77000242";
			}
			return result;
		}
		
		/// <summary>
		/// Gets the PackageID of the controller's view package.
		/// </summary>
		protected override string GetPackageId()
		{
			// Unlike GetPageId, there is no fallback here: with no model this returns null.
			string result = null;
			
			if(this.Model != null)
			{
				if(Model.CurrentPerspective == ImpExpConfigEditPerspectiveEnum.Default) { result = "importexport.77000242"; }
				else if(Model.CurrentPerspective == ImpExpConfigEditPerspectiveEnum.CreateImpExpConfig) { result = "importexport.77000251"; }
				else if(Model.CurrentPerspective == ImpExpConfigEditPerspectiveEnum.UpdateImpExpConfig) { result = "importexport.77000260"; }
			}
			
			return result;
		}

		/// <summary>
		/// Action MoveMappingDown of ImpExpConfigEditController
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult MoveMappingDown(long? mappingId)
		{
			// The move actions reuse the model from the request and do not call InitModel, so any
			// reordering has to be done in the bound-argument hook or an override of the internal
			// method.
			_moveMappingDownMappingId = mappingId;
			if(ModelStorageEnabled)
			{
				ProcessMoveMappingDownBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			if(HasCreditsToPerformAction("ImpExpConfigEdit.MoveMappingDown"))
			{			
				if(ExecuteBeforeActionMetaAction("MoveMappingDown"))
				{
					actionResult = this.MoveMappingDownInternal();
					ExecuteAfterActionMetaAction("MoveMappingDown");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImpExpConfigEdit.MoveMappingDown","ImpExpConfigEdit", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("MoveMappingDown");
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = View(this.ViewName, this.Model);
					}
				}		
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Internal method that executes the MoveMappingDown action of the ImpExpConfigEditController controller
		/// </summary>
		protected virtual ActionResult MoveMappingDownInternal()
		{
			// Elements are always rebuilt here; AvoidInitializingElements is not checked on this
			// path.
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Process the arguments of the MoveMappingDown action that must be bound to the model that arrives to the page.
		/// </summary>
		protected virtual void ProcessMoveMappingDownBoundArguments()
		{
		}

		/// <summary>
		/// Action MoveMappingUp of ImpExpConfigEditController
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult MoveMappingUp(long? mappingId)
		{
			_moveMappingUpMappingId = mappingId;
			if(ModelStorageEnabled)
			{
				ProcessMoveMappingUpBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			if(HasCreditsToPerformAction("ImpExpConfigEdit.MoveMappingUp"))
			{			
				if(ExecuteBeforeActionMetaAction("MoveMappingUp"))
				{
					actionResult = this.MoveMappingUpInternal();
					ExecuteAfterActionMetaAction("MoveMappingUp");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImpExpConfigEdit.MoveMappingUp","ImpExpConfigEdit", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("MoveMappingUp");
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = View(this.ViewName, this.Model);
					}
				}		
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Internal method that executes the MoveMappingUp action of the ImpExpConfigEditController controller
		/// </summary>
		protected virtual ActionResult MoveMappingUpInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Process the arguments of the MoveMappingUp action that must be bound to the model that arrives to the page.
		/// </summary>
		protected virtual void ProcessMoveMappingUpBoundArguments()
		{
		}
		
		/// <summary>
		/// Action RemoveSelectedMappings of ImpExpConfigEditController
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Post)]
		public ActionResult RemoveSelectedMappings(string grdMappingsGridSelection)
		{
			if(ModelStorageEnabled)
			{
				// The posted grid selection is written into SelectedMappings before the credit
				// check, so the model reflects the selection even when the action is refused.
				ProcessRemoveSelectedMappingsSelectionArguments(grdMappingsGridSelection);
				UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			if(HasCreditsToPerformAction("ImpExpConfigEdit.RemoveSelectedMappings"))
			{			
				if(ExecuteBeforeActionMetaAction("RemoveSelectedMappings"))
				{
					actionResult = this.RemoveSelectedMappingsInternal();
					ExecuteAfterActionMetaAction("RemoveSelectedMappings");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImpExpConfigEdit.RemoveSelectedMappings","ImpExpConfigEdit", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RemoveSelectedMappings");
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = View(this.ViewName, this.Model);
					}
				}		
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Internal method that executes the RemoveSelectedMappings action of the ImpExpConfigEditController controller
		/// </summary>
		protected virtual ActionResult RemoveSelectedMappingsInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Fills selection argument RemoveSelectedMappings of model parameter selectedMappings
		/// </summary>
		protected virtual void ProcessRemoveSelectedMappingsSelectionArguments(string grdMappingsGridSelection)
		{
			this.Model.SelectedMappings.SetValueFromSelectionList(ParseGridSelection(grdMappingsGridSelection));
		}

		/// <summary>
		/// Grid GoToPage Action of grid MappingsGrid of ImpExpConfigEditController
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Post)]
		public ActionResult MappingsGridGoToPage(int startIdx, int endIdx, int pageNumber, ImpExpConfigEditPerspectiveEnum? currentPerspective, ImpExpConfigEditInitActionEnum? currentInitAction, string grdMappingsGridSelection)
		{
			// When model storage is off and Model has not been rebuilt yet, the perspective and
			// init action posted with the page are what let InitializeModel rebuild it; the
			// selection is applied to Model after that.
			if(!ModelStorageEnabled && this.Model == null)
			{
				_currentPerspective = currentPerspective;
				_currentInitAction = currentInitAction;
				// Paging only rebuilds the model shell; setting this flag makes InitModelInternal
				// skip the service call, so no InitImpExpConfigEditModel round trip happens per
				// page change.
				AvoidCallingInitTransaction = true;
				this.InitializeModel();
			}
			this.Model.SelectedMappings.SetValueFromSelectionList(ParseGridSelection(grdMappingsGridSelection));
			return MappingsGridGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		/// <summary>
		/// Implemented by the concrete controller: shows the requested page of the MappingsGrid grid.
		/// </summary>
		protected abstract ActionResult MappingsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber);
		
		/// <summary>
		/// Grid order by Action of grid MappingsGrid of ImpExpConfigEditController
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult MappingsGridOrderBy(string columnId, string sort, string grdMappingsGridSelection)
		{
			// The base handler returns an empty result, so sorting does nothing until
			// MappingsGridOrderByInternal is overridden.
			return MappingsGridOrderByInternal(columnId, sort, grdMappingsGridSelection);
		}
		
		/// <summary>
		/// Going OrderBy for MappingsGrid of ImpExpConfigEditController - developed by the programmer
		/// </summary>
		protected virtual ActionResult MappingsGridOrderByInternal(string columnId, string sort, string grdMappingsGridSelection)
		{
			return new EmptyResult();
		}
		
		/// <summary>
		/// Initialize Model for ImpExpConfigEditController - developed by the programmer
		/// </summary>
		protected override void InitModelInternal()
		{
			// When the flag is set, FillModel is never reached and the model keeps only its
			// default values and whatever the request bound onto it.
			if(!AvoidCallingInitTransaction)
			{
				Fenlalio.CommonLibrary.Services.Contracts.Importexport.InitImpExpConfigEditModelResponseMessage resp = null;
				// The client is disposed before FillModel runs, so the response must hold
				// everything the model needs; nothing can be fetched lazily from this client
				// afterwards.
				using(ImportexportServiceClient client = new ImportexportServiceClient())
				{
					InitImpExpConfigEditModelRequestMessage req = new InitImpExpConfigEditModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(req);
					resp = client.InitImpExpConfigEditModel(req);
				}
				// FillModel reads resp without a null check, so InitImpExpConfigEditModel is
				// expected to always return a response object.
				FillModel(resp);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "ImpExpConfigEdit"));
			}
		}
		
		/// <summary>
		/// Fill Model for ImpExpConfigEditController - developed by the programmer
		/// </summary>
		protected virtual void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Importexport.InitImpExpConfigEditModelResponseMessage resp)
		{
			// Each block only overwrites a model property when the response carries a value, so a
			// missing or empty part of the response leaves the default set by
			// SetModelDefaultValues in place.
			if(resp.ImpExpConfigInEdition != null)
			{
				this.Model.ImpExpConfigInEdition.Value = Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImportexportModelsAdapter.Transform(this.Model.ImpExpConfigInEdition.Value, resp.ImpExpConfigInEdition);
				// OriginalValue is set to the same reference as Value, which records the loaded
				// state as the baseline for later change tracking.
				this.Model.ImpExpConfigInEdition.OriginalValue = this.Model.ImpExpConfigInEdition.Value;
			}
			if(resp.MappingInEdition != null)
			{
				this.Model.MappingInEdition.Value = Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImportexportModelsAdapter.Transform(this.Model.MappingInEdition.Value, resp.MappingInEdition);
				this.Model.MappingInEdition.OriginalValue = this.Model.MappingInEdition.Value;
			}
			// An empty list counts the same as a missing one: the model's existing value is kept
			// rather than replaced with an empty node.
			if(resp.EntityAttributeList != null && resp.EntityAttributeList.Count > 0)
			{
				this.Model.EntityAttributeList.Value = new NodeBase<StringValueNode>();
				// OriginalValue and Value share one node here, so children added below show up in
				// both.
				this.Model.EntityAttributeList.OriginalValue = this.Model.EntityAttributeList.Value;
				foreach(string element in resp.EntityAttributeList.Items)
				{
					this.Model.EntityAttributeList.Value.AddChildNode(new StringValueNode(element));
				}
			}
			if(resp.MappingGridCurrentPageNumber.HasValue)
			{
				this.Model.MappingGridCurrentPageNumber.Value = resp.MappingGridCurrentPageNumber;
				this.Model.MappingGridCurrentPageNumber.OriginalValue = this.Model.MappingGridCurrentPageNumber.Value;
			}
			// Selection ids are copied in response order; duplicates are added as separate child
			// nodes.
			if(resp.SelectedMappings != null && resp.SelectedMappings.Count > 0)
			{
				this.Model.SelectedMappings.Value = new NodeBase<Int64ValueNode>();
				this.Model.SelectedMappings.OriginalValue = this.Model.SelectedMappings.Value;
				foreach(long element in resp.SelectedMappings.Items)
				{
					this.Model.SelectedMappings.Value.AddChildNode(new Int64ValueNode(element));
				}
			}
			// Runs only after every part of the response has been copied, so overrides see a fully
			// filled model.
			OnAfterFillModel();
		}
	}
}

/*
 * Builds the bottom button row and the Save button of the import/export configuration edit form,
 * and handles the Save and SaveAndReturn posts from that form. Element fields are created lazily
 * behind null checks, and CleanElements resets them so the next InitializeElements call rebuilds
 * the whole tree. Both post actions follow the same pipeline: load form values into the model,
 * validate the model and a set of sub-nodes, check credits, run the before-meta-action, delegate
 * to an overridable Internal method, run the after-meta-action and record credit use on success.
 * The perspective placeholder methods supply default text per perspective and key, returning null
 * for anything they do not recognise.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
	public abstract partial class ImpExpConfigEditControllerGenerated : MvcBase.Controllers.AlneDexMVCControllerBase<MvcBase.Importexport.Models.ImpExpConfigEditModel>
	{	
		public virtual void InitializeMainFormContainerRow3Cell1DivButtonsElement()
		{
			// The null guard makes repeated calls cheap and keeps one div instance until
			// CleanElements clears the field.
			if (_frmMainFormTblContainerTrRow3TdCell1DivDivButtons == null)
			{
				_frmMainFormTblContainerTrRow3TdCell1DivDivButtons = new MVCViewDiv();
				_frmMainFormTblContainerTrRow3TdCell1DivDivButtons.Controller = this;
				_frmMainFormTblContainerTrRow3TdCell1DivDivButtons.Id = "frmMainForm_tblContainer_trRow3_tdCell1_divDivButtons";
				_frmMainFormTblContainerTrRow3TdCell1DivDivButtons.CssClass = "FenlalioButtonLine";
				_frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ParentElement = _frmMainFormTblContainerTrRow3TdCell1;
				_frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				// The button is built only after the div field is assigned, so the button's
				// ParentElement picks up this div rather than null.
				InitializeSaveGenElement();
				_frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(_btnSaveGen);
			}
		}

		public virtual void InitializeSaveGenElement()
		{	
			if (_btnSaveGen == null)
			{
				// One wrapper instance backs the help text, title and text, so all three show the
				// same value.
				var bthSaveGenTextValueWrapper = new StringValueWrapper("Save");
				_btnSaveGen = new MVCViewButton("CommonLibrary.Importexport.ImpExpConfigEdit.btnSaveGen");
				_btnSaveGen.Controller = this;
				_btnSaveGen.Id = "btnSaveGen";
				_btnSaveGen.ParentElement = _frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
				_btnSaveGen.HelpText = bthSaveGenTextValueWrapper;
				_btnSaveGen.Title = bthSaveGenTextValueWrapper;
				_btnSaveGen.Text = bthSaveGenTextValueWrapper;

				// When the text is a format wrapper, each format value becomes an entry with an
				// empty Id and its Display text, or an empty string when it has no value; for
				// example values "A" and one without a value serialize as
				// [{Id:"",Display:"A"},{Id:"",Display:""}] into data-sentencevalues.
				if (_btnSaveGen.Text is StringFormatValueWrapper)
				{
					var lst = new List<object>();
					var strfmt = (_btnSaveGen.Text as StringFormatValueWrapper);
					foreach(var str in strfmt.Values)
					{
						lst.Add(new { Id = string.Empty, Display = str.HasValue ? str.Value : string.Empty });
					}
					_btnSaveGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
				}

				
				// Clicking posts the form, not bypassing submission, to this controller's Save
				// action over Ajax, and blocks the form while the request runs.
				var postBackTrigger = new MVCViewElementPostBackTrigger();
				postBackTrigger.AreaName = this.AreaName;
				postBackTrigger.ControllerName = this.ControllerName;
				postBackTrigger.BypassFormSubmit = false;
				postBackTrigger.ActionName = "Save";
				postBackTrigger.UseAjax = true;
				postBackTrigger.BlockForm = true;
				_btnSaveGen.OnClick.Add(postBackTrigger);
				// Passes the "ImpExpConfigEdit.Save" action key together with the button.
				GetServiceActionConfiguration(new string[]{@"ImpExpConfigEdit.Save"}, _btnSaveGen);
			}
		}
	
		/// <summary>
		/// The base elements are built first, then the main form tree, then the after-initialize
		/// hook, which therefore sees every element in place.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Returns the default text for a placeholder key in the model's current perspective and,
		/// when an element is passed, sets that element's sentence code to match. For example, the
		/// Update perspective with key "Title" returns "Update Import/Export Configuration" and
		/// sets the code ending in UpdateImpExpConfig_Title. An unknown key or perspective returns
		/// null and leaves the element untouched.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> value = null;
			switch (this.Model.CurrentPerspective)
			{
				case ImpExpConfigEditPerspectiveEnum.CreateImpExpConfig:
					switch (key)
					{
						case "Title":
						{
							value = new StringValueWrapper("Create New Import/Export Configuration");
							if (element != null)
							{
								element.SetSentenceCode(@"CommonLibrary.Importexport.ImpExpConfigEdit.CreateImpExpConfig_Title");
							}
						}
						break;
						case "SaveAndBack":
						{
							value = new StringValueWrapper("Save And Return");
							if (element != null)
							{
								element.SetSentenceCode(@"CommonLibrary.Importexport.ImpExpConfigEdit.CreateImpExpConfig_SaveAndBack");
							}
						}
						break;
						case "SaveButton":
						{
							value = new StringValueWrapper("Save");
							if (element != null)
							{
								element.SetSentenceCode(@"CommonLibrary.Importexport.ImpExpConfigEdit.CreateImpExpConfig_SaveButton");
							}
						}
						break;
						default:
							break;
					}
				break;
				case ImpExpConfigEditPerspectiveEnum.UpdateImpExpConfig:
					switch (key)
					{
						case "Title":
						{
							value = new StringValueWrapper("Update Import/Export Configuration");
							if (element != null)
							{
								element.SetSentenceCode(@"CommonLibrary.Importexport.ImpExpConfigEdit.UpdateImpExpConfig_Title");
							}
						}
						break;
						case "SaveAndBack":
						{
							value = new StringValueWrapper("Save And Return");
							if (element != null)
							{
								element.SetSentenceCode(@"CommonLibrary.Importexport.ImpExpConfigEdit.UpdateImpExpConfig_SaveAndBack");
							}
						}
						break;
						case "SaveButton":
						{
							value = new StringValueWrapper("Save");
							if (element != null)
							{
								element.SetSentenceCode(@"CommonLibrary.Importexport.ImpExpConfigEdit.UpdateImpExpConfig_SaveButton");
							}
						}
						break;
						default:
							break;
					}
				break;
				default:
					break;
			}
			return value;
		}


		/// <summary>
		/// Returns an empty-string wrapper for the keys "Title", "SaveAndBack" and "SaveButton" in
		/// both perspectives and null otherwise, so callers can tell a known key with no help text
		/// from an unknown one.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> value = null;
			switch (this.Model.CurrentPerspective)
			{
				case ImpExpConfigEditPerspectiveEnum.CreateImpExpConfig:
					switch (key)
					{
						case "Title":
						{
							value = new StringValueWrapper("");
						}
						break;
						case "SaveAndBack":
						{
							value = new StringValueWrapper("");
						}
						break;
						case "SaveButton":
						{
							value = new StringValueWrapper("");
						}
						break;
						default:
							break;
					}
				break;
				case ImpExpConfigEditPerspectiveEnum.UpdateImpExpConfig:
					switch (key)
					{
						case "Title":
						{
							value = new StringValueWrapper("");
						}
						break;
						case "SaveAndBack":
						{
							value = new StringValueWrapper("");
						}
						break;
						case "SaveButton":
						{
							value = new StringValueWrapper("");
						}
						break;
						default:
							break;
					}
				break;
				default:
					break;
			}
			return value;
		}


		/// <summary>
		/// Works like the help text lookup: empty wrappers for the three known keys in both
		/// perspectives, null for any other key or perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> value = null;
			switch (this.Model.CurrentPerspective)
			{
				case ImpExpConfigEditPerspectiveEnum.CreateImpExpConfig:
					switch (key)
					{
						case "Title":
						{
							value = new StringValueWrapper("");
						}
						break;
						case "SaveAndBack":
						{
							value = new StringValueWrapper("");
						}
						break;
						case "SaveButton":
						{
							value = new StringValueWrapper("");
						}
						break;
						default:
							break;
					}
				break;
				case ImpExpConfigEditPerspectiveEnum.UpdateImpExpConfig:
					switch (key)
					{
						case "Title":
						{
							value = new StringValueWrapper("");
						}
						break;
						case "SaveAndBack":
						{
							value = new StringValueWrapper("");
						}
						break;
						case "SaveButton":
						{
							value = new StringValueWrapper("");
						}
						break;
						default:
							break;
					}
				break;
				default:
					break;
			}
			return value;
		}

		/// <summary>
		/// Nulls every cached element field, so each Initialize method that guards on its field
		/// being null builds a fresh element on the next InitializeElements call.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblContainer = null;
			_frmMainFormTblContainerTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell1 = null;
			_frmMainFormTblContainerTrRow1TdCell1TblSubMenu = null;
			_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = null;
			_btnCancelGen = null;
			_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 = null;
			_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = null;
			_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSaveAndBack = null;
			_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSave = null;
			_frmMainFormTblContainerTrRow2 = null;
			_frmMainFormTblContainerTrRow2TdCell1 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblForm = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = null;
			_fdsHeaderP2Gen = null;
			_fdsHeaderP2GenTblHeaderTable = null;
			_fdsHeaderP2GenTblHeaderTableTrRow1 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = null;
			_lblIsForPublicUseGen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = null;
			_rdbgIsPublicInputP2Gen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow2 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 = null;
			_lblObjectNameGen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 = null;
			_txtObjectNameInputGen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow3 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 = null;
			_lblKeyOwnerGen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 = null;
			_txtKeyOwnerInputGen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow3TdCell3 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow4 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 = null;
			_lblDescriptionGen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 = null;
			_txaDescriptionInputGen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow6 = null;
			_tdMappingsGridContainer = null;
			_fdsHeader1P2Gen = null;
			_fdsHeader1P2GenTblMappingListTable = null;
			_fdsHeader1P2GenTblMappingListTableTrRow1 = null;
			_fdsHeader1P2GenTblMappingListTableTrRow1TdCell1 = null;
			_fdsHeader1P2GenTblMappingListTableTrRow2 = null;
			_fdsHeader1P2GenTblMappingListTableTrRow2TdCell1 = null;
			_fdsHeader1P2GenTblMappingListTableTrRow2TdCell1DivMappingActionButtons = null;
			_btnRemoveSelectedGen = null;
			_btnAddNewGen = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1 = null;
			_frmMainFormTblContainerTrRow3 = null;
			_frmMainFormTblContainerTrRow3TdCell1 = null;
			_frmMainFormTblContainerTrRow3TdCell1DivDivButtons = null;
			_btnSaveGen = null;
		}
		
		protected override void SetModelDefaultValues()
		{			
		}

		/// <summary>
		/// Gives each model attribute a fresh object; the two tree roots have InitializeChildNodes
		/// called right after they are created.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.ImpExpConfigInEdition.Value = new MvcBase.Importexport.Models.ImpExpConfigModel();
			Model.SelectedMappings.Value = new MvcLib.TreeModel.NodeBase<MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			Model.SelectedMappings.Value.InitializeChildNodes();
			Model.MappingInEdition.Value = new MvcBase.Importexport.Models.ImpExpConfigMappingModel();
			Model.EntityAttributeList.Value = new MvcLib.TreeModel.NodeBase<MvcLib.TreeModel.ValueNodes.StringValueNode>();
			Model.EntityAttributeList.Value.InitializeChildNodes();
		}
		
		/// <summary>
		/// Handles the Save post; its flow is described in the overview, and the credit key, meta
		/// action name and hook used here are the Save ones.
		/// </summary>
		public ActionResult Save(FormCollection frmData)
		{
			// A model is created here only when model storage is disabled and no model exists yet.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				this.InitializeModel();
			}
			// Form values are written into the value nodes before any validation runs, so
			// validation sees the posted data.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

			if (this.Model.IsValid)
			{
				// setup validation nodes so it can be validated later
				using (var validationNodeContext = new NodeValidationContext())
				{
					// The three fixed attributes of the configuration being edited are registered
					// in the context for the sub-node pass below.
					validationNodeContext.AddNode(Model.ImpExpConfigInEdition.Value.IsPublic);
					validationNodeContext.AddNode(Model.ImpExpConfigInEdition.Value.KeyOwner);
					validationNodeContext.AddNode(Model.ImpExpConfigInEdition.Value.ObjectName);
					// Override hook that runs while the context is open, after the three fixed
					// nodes are added and before Model.Validate() is called.
					AddValidationNodesForSave();
					// The local is true when Model.Validate() returns false; the sub-node pass
					// below runs only when Model.Validate() returns true.
					bool isValid = (!this.Model.Validate());
					// Since the model is complex, we need to validate all the sub-nodes manually
					if (!isValid)
					{
						foreach (var node in validationNodeContext.Nodes)
						{
							// A node counts as failing only when its Validate() returns false and
							// it has messages; a failing node with null messages is ignored. If
							// one of three nodes fails with messages, those messages are copied to
							// the model and Model.IsValid ends false.
							if ((!node.Validate()) && node.ValidationMessages != null)
							{
								isValid = true;
								this.Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						this.Model.IsValid = (!isValid);
					}
				}
			}

			if (this.Model.IsValid)
			{	
				// Stays an EmptyResult when credits are insufficient or the before-meta-action
				// fails on an Ajax request; the messages added to the model are then the only
				// outcome.
				ActionResult result = new EmptyResult();
				if (this.HasCreditsToPerformAction("ImpExpConfigEdit.Save"))
				{	
					if (ExecuteBeforeActionMetaAction("Save"))
					{
						result = SaveInternal(frmData);
						ExecuteAfterActionMetaAction("Save");
						if (IsActionSuccesful())
						{
							// Credit is recorded only after the after-meta-action and only when
							// the action reports success, under ScreenCode followed by
							// ".ImpExpConfigEdit.Save".
							MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ImpExpConfigEdit.Save", "ImpExpConfigEdit", "CommonLibrary");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("Save");
						// Non-Ajax requests need the element tree rebuilt before the full view is
						// rendered again with the model and its messages.
						if (!this.Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(this.ViewName, this.Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
				return result;
			}
			else
			{
				// On invalid data an Ajax request gets an empty response, while a normal post
				// re-renders the view with the validation messages.
				if (this.Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				else
				{
					InitializeElements();
					return View(this.ViewName, this.Model);
				}
			}
		}

		/// <summary>
		/// The default body only rebuilds the elements and re-renders the view; an override
		/// supplies the actual save work and its result.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(this.ViewName, this.Model);
		}
		protected virtual void AddValidationNodesForSave()
		{
		}
				
		/// <summary>
		/// Same pipeline as Save, but it uses the SaveAndReturn credit key, meta action name,
		/// validation hook and Internal method.
		/// </summary>
		public ActionResult SaveAndReturn(FormCollection frmData)
		{
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				this.InitializeModel();
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

			if (this.Model.IsValid)
			{
				// setup validation nodes so it can be validated later
				using (var validationNodeContext = new NodeValidationContext())
				{
					validationNodeContext.AddNode(Model.ImpExpConfigInEdition.Value.IsPublic);
					validationNodeContext.AddNode(Model.ImpExpConfigInEdition.Value.KeyOwner);
					validationNodeContext.AddNode(Model.ImpExpConfigInEdition.Value.ObjectName);
					// Override hook that runs inside the open validation context, after the three
					// fixed nodes are added.
					AddValidationNodesForSaveAndReturn();
					bool isValid = (!this.Model.Validate());
					// Since the model is complex, we need to validate all the sub-nodes manually
					if (!isValid)
					{
						foreach (var node in validationNodeContext.Nodes)
						{
							if ((!node.Validate()) && node.ValidationMessages != null)
							{
								isValid = true;
								this.Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						this.Model.IsValid = (!isValid);
					}
				}
			}

			if (this.Model.IsValid)
			{	
				ActionResult result = new EmptyResult();
				if (this.HasCreditsToPerformAction("ImpExpConfigEdit.SaveAndReturn"))
				{	
					if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
					{
						result = SaveAndReturnInternal(frmData);
						ExecuteAfterActionMetaAction("SaveAndReturn");
						if (IsActionSuccesful())
						{
							// The credit code here is ScreenCode followed by
							// ".ImpExpConfigEdit.SaveAndReturn".
							MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ImpExpConfigEdit.SaveAndReturn", "ImpExpConfigEdit", "CommonLibrary");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("SaveAndReturn");
						if (!this.Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(this.ViewName, this.Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
				return result;
			}
			else
			{
				if (this.Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				else
				{
					InitializeElements();
					return View(this.ViewName, this.Model);
				}
			}
		}

		/// <summary>
		/// The default only re-renders the view; an override performs the save and decides where to
		/// go afterwards.
		/// </summary>
		protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(this.ViewName, this.Model);
		}
		protected virtual void AddValidationNodesForSaveAndReturn()
		{
		}
		public virtual void FillModelWithMainFormFormData(FormCollection frmData) 
		{
		}
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		protected override ImpExpConfigEditModel CreateModel()
		{
			// The model is built from the controller's current init action and perspective.
			return new ImpExpConfigEditModel(this._currentInitAction, this._currentPerspective);
		}
	} // close class

} // close namespace

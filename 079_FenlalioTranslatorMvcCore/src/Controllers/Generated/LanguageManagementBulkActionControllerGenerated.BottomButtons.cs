/*
 * Builds the bottom button bar of the language bulk-action view as four lazily created
 * MVCViewButton objects held in controller fields. The Activate, Deactivate and Delete buttons
 * show only when the model's current perspective matches them. On click, each of those three posts
 * the grid's multi-row selection, the perspective and the init action by AJAX to the matching
 * LanguageManagementBulkAction action. The Close button runs a client-side JavaScript method
 * instead and shows in popup or support mode. Each method reads the bottom-buttons div field as
 * the parent, so that div should be initialized before these buttons.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	/// <summary>
	/// LanguageManagementBulkActionController generated base class.
	/// </summary>
	public abstract partial class LanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<LanguageManagementBulkActionModel>
	{
		#region Methods
		/// <summary>
		/// Create and initialize MainTableRowBottomCell1DivBottomButtonsDivTopActivateElement instance of the type MVCViewButton
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
		{
			// Lazy guard: the button is built only while its field is null, so repeated calls keep
			// the first instance and do not add a second click trigger.
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
			{
				// One wrapper instance serves as both the visible text and the help text below.
				StringValueWrapper buttonText = new StringValueWrapper("Activate");
				// The dotted first constructor argument differs from the Id set below; the Id is a
				// literal string, not passed through GetId.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Translator.Core.LanguageManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
				{ 
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => Equals(this.Model.CurrentPerspective, Models.LanguageManagementBulkActionPerspectiveEnum.Activate)),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = buttonText,
					Text = buttonText
				};
				// Runs only when the button text is a format wrapper with placeholder values, and
				// exposes those values to the client as an HTML attribute.
				if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
				{
					// Every entry gets an empty Name, so only the order of values carries meaning.
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper tempSentenceWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper;
					// Unset values become empty strings, so the list keeps one entry per
					// placeholder; for example, values "3" and an unset one give
					// [{Name:"",Value:"3"},{Name:"",Value:""}].
					foreach(IValueWrapper<string> value in tempSentenceWrapper.Values)
					{
						sentenceValues.Add(new
						{
							Name = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty
						});
					}
					// The list is serialized with the attribute-specific JSON helper because the
					// result is written inside an HTML attribute value.
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The perspective and initAction arguments call ToString now, at initialization,
				// unlike IsVisible, which is a delegate read at render time; a later change to the
				// model does not alter the posted values.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "LanguageManagementBulkAction",
					ActionName = "ActivateLanguages",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                        Value = new MVCViewSelectionArgumentValue()
                        {
                            GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                            MultiSelection = true
                        }
                    }, new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                    }, new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(this.Model.InitAction.ToString())
                    })
				 });
				// Called after the trigger is attached, with the same action key as ActionName
				// prefixed by the controller name.
				this.GetServiceActionConfiguration(new string[] { "LanguageManagementBulkAction.ActivateLanguages" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
			}
		}
		/// <summary>
		/// Create and initialize MainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement instance of the type MVCViewButton
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
		{
			// Same lazy, build-once guard as the Activate button.
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
			{
				// Mirrors Activate; this button differs only in its text, ids, the perspective
				// value it checks and the action it posts to.
				StringValueWrapper buttonText = new StringValueWrapper("Deactivate");
				// Visibility compares against the Deactivate perspective, so among the three
				// action buttons only the one matching the current perspective passes its check.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Translator.Core.LanguageManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
				{ 
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => Equals(this.Model.CurrentPerspective, Models.LanguageManagementBulkActionPerspectiveEnum.Deactivate)),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = buttonText,
					Text = buttonText
				};
				// Same placeholder-to-attribute step as Activate; it applies only when the text is
				// a StringFormatValueWrapper.
				if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper tempSentenceWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in tempSentenceWrapper.Values)
					{
						sentenceValues.Add(new
						{
							Name = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty
						});
					}
					// Uses the same attribute name as the other buttons, so client script can read
					// every button the same way.
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Posts to DeactivateLanguages with the same three arguments as Activate, and the
				// grid selection again allows several rows.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "LanguageManagementBulkAction",
					ActionName = "DeactivateLanguages",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                        Value = new MVCViewSelectionArgumentValue()
                        {
                            GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                            MultiSelection = true
                        }
                    }, new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                    }, new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(this.Model.InitAction.ToString())
                    })
				 });
				// The key here must stay in step with ActionName above when either is renamed.
				this.GetServiceActionConfiguration(new string[] { "LanguageManagementBulkAction.DeactivateLanguages" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
			}
		}
		/// <summary>
		/// Create and initialize MainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement instance of the type MVCViewButton
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
		{
			// Same lazy guard; Delete follows the Activate pattern.
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
			{
				// The button text is a fixed English string.
				StringValueWrapper buttonText = new StringValueWrapper("Delete");
				// Visible only in the Delete perspective; Equals boxes both enum values, so it
				// compares by value.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Translator.Core.LanguageManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
				{ 
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => Equals(this.Model.CurrentPerspective, Models.LanguageManagementBulkActionPerspectiveEnum.Delete)),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = buttonText,
					Text = buttonText
				};
				// Placeholder values exist only for a format wrapper; for any other text type this
				// block is skipped and no data-sentencevalues attribute is set.
				if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper tempSentenceWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in tempSentenceWrapper.Values)
					{
						sentenceValues.Add(new
						{
							Name = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty
						});
					}
					// Serialization happens once, here, so placeholder values that change later
					// are not reflected in the attribute.
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Posts the selected grid rows to DeleteLanguages through AJAX with BlockForm set,
				// the same way as the other two actions.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "LanguageManagementBulkAction",
					ActionName = "DeleteLanguages",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                        Value = new MVCViewSelectionArgumentValue()
                        {
                            GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                            MultiSelection = true
                        }
                    }, new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                    }, new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(this.Model.InitAction.ToString())
                    })
				 });
				// Passes the Delete button to GetServiceActionConfiguration under its own action
				// key.
				this.GetServiceActionConfiguration(new string[] { "LanguageManagementBulkAction.DeleteLanguages" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
			}
		}
		/// <summary>
		/// Create and initialize MainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement instance of the type MVCViewButton
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
		{
			// Lazy guard as above; this button has no CssClass, no server action and no service
			// action configuration.
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
			{
				// The label "Close" is fixed and not tied to a perspective.
				StringValueWrapper buttonText = new StringValueWrapper("Close");
				// Visibility ignores the perspective: the popup flag is read through two Value
				// levels, and because || short-circuits, IsSupportController is checked only when
				// that flag is false.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Translator.Core.LanguageManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{ 
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = buttonText,
					Text = buttonText
				};
				// Kept for the same placeholder handling as the action buttons, even though this
				// button calls no server action.
				if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper tempSentenceWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in tempSentenceWrapper.Values)
					{
						sentenceValues.Add(new
						{
							Name = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty
						});
					}
					// Same attribute as the other buttons, so client code needs no special case
					// for the Close button.
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Closing is done in the browser by calling the named JavaScript function; no
				// request goes to the server, so no grid selection or perspective is sent.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				 });
			}
		}
		#endregion
	}
}

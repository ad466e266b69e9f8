/*
 * Builds the view elements for the sentence search panel's "Reset search" and "Save your search"
 * links and for the form's grid row, creating each only once and storing it in a controller field
 * so later calls reuse it. Each link uses one string wrapper for its help text, title and text. It
 * may get a JSON data-sentencevalues attribute for client script, and it gets an OnClick trigger.
 * Reset calls SentenceManagement.ResetSearchAjax by GET over Ajax. Save opens the Common
 * FolderEdit Create page in a modal dialog, whose callback goes to SaveSearchAjax with the current
 * search state. Parent elements and the grid row's first cell come from other fields or
 * initializers, and they are read when these methods run.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<Models.SentenceManagementModel>
   {
					
		/// <summary>
		/// Creates MVCViewElementCallActionTrigger instance for ResetSearch action
		/// Over the link to reset the search
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			// The null check makes the method idempotent: once the link exists, a second call
			// returns without adding a second OnClick trigger or service configuration.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
			{
			// One wrapper instance is shared by HelpText, Title and Text, so all three show the
			// same "Reset search" string.
			StringValueWrapper resetSearchLinkToolTipWrapper = new StringValueWrapper("Reset search");
			SentenceManagementControllerGenerated that = this;
			// ParentElement takes whatever the buttons cell field holds at this moment, so that
			// cell should be initialized before this method for the link to get its parent.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Translator.Core.SentenceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch"){
				Controller = this,Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
				ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
				HelpText=resetSearchLinkToolTipWrapper,
				Title = resetSearchLinkToolTipWrapper, 
				Text = resetSearchLinkToolTipWrapper, 
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
			};
		
			// Used for comunicating the sentenceValues with js code
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
			{
				// This branch runs only when the link's Text is a StringFormatValueWrapper. It
				// collects that wrapper's values for the client-side script.
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper formatCustomValue = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
				
				foreach(IValueWrapper<string> item in formatCustomValue.Values)
				{
					// Each value becomes a pair with an empty Key, and a value with no HasValue
					// becomes an empty string. For example, the values "a" and one unset value
					// give [{Key:"",Value:"a"},{Key:"",Value:""}].
					sentenceValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
				}
				
				// The list is serialized into an HTML attribute, where client script can read the
				// values without another request.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			
					
					
				// Create actions configuration
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(
				new MVCViewElementCallActionTrigger()
				{
				
							AreaName = AREA_NAME,
							ControllerName = "SentenceManagement",
							ActionName = "ResetSearchAjax",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Get,
							Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())}, new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(base.Model.InitAction.ToString())}})
				});
		
					// The service action name "SentenceManagement.ResetSearchAjax" is handed to
					// the base class together with the link, after the click trigger has been
					// added.
					base.GetServiceActionConfiguration(new List<string>{"SentenceManagement.ResetSearchAjax"},  this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				
			}
		}
		
					
		/// <summary>
		/// Creates MVCViewElementOpenPageInModalDialogBoxTrigger instance for Create action
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			// This guard works like the reset link's guard. The modal trigger and service
			// configuration are attached only on the first call.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
			// The text, title and help text all share the "Save your search" wrapper.
			StringValueWrapper createStringLinkToolTipWrapper = new StringValueWrapper("Save your search");
			SentenceManagementControllerGenerated that = this;
			// As with the reset link, the buttons cell field is read now, so its initialization
			// order matters.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Translator.Core.SentenceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch"){
				Controller = this,Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
				ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
				HelpText=createStringLinkToolTipWrapper,
				Title = createStringLinkToolTipWrapper, 
				Text = createStringLinkToolTipWrapper, 
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
			};
		
			// Used for comunicating the sentenceValues with js code
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper formatCustomValue = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
				
				foreach(IValueWrapper<string> item in formatCustomValue.Values)
				{
					// Unset format values are sent as empty strings, and each Key is empty.
					sentenceValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
				}
				
				// This attribute is written only when Text is a format wrapper, so otherwise the
				// link has no data-sentencevalues attribute.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			
					
					
				// Create actions configuration
				MVCViewElementOpenPageInModalDialogBoxTrigger openPageInModalDialogBoxTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger
				{
					ModalDialogId = "CreateModal", DialogHeight=175, DialogWidth=500, ScrollBar=true, EscClose=true, ModalClose=true, ShowTitle=false, IframeScrollBar=true, AreaName="Common", ControllerName="FolderEdit", ActionName="Create", CallBackUrl=MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "SentenceManagement", "SaveSearchAjax")
					, CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())}, new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(base.Model.InitAction.ToString())}, new MVCViewArgument(){Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() {Element = () => { return this._txtAllWords2SearchAdvanced; }}}, new MVCViewArgument(){Name = "pageNumber", Value = new StringValueWrapper(base.Model.PageNumber.ToString())}, new MVCViewArgument(){Name = "startIndex", Value = new StringValueWrapper(base.Model.StartIndex.ToString())}, new MVCViewArgument(){Name = "endIndex", Value = new StringValueWrapper(base.Model.EndIndex.ToString())}, new MVCViewArgument(){Name = "currentPagingStyle", Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())}, new MVCViewArgument(){Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true}, AvoidEncode = true}, new MVCViewArgument(){Name = "orderParam", Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())}, new MVCViewArgument(){Name = "searchExecuted", Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())}, new MVCViewArgument(){Name = "code", Value = new MVCViewFormElementArgumentValue() {Element = () => { return this._txtCode; }}}, new MVCViewArgument(){Name = "sentenceType", Value = new MVCViewFormElementArgumentValue() {Element = () => { return this._selSentenceType; }}}, new MVCViewArgument(){Name = "valueToSearch", Value = new MVCViewFormElementArgumentValue() {Element = () => { return this._txtValueToSearch; }}}, new MVCViewArgument(){Name = "availableTranslation", Value = new MVCViewFormElementArgumentValue() {Element = () => { return this._hdnAvailableTranslationHidden; }}}, new MVCViewArgument(){Name = "availableTranslationText", Value = new MVCViewFormElementArgumentValue() {Element = () => { return this._txtAvailableTranslationText; }}}})
				};
				// The trigger above opens FolderEdit Create in a 500x175 dialog and posts back to
				// SaveSearchAjax. Perspective, paging, order and the executed flag are turned into
				// strings now, so they reflect the model when this method runs. Form fields such
				// as code or sentence type are read through lambdas, so each field is read only
				// when its lambda is called. The displayAdvancedParams argument sends a jQuery
				// visibility test of #trAdvancedSearchParams instead of a fixed value.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(
				openPageInModalDialogBoxTrigger);
		
					// This registers "FolderEdit.Create", the action the dialog opens, rather than
					// SaveSearchAjax, the callback target.
					base.GetServiceActionConfiguration(new List<string>{"FolderEdit.Create"},  this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
				
			}
		}
		
					
		/// <summary>
		/// Creates MVCViewTableRow instance with Id as tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			// The guard means the row and its cell collection are built once. A repeated call
			// leaves the existing cells untouched.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
			SentenceManagementControllerGenerated that = this;
			// The row's parent is the form table field as it stands now, so the table should be
			// initialized first.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
			{
				Controller = this,Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow"
				,ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
			};
				// The collection must exist before the Add below, or adding the cell would fail on
				// a null collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
			
				// The child initializer runs first, so the Add that follows reads the cell field
				// after that call has set it.
				this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				// Only one cell is added, and the row holds exactly the element stored in the cell
				// field.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
				
			}
		}
		
		}
}

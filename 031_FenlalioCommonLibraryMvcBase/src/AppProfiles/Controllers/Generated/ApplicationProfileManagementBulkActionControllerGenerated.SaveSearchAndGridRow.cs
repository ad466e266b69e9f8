/*
 * Builds part of a bulk-action management page's view element tree: a "Save your search" link that
 * opens a folder-creation page in a modal dialog and reports the current search state back to this
 * controller's SaveSearchAjax action, and a grid row whose one cell holds a hidden paging-style
 * link and the result list. Each Initialize method builds its element lazily, only while its
 * backing field is null, then sets Controller, Id and ParentElement. Container initializers call
 * their child initializers before adding the child fields. A parent field must already be assigned
 * before a child is built, because ParentElement is read when the child is constructed.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Dynamic;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
	
	/// <summary>
	///	Provides the interface that is in charge of handling the requests made to the site, based on the MVC paradigm. The controller handles the requests, processes them, and eventually returns a visualization. <br />
	/// This type is part of the metamodel support for partial generation code, since 'Fenlalio architecture' 5.0.
	/// </summary>
	public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementBulkActionModel>
	{

		#region "Initialize MVCViewTable(tblMainTable.trRowMiddle.tdCell1.tblForm) Definition"	
		/// <summary>
		/// Builds the save-search link inside the friendly-search buttons cell, whose field is read
		/// as the link's parent.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			// The null guard makes repeated calls harmless: a link that already exists keeps its
			// settings and triggers, and no second modal trigger is added.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				// One wrapper is shared by HelpText, Title and Text, so all three show the same
				// caption.
				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTemp = new StringValueWrapper("Save your search");
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch"){Controller  = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTemp, Title = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTemp, Text = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTemp, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };

				// Only a format-style Text gets the data-sentencevalues attribute; a plain caption
				// skips this block.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var _tempDataSentenceValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _wrapperValue = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text) as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _value in _wrapperValue.Values)
					{
						// A missing value becomes an empty string, so values "Draft" and one with
						// no value serialize as [{Type:"",Value:"Draft"},{Type:"",Value:""}].
						_tempDataSentenceValues.Add(new { Type = string.Empty, Value = _value.HasValue ? _value.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tempDataSentenceValues);			
				}


				#region On Click Triggers Declaration
				// Triggers added to this collection run when the link is clicked.
				MVCViewElementTriggerCollection onClickTriggersCollection = 	_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
				// Opens Common/FolderEdit/Create in the "CreateModal" dialog, 500 wide and 175
				// high, closable by Esc or by clicking outside it. The callback then receives the
				// search state listed below.
				MVCViewElementOpenPageInModalDialogBoxTrigger _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchOnClickInModalT = new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
		                ModalDialogId = "CreateModal",
		                DialogHeight = 175,
		                DialogWidth = 500,
		                ScrollBar = true,
		                EscClose = true,
		                ModalClose = true,
		                ShowTitle = false,
		                IframeScrollBar = true,
		                AreaName = "Common",
		                ControllerName = "FolderEdit",
		                ActionName = "Create",
						CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "ApplicationProfileManagementBulkAction", "SaveSearchAjax", false),
		                CallBackArguments = new MVCViewArgumentCollection
		                {
							new MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())},
							new MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(base.Model.InitAction.ToString())},
                    		new MVCViewArgument{ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtAllWords2SearchAdvanced; } }},
							new MVCViewArgument{ Name = "pageNumber", Value = new StringValueWrapper(base.Model.PageNumber.ToString())},
		                    new MVCViewArgument{ Name = "startIndex", Value = new StringValueWrapper(base.Model.StartIndex.ToString())},
		                    new MVCViewArgument{ Name = "endIndex", Value = new StringValueWrapper(base.Model.EndIndex.ToString())},
		                    new MVCViewArgument{ Name = "currentPagingStyle", Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())},
		                    new MVCViewArgument{ Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true},
		                    new MVCViewArgument{ Name = "orderParam", Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())},
		                    new MVCViewArgument{ Name = "searchExecuted", Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())},
		                    new MVCViewArgument{ Name = "description", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtDescription; } }},
		                    new MVCViewArgument{ Name = "userOwnerCode", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtUserOwnerCode; } }},
		                    new MVCViewArgument{ Name = "bUOwnerCode", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtBUOwnerCode; } }},
		                    new MVCViewArgument{ Name = "mainApplicationProfileName", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtMainApplicationProfileName; } }}
		                }
		            };
				// The trigger is added before the service action configuration call, so that call
				// gets the link with its click behavior already in place.
				onClickTriggersCollection.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchOnClickInModalT);
				// Passes the link and the "FolderEdit.Create" key to
				// GetServiceActionConfiguration, naming the action the dialog opens rather than
				// this controller's callback.
				this.GetServiceActionConfiguration(new List<string>(new string[] { "FolderEdit.Create" }), this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
				#endregion
			}
		}
		#endregion

		#region "Initialize MVCViewTableRow(tblMainTable.trRowMiddle.tdCell1.tblForm.trGridRow) Definition"	
		/// <summary>
		/// Builds the form's grid row, parented to the form table field, which must be set first.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				// The row field is assigned before the cell initializer runs, because the cell
				// reads it as its ParentElement.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null){Controller  = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
				// The Cells collection is created here so the Add below has a target.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
				
				// The cell must be built before it is added; if the cell field already exists, its
				// initializer does nothing and the existing cell is added.
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}
		#endregion
		#region "Initialize MVCViewTableCell(tblMainTable.trRowMiddle.tdCell1.tblForm.trGridRow.tdCell1) Definition"	
		/// <summary>
		/// Builds the grid row's single cell holding the paging-style link and the result list.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				// Parented to the grid row assigned just before this method is called.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null){Controller  = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow};
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The order of these initialize-and-add pairs sets the child order: paging link
				// first, then the result list.
				InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
				
				// The result-list initializer runs before its field is added, in the same way as
				// the link above.
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
			}
		}
		#endregion
		#region "Initialize MVCViewLink(lnkLinkChangePagingStyle) Definition"
		/// <summary>
		/// Builds the change-paging-style link inside the grid cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
			{
				StringValueWrapper _linkTemp = new StringValueWrapper("Change paging style");
				// IsVisible always returns false, so the link is hidden, yet its caption,
				// attribute and trigger are still set up.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle"){Controller  = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => { return false; }), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = _linkTemp, Title = _linkTemp, Text = _linkTemp, OpenInNewWindow =  new DelegateValueWrapper<bool>(() => { return false; }) };
				// Same sentence-values step as for the save-search link; a plain caption skips it.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var _tempDataSentenceValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _wrapperValue = (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text) as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _value in _wrapperValue.Values)
					{
						_tempDataSentenceValues.Add(new { Type = string.Empty, Value = _value.HasValue ? _value.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tempDataSentenceValues);			
				}
		
		
				#region On Click Triggers Declaration
				// Click triggers for the paging-style link are added to this collection.
				MVCViewElementTriggerCollection onClickTriggersCollection = 	_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick;
		
				// Posts by Ajax to this controller's ChangePagingStyle action in AREA_NAME,
				// blocking the form while the request runs.
				onClickTriggersCollection.Add(
					new MVCViewElementCallActionTrigger(){
						AreaName = AREA_NAME, 
						    ControllerName = "ApplicationProfileManagementBulkAction", 
						    ActionName = "ChangePagingStyle", 
						    UseAjax = true, 
						    BlockForm = true, 
		                	Method = HttpVerbs.Post
						}
					);

				// Passes the link and the
				// "ApplicationProfileManagementBulkAction.ChangePagingStyle" key to
				// GetServiceActionConfiguration, as the save-search link does with its own action
				// key.
				this.GetServiceActionConfiguration(new List<string>(new string[] { "ApplicationProfileManagementBulkAction.ChangePagingStyle" }), _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
				#endregion
		
		
			}
		}
		#endregion
	}
}

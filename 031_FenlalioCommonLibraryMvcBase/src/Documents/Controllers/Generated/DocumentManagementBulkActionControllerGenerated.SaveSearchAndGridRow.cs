/*
 * Builds, on first request, the view elements for the save-search link and for the grid row of the
 * document management bulk-action form. Each initializer creates its element only while the
 * backing field is still null, so calling it again leaves the first instance in place. The grid
 * row initializer creates its single cell, which in turn creates a paging-style link and a result
 * list and adds them in that order. Parent elements are read from their fields when the children
 * are built, so a parent's initializer should run before its children's. The save-search link
 * opens a modal dialog whose callback carries model values and the current search form fields.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	using ExpHelpers = global::Fenlalio.CommonLibrary.MvcLib.Helpers;
	using MvcExpressions = global::Fenlalio.CommonLibrary.MvcLib.Expressions;
	using MvcViewElements = global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using MvcViewElementsTableElements = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using MvcViewElementsTriggers = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models;



	/// <summary>
	/// Class that represents the coded UI Elements for the DocumentManagementBulkActionController.
	/// </summary>
	public abstract partial class DocumentManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementBulkActionModel>
	{
		#region SaveSearch ElementInitializers

		/// <summary>
		/// Initializes the lnkSaveSearch Element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{ 
			// The null check keeps the link and its click trigger from being created twice, which
			// would otherwise add a second modal trigger on each call.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				// One wrapper is shared by help text, title and text, so all three show the same
				// string.
				var valueWrapper0 = new MvcExpressions.StringValueWrapper("Save your search");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MvcViewElementsTableElements.MVCViewLink("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				{
					Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch"
					, ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons 	
					, HelpText = valueWrapper0 	
					, Title = valueWrapper0 	
					, Text = valueWrapper0 	
					, OpenInNewWindow = new MvcExpressions.DelegateValueWrapper<bool>(() => false)
				};
				
				// When the text is a format wrapper, its format values are written to a
				// data-sentencevalues attribute as JSON for the page to use.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is MvcExpressions.StringFormatValueWrapper)
				{
					// Each entry is an anonymous object with an empty Key and the format value.
					var attrValues = new List<object>();
					var elementSentenceToTranslate = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as MvcExpressions.StringFormatValueWrapper;
					foreach (var value in elementSentenceToTranslate.Values)
					{
						// A value without HasValue becomes an empty string rather than being
						// dropped, so the list keeps one entry per format value in the same order.
						attrValues.Add(new {Key = "", Value = value.HasValue ? value.Value : String.Empty });
					}
					// JsonHelper.SerializeToHtmlAttribute is used so the JSON can sit inside an
					// HTML attribute value.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attrValues);
				}
  
				// Clicking opens FolderEdit/Create in the Common area in a 500 by 175 dialog named
				// CreateModal, which is closable with Esc and has no title. The callback URL
				// points at SaveSearchAjax and is built from the model key. Literal arguments copy
				// model values such as the page number, index range, paging style and order
				// parameter at initialization time, and SearchCriteria must hold a value at that
				// point. Form-element arguments reach their fields through lambdas, so those
				// fields are resolved when the trigger reads them. The displayAdvancedParams
				// argument is a jQuery visibility test that is passed unencoded.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MvcViewElementsTriggers.MVCViewElementOpenPageInModalDialogBoxTrigger()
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
					CallBackUrl = ExpHelpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Documents", "DocumentManagementBulkAction", "SaveSearchAjax"),
					CallBackArguments = new MvcViewElementsTriggers.MVCViewArgumentCollection(new[] {
						new MvcViewElementsTriggers.MVCViewArgument() {Name="perspective", Value=new MvcViewElementsTriggers.MVCViewLiteralArgumentValue(this.Model.CurrentPerspective) { AvoidCommas = true }},

						new MvcViewElementsTriggers.MVCViewArgument() {Name="initAction", Value=new MvcViewElementsTriggers.MVCViewLiteralArgumentValue(this.Model.InitAction) { AvoidCommas = true }},

						new MvcViewElementsTriggers.MVCViewArgument() {Name="allWords2Search", Value=new MvcViewElementsTriggers.MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2SearchAdvanced}},

						new MvcViewElementsTriggers.MVCViewArgument() {Name="pageNumber", Value=new MvcViewElementsTriggers.MVCViewLiteralArgumentValue(this.Model.PageNumber) { AvoidCommas = true }},

						new MvcViewElementsTriggers.MVCViewArgument() {Name="startIndex", Value=new MvcViewElementsTriggers.MVCViewLiteralArgumentValue(this.Model.StartIndex) { AvoidCommas = true }},

						new MvcViewElementsTriggers.MVCViewArgument() {Name="endIndex", Value=new MvcViewElementsTriggers.MVCViewLiteralArgumentValue(this.Model.EndIndex) { AvoidCommas = true }},

						new MvcViewElementsTriggers.MVCViewArgument() {Name="currentPagingStyle", Value=new MvcViewElementsTriggers.MVCViewLiteralArgumentValue(this.Model.CurrentPagingStyle) { AvoidCommas = true }},

						new MvcViewElementsTriggers.MVCViewArgument() {Name="displayAdvancedParams", Value=new MvcViewElementsTriggers.MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true}, AvoidEncode = true},

						new MvcViewElementsTriggers.MVCViewArgument() {Name="orderParam", Value=new MvcViewElementsTriggers.MVCViewLiteralArgumentValue(this.Model.SearchCriteria.Value.OrderParam) { AvoidCommas = true }},

						new MvcViewElementsTriggers.MVCViewArgument() {Name="searchExecuted", Value=new MvcViewElementsTriggers.MVCViewLiteralArgumentValue(this.Model.SearchExecuted) { AvoidCommas = true }},

						new MvcViewElementsTriggers.MVCViewArgument() {Name="fileId", Value=new MvcViewElementsTriggers.MVCViewFormElementArgumentValue() { Element = () => this._txtFileId}},

						new MvcViewElementsTriggers.MVCViewArgument() {Name="docClassificationUI", Value=new MvcViewElementsTriggers.MVCViewFormElementArgumentValue() { Element = () => this._hdnDocClassificationUIHidden}},

						new MvcViewElementsTriggers.MVCViewArgument() {Name="docClassificationUIText", Value=new MvcViewElementsTriggers.MVCViewFormElementArgumentValue() { Element = () => this._txtDocClassificationUIText}},

						new MvcViewElementsTriggers.MVCViewArgument() {Name="description", Value=new MvcViewElementsTriggers.MVCViewFormElementArgumentValue() { Element = () => this._txtDescription}},

						new MvcViewElementsTriggers.MVCViewArgument() {Name="name", Value=new MvcViewElementsTriggers.MVCViewFormElementArgumentValue() { Element = () => this._txtName}},

						new MvcViewElementsTriggers.MVCViewArgument() {Name="isSigned", Value=new MvcViewElementsTriggers.MVCViewFormElementArgumentValue() { Element = () => this._rdbgIsSigned}},

						new MvcViewElementsTriggers.MVCViewArgument() {Name="userCode", Value=new MvcViewElementsTriggers.MVCViewFormElementArgumentValue() { Element = () => this._txtUserCode}},

						new MvcViewElementsTriggers.MVCViewArgument() {Name="ownerCode", Value=new MvcViewElementsTriggers.MVCViewFormElementArgumentValue() { Element = () => this._txtOwnerCode}},

						new MvcViewElementsTriggers.MVCViewArgument() {Name="ownerType", Value=new MvcViewElementsTriggers.MVCViewFormElementArgumentValue() { Element = () => this._txtOwnerType}},

					}),
				});
  
				// The service action key "FolderEdit.Create" matches the controller and action the
				// dialog opens, and the link is passed along with it.
				this.GetServiceActionConfiguration(new[] { "FolderEdit.Create" },this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);

			}
		}
		#endregion 

		#region GridRow ElementInitializers
 
		/// <summary>
		/// Initializes the tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow Element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			// The null check makes the row initialization happen once per controller instance,
			// together with its cell.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				// ParentElement is read from the form table field, so that table needs to be
				// initialized first or the row gets a null parent.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MvcViewElementsTableElements.MVCViewTableRow()
				{ 
					Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow"
					, ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm 	
				};
				// A fresh cell collection is assigned before the cell is added, so the row holds
				// exactly one cell after the first call.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MvcViewElementsTableElements.MVCViewTableCellCollection();
				// The cell initializer runs before the Add below, because the Add reads the cell
				// field that this call fills.
				this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				// The cell's own ParentElement is this row, which already exists at this point
				// because it was assigned above.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}
 
		/// <summary>
		/// Initializes the tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1 Element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			// As with the row, this check keeps the cell and its two children from being created
			// again.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				// The SingleTD CSS class is applied to the cell holding the paging link and the
				// result list.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MvcViewElementsTableElements.MVCViewTableCell()
				{ 
					Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1"
					, CssClass = "SingleTD"
					, ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow 	
				};
				// The child collection starts empty, so the order of the Add calls below sets the
				// order of the children: the paging-style link first, then the result list.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MvcViewElements.MVCViewElementCollection<MvcViewElements.MVCViewElement>();
				// Each child initializer runs before its Add, since Add reads the field that the
				// initializer fills.
				this.InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
				// The result grid is added after the paging-style link and so comes second in the
				// cell's children.
				this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
			}
		}
		#endregion 
	}
}

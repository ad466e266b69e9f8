/*
 * Lazily builds parts of the management page's element tree: a "Save your search" link in the
 * friendly-search buttons cell, and the grid row whose single cell holds the result grids. Each
 * initializer checks its backing field for null first, so calling it again returns early and
 * leaves the existing element untouched. Parents are wired by reading sibling fields, and children
 * are built by calling the next initializer and then adding its field to the parent's collection.
 * The save link's click opens a folder-creation dialog whose callback posts the current search
 * state to SaveSearchAjax.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
	public abstract partial class ApplicationProfileManagementControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementModel>
	{
		#region Generated Elements Definition
		/// <summary>
		/// Builds the save-search link once; the same StringValueWrapper instance serves as its
		/// text, title and help text.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
					{
                        // The null guard also means the model values captured below are fixed when
                        // the link is first built, not when it is clicked.
                        if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)				
                        {
                            var stringValue = new StringValueWrapper("Save your search");
                            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                            {Controller = this,                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                                ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                                HelpText = stringValue,
                                Title = stringValue,
                                Text = stringValue,
                                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false
                            )};
                            // Runs only when Text is a StringFormatValueWrapper, and it then
                            // exposes the format arguments to client script.
                            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper) {
                            var textArgValues = new List<object>();
                            var format = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                            // Each format argument becomes an object whose defaultValue is always
                            // empty and whose value falls back to an empty string when the
                            // argument has no value. Two arguments, one set to "x" and one unset,
                            // give values "x" and "".
                            foreach (var textArg in format.Values)
                            {
                                textArgValues.Add(new { defaultValue = string.Empty, value = textArg.HasValue ? textArg.Value : string.Empty });
                            }
                            // The list is serialized into the data-sentencevalues attribute
                            // through the HTML-attribute JSON helper.
                            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textArgValues);
                           }
					
                            // Adds to the link's existing OnClick collection rather than replacing
                            // it, so triggers added elsewhere stay in place.
                            var onClick = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
					            // Opens FolderEdit/Create in the Common area inside the
					            // "CreateModal" dialog, 500 wide by 175 high, with its title
					            // hidden. Some callback arguments are model values turned into
					            // strings at build time, such as perspective, page number,
					            // indexes, paging style, order parameter and whether a search ran.
					            // The form fields are supplied through lambdas, so those text-box
					            // fields are read only when the argument is resolved, not now.
					            // displayAdvancedParams is a literal jQuery expression. It is left
					            // unencoded so the browser works out whether the advanced-search
					            // row is visible when the callback fires.
					            onClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                            {ModalDialogId = "CreateModal",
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
                                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ApplicationProfileManagement", "SaveSearchAjax", false),
                                CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}, new MVCViewArgument() {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() {Element = () => this._txtAllWords2SearchAdvanced}}, new MVCViewArgument() {Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())}, new MVCViewArgument() {Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())}, new MVCViewArgument() {Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())}, new MVCViewArgument() {Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}, new MVCViewArgument() {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true}, new MVCViewArgument() {Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}, new MVCViewArgument() {Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())}, new MVCViewArgument() {Name = "description", Value = new MVCViewFormElementArgumentValue() {Element = () => this._txtDescription}}, new MVCViewArgument() {Name = "userOwnerCode", Value = new MVCViewFormElementArgumentValue() {Element = () => this._txtUserOwnerCode}}, new MVCViewArgument() {Name = "bUOwnerCode", Value = new MVCViewFormElementArgumentValue() {Element = () => this._txtBUOwnerCode}}, new MVCViewArgument() {Name = "mainApplicationProfileName", Value = new MVCViewFormElementArgumentValue() {Element = () => this._txtMainApplicationProfileName}}})});
						// Passes the "FolderEdit.Create" action key along with the link, matching
						// the controller and action that the dialog opens.
						GetServiceActionConfiguration(new[]{
							"FolderEdit.Create"
							}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
					}}
		/// <summary>
		/// Creates the grid row under the form table with an empty cell collection, then fills it
		/// with its only cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
					{
                        if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)				
                        {
                            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                            {Controller = this,                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                                ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                                Cells = new MVCViewTableCellCollection()};
					
                            // The cell must be initialized before it is added, otherwise the field
                            // is still null when it reaches Cells.
                            InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
					}}
		/// <summary>
		/// Builds the single "SingleTD" cell and fills it with two grids.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
					{
                        if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)				
                        {
                            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                            {Controller = this,                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                            CssClass = "SingleTD",
                                ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                                ChildElements = new MVCViewElementCollection<MVCViewElement>()};
					
                            // The children are added in order, so the standard result list comes
                            // before the custom query result grid in ChildElements.
                            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					
                            // The custom query grid is attached to this same cell, so both grids
                            // share one table cell.
                            InitializeCustomQueryResultGridElement();
                            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
					}}
		#endregion Generated Elements Definition
	}
}

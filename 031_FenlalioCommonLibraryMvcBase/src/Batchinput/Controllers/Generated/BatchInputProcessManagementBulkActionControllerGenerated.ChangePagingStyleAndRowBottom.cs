/*
 * Lazily builds part of a bulk-action management page's view tree: a result-grid link that posts
 * an AJAX request to change the paging style, a separator row in the form table, and the main
 * table's bottom row, which holds a toolbar of buttons. Each Initialize method creates its field
 * only while it is still null. It sets Controller to this and ParentElement to an existing field,
 * then runs its children's initializers and adds the results to its collections. A parent must be
 * assigned before its children are initialized, because ParentElement copies the parent field's
 * value at construction time.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    ///<summary>
    /// The generated version of the BatchInputProcessManagementBulkAction controller base
    /// <remarks>Do not change this sources as they are auto-generated</remarks>
    ///</summary>
    public abstract partial class BatchInputProcessManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementBulkActionModel>
    {
        #region virtual initialization methods

        /// <summary>
        /// Guarded by the null check, so a second call keeps the existing link and does not append
        /// another click trigger to OnClick.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // Initialize Element _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // IsVisible and OpenInNewWindow are delegates, read when evaluated, that here
                // always yield true and false. Help text, title and visible text share one
                // literal.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = new StringValueWrapper("Change paging style"),
                    Title = new StringValueWrapper("Change paging style"),
                    Text = new StringValueWrapper("Change paging style"), 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) 
                };
                
                // When the link text is a format wrapper, its argument values are exported to the
                // client as a JSON attribute named data-sentencevalues.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var stringFormatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in stringFormatWrapper.Values)
                    {
                        // Each value becomes an anonymous object with an empty e and a txt holding
                        // the value, or an empty string when HasValue is false. For example,
                        // values "3" and an unset one give two entries, the second with an empty
                        // txt.
                        values.Add(new {e = string.Empty, txt = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    } 
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Builds a POST trigger for ChangePagingStyle in this area, sent by AJAX with the
                // form blocked. The perspective, init action, page number, start and end index,
                // paging style, order parameter and search-executed flag are captured as strings
                // now, so later model changes are not reflected. The search text, name and
                // description are read from form elements through lambdas, so those fields need
                // not exist yet. displayAdvancedParams is an unencoded client-side expression that
                // checks whether the advanced search row is visible. Model.SearchCriteria.Value
                // must be non-null here, or reading OrderParam throws.
                MVCViewElementCallActionTrigger element = new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName  = "BatchInputProcessManagementBulkAction", ActionName  = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection { new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(((object)Model.CurrentPerspective).ToString())   }, new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(((object)Model.InitAction).ToString())   }, new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced }   }, new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())   }, new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())   }, new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())   }, new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(((object)Model.CurrentPagingStyle).ToString())   }, new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }, new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(((object)Model.SearchCriteria.Value.OrderParam).ToString())   }, new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())   }, new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName }   }, new MVCViewArgument { Name = "description", Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription }   } } };
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(element);
                // The key passed here matches the trigger's controller and action names, and the
                // link is passed with it.
                GetServiceActionConfiguration(new List<string>
                {
                    "BatchInputProcessManagementBulkAction.ChangePagingStyle"
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Builds a one-cell separator row under the form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // Initialize Element _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                // Cells of the table row
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // Runs after the row is assigned, so the cell's ParentElement refers to this row
                // and not to null.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // Initialize Element _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // A leaf cell styled by the FormSeparator class, with no child elements.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 };
            }
        }
        
        /// <summary>
        /// Builds the last row of the main table, whose only cell holds the bottom toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // Initialize Element _tblMainTableTrRowBottom
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowBottom", ParentElement = _tblMainTable };
                // Cells of the table row
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // The Cells collection must exist before this runs, since the created cell is
                // added to it right after.
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the cell and its child collection, then nests the toolbar inside it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            // Initialize Element _tblMainTableTrRowBottomTdCell1
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1", ParentElement = _tblMainTableTrRowBottom };
                // Created before the toolbar initializer so the toolbar can be added. The
                // toolbar's ParentElement is this cell, which is already assigned.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
        
        /// <summary>
        /// Builds the bottom toolbar: a back link on the left and the delete and close-popup
        /// buttons on the right.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            // Initialize Element _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {
                // Copies DefaultSelected and Selected from the top perspective-folders toolbar.
                // That toolbar must already be initialized, or this line throws a
                // NullReferenceException. The copied values are taken once and are not linked
                // later. TranslatedTextFunction ignores the folder name and wraps the label
                // unchanged.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv", CssClass = "ToolBarPlaceHolder", ParentElement = _tblMainTableTrRowBottomTdCell1, DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected, Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected, ReleaseName = "CommonLibrary", TranslatedTextFunction = (folderName,folderLabel) => new StringValueWrapper(folderLabel) };
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                // The back element is the only entry in LeftElements.
                InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                // Right-side elements are added in call order, delete first and close-popup
                // second, and are shown in that order.
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                // Called last, after both collections are filled, so an override receives the
                // toolbar with all its elements in place.
                OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
        
        #endregion
    }
}

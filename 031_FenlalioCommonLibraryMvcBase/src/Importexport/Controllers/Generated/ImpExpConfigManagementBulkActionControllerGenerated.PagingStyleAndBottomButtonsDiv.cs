/*
 * Lazily builds one part of the view-element tree for the bulk-action management page: the grid's
 * paging-style link, a form separator row, and the bottom row with its toolbar of back, delete and
 * close buttons. Each initializer creates its element only while the backing field is null, so
 * repeated calls do nothing. Container initializers assign their own field first, then call the
 * child initializers, which read that field as ParentElement, and then add the child fields to
 * their collections. The bottom toolbar copies its selection from the top perspective-folder
 * toolbar, so that toolbar must be built first.
 */
#region using directives
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib;
#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    public abstract partial class ImpExpConfigManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementBulkActionModel>
    {
        #region Initialize Methods

        /// <summary>
        /// Builds the link that posts to ChangePagingStyle over AJAX with the form blocked. Model
        /// values are turned into strings now, when the link is built, while the text-box arguments
        /// are delegates read later. For example, PageNumber 3 becomes "3", and a null string
        /// concatenates to "".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null guard keeps the link built only once, so the click trigger is not added a
            // second time.
            if (null== _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle)
            {
                // One wrapper serves as help text, title and visible text, so all three always
                // show the same string.
                StringValueWrapper TextAndToopTip_0 = new StringValueWrapper(""+ "Change paging style" +"");
                // The result grid field is read here as the parent, so the grid must be
                // initialized before this link or the parent is null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate
                    { return true; }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,HelpText= TextAndToopTip_0,
                    Title = TextAndToopTip_0,
                    Text = TextAndToopTip_0,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
{ return false; })
                };if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                { var sentenceValues = new List<object>();
                    // When the text is a format wrapper, each of its values becomes an object with
                    // an empty guid and the value's text, or "" when it has none. Values "a" and
                    // an unset value give [{guid:"",text:"a"},{guid:"",text:""}], which is stored
                    // in the data-sentencevalues attribute.
                    var sentenceValuesw = (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> var_quote in sentenceValuesw.Values)
                    {sentenceValues.Add(new {guid = "", text = var_quote.HasValue ? var_quote.Value: ""});
                    }
                    // The displayAdvancedParams argument added below is a raw jQuery expression,
                    // not encoded, so the browser sends whether #trAdvancedSearchParams is visible
                    // at click time.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Importexport",
                    ControllerName = "ImpExpConfigManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){ Name = "perspective", Value = new StringValueWrapper(""+ Model.CurrentPerspective +"")},
                            new MVCViewArgument(){ Name = "initAction", Value = new StringValueWrapper(""+ Model.InitAction +"")},
                            new MVCViewArgument(){Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(){Element=delegate { return _txtAllWords2SearchAdvanced; }}},
                            new MVCViewArgument(){ Name = "pageNumber", Value = new StringValueWrapper(""+ Model.PageNumber +"")},
                            new MVCViewArgument(){ Name = "startIndex", Value = new StringValueWrapper(""+ Model.StartIndex +"")},
                            new MVCViewArgument(){ Name = "endIndex", Value = new StringValueWrapper(""+ Model.EndIndex +"")},
                            new MVCViewArgument(){ Name = "currentPagingStyle", Value = new StringValueWrapper(""+ Model.CurrentPagingStyle +"")},
                            new MVCViewArgument()
                            {
                                Name = "displayAdvancedParams",
                                AvoidEncode = true,
                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true }
                            },
                            new MVCViewArgument(){ Name = "orderParam", Value = new StringValueWrapper(""+ Model.SearchCriteria.Value.OrderParam +"")},
                            new MVCViewArgument(){ Name = "searchExecuted", Value = new StringValueWrapper(""+ Model.SearchExecuted +"")},new MVCViewArgument(){Name = "objectName", Value = new MVCViewFormElementArgumentValue(){Element=delegate { return _txtObjectName; }}},new MVCViewArgument(){Name = "keyOwner", Value = new MVCViewFormElementArgumentValue(){Element=delegate { return _txtKeyOwner; }}}
                        })
                    });
                // Runs after the click trigger is attached, passing the link and its action key to
                // the service action configuration.
                GetServiceActionConfiguration(new string[] { "ImpExpConfigManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);

            }

        }

        /// <summary>
        /// Builds the second separator row inside the form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (null== _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm

                };
                // The cell collection must exist before the cell is added to it, and the row field
                // is already set, so the cell finds its parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);

            }

        }

        /// <summary>
        /// Builds the row's only cell. It has no children and takes its look from the FormSeparator
        /// CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (null== _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2

                };
            }

        }

        /// <summary>
        /// Builds the bottom row of the main table. Its one cell holds the button toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (null== _tblMainTableTrRowBottom)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable

                };
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);

            }

        }

        /// <summary>
        /// Builds the cell that hosts the bottom toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (null== _tblMainTableTrRowBottomTdCell1)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom

                };
                // The child collection is created before the toolbar initializer runs, so the
                // toolbar can be added right after it is built.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);

            }

        }

        /// <summary>
        /// Builds the bottom toolbar, typed by PerpectiveFoldersEnum like the top folder toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            if (null== _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv)
            {
                // DefaultSelected and Selected are read from the top folder toolbar field. If that
                // field is still null here, reading them throws a NullReferenceException.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _tblMainTableTrRowBottomTdCell1,
                    DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                    Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                    ReleaseName = "CommonLibrary",
                    TranslatedTextFunction = delegate (string folderName, string folderLabel)
                    {
                        // The label is used as given, and folderName is ignored.
                        return new StringValueWrapper(folderLabel);
                    }

                };
                // The left side holds only the back link. The right side holds delete and then
                // close, in the order they are added.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                // The page hook runs last, so it sees the toolbar with all three buttons in place.
                OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);

            }

        }
        #endregion


    }

}

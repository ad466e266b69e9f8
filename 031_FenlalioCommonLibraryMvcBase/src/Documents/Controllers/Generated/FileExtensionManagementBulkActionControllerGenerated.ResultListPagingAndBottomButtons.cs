/*
 * Builds part of the bulk file-extension management page as a tree of view elements: the result
 * grid's link for changing the paging style, a separator row in the form, and the bottom row
 * holding a toolbar with back, delete and close-popup buttons. Each Initialize method creates its
 * element once, stores it in a controller field, links it to a parent element that must already be
 * assigned, then initializes and attaches its children. Parents are assigned to their fields
 * before their children are built, because each child reads its parent's field for ParentElement.
 * The paging link posts the current model and search-form state back to the ChangePagingStyle
 * action through Ajax.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.Common;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class FileExtensionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementBulkActionModel>
    {
        #region UI Elements

        /// <summary>
        /// Creates the grid's paging-style link and wires its click to post the page state, the
        /// search inputs and the current paging style to the ChangePagingStyle action. It then
        /// passes the action key and the link to GetServiceActionConfiguration.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null check makes repeated calls harmless: the first instance is kept, and the
            // click trigger below is added only once, not once per call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle != null) return;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                IsVisible = new DelegateValueWrapper<bool?>(() => true),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                HelpText = new StringValueWrapper("Change paging style"),
                Title = new StringValueWrapper("Change paging style"),
                Text = new StringValueWrapper("Change paging style"),
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            // Runs only when Text holds a format wrapper. Each format argument is copied into a
            // list of Text/Value pairs with an empty Text, and the list is serialized into the
            // link's data-sentencevalues attribute.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
            {
                List<object> lstRevellaRiapressions = new List<object>();
                StringFormatValueWrapper stringFormatText = (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> stringValue in stringFormatText.Values)
                {
                    // A format value with no HasValue is written as an empty string, so the list
                    // keeps one entry per argument. Three values, with the second empty, give
                    // three pairs with Values "a", "", "c".
                    lstRevellaRiapressions.Add(new { Text = string.Empty, Value = (stringValue.HasValue ? stringValue.Value : string.Empty) });
                }
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lstRevellaRiapressions);
            }

            // BlockForm and UseAjax send the request in the background while the form is blocked.
            // The arguments mix two timings, and the next comment explains which value is taken
            // when.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "FileExtensionManagementBulkAction",
                ActionName = "ChangePagingStyle",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument
                    {
                        // StringValueWrapper arguments take the model value as it is when this
                        // method runs. MVCViewFormElementArgumentValue arguments reach their text
                        // box or radio group through a lambda, so those fields are read when the
                        // argument is resolved, not here. Changing PageNumber after this method
                        // runs therefore does not change the value sent.
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "allWords2Search",
                        Value = new MVCViewFormElementArgumentValue
                        {
                        Element = () => _txtAllWords2SearchAdvanced,
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "pageNumber",
                        Value = new StringValueWrapper(Model.PageNumber.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "startIndex",
                        Value = new StringValueWrapper(Model.StartIndex.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "endIndex",
                        Value = new StringValueWrapper(Model.EndIndex.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "currentPagingStyle",
                        Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "displayAdvancedParams",
                        Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                        {
                            AvoidCommas = true
                        },
                        AvoidEncode = true
                    },
                    new MVCViewArgument
                    {
                        Name = "orderParam",
                        Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "searchExecuted",
                        Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "name",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtName,
                        }
                    },
                    new MVCViewArgument
                    {
                        Name= "extension",
                        Value= new MVCViewFormElementArgumentValue{
                            Element = () => _txtExtension,
                        }
                    },
                    new MVCViewArgument
                    {
                        Name= "icon",
                        Value= new MVCViewFormElementArgumentValue{
                            Element = () => _txtIcon,
                        }
                    },
                    new MVCViewArgument
                    {
                        Name= "restricted",
                        Value= new MVCViewFormElementArgumentValue{
                            Element = () => _rdbgRestricted,
                        }
                    }                }
            });
            // Passes the qualified action key together with the link, so the configuration for
            // that service action applies to this element.
            GetServiceActionConfiguration(new List<string>{"FileExtensionManagementBulkAction.ChangePagingStyle",}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
        }
        /// <summary>
        /// Builds a form row with one cell. The row field is assigned before the cell is built
        /// because the cell takes it as ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 != null) return;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                Cells = new MVCViewTableCellCollection
                {
                },
            };
            // The cell must be initialized before the Add call, which reads the cell field. If the
            // cell were not yet created, the collection would receive null.
            InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
        }
        /// <summary>
        /// The only styling on this cell is the FormSeparator class. It has no children or text.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 != null) return;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                CssClass = "FormSeparator",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
            };
        }
        /// <summary>
        /// Builds the bottom row of the main table, which holds only the cell that carries the
        /// toolbar. The order of steps is the same as in the separator row: assign the row, build
        /// the cell, then add it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom != null) return;
            _tblMainTableTrRowBottom = new MVCViewTableRow()
            {
                Controller = this,
                Id = "tblMainTable_trRowBottom",
                ParentElement = _tblMainTable,
                Cells = new MVCViewTableCellCollection
                {
                },
            };
            InitializeMainTableRowBottomCell1Element();
            _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
        }
        /// <summary>
        /// Creates the bottom cell with an empty child collection, then builds the toolbar and adds
        /// it as the cell's only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 != null) return;
            _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell
            {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1",
                ParentElement = _tblMainTableTrRowBottom,
                ChildElements = new MVCViewElementCollection<MVCViewElement>
                {
                },
            };
            InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
            _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
        }
        /// <summary>
        /// Builds the bottom toolbar with the same element-creation pattern as above, adding the
        /// back button on the left and the delete and close-popup buttons on the right.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv != null) return;
            // DefaultSelected and Selected are copied from the top perspective-folders toolbar.
            // That toolbar must therefore be initialized first, or this line fails on a null
            // field. TranslatedTextFunction returns each folder label unchanged, so no translation
            // lookup is done.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
            {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                CssClass = "ToolBarPlaceHolder",
                ParentElement = _tblMainTableTrRowBottomTdCell1,
                DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                ReleaseName = "CommonLibrary",
                TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                LeftElements = new MVCViewElementCollection
                {
                },
            };
            // Back is the only left-hand element. The right-hand collection is created only after
            // it, then filled in order: delete, then close-popup, which is the order they appear
            // in.
            InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection
            {
            };
            InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
            InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
            // The hook runs last, after every button is attached, so an override sees the complete
            // toolbar and can change or remove its elements.
            OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
        }

        #endregion
    }

}

/*
 * Builds one slice of the sentence management screen's view-element tree: a "Change paging style"
 * link inside the custom query result grid, a separator row in the middle form, and the bottom row
 * of the main table, which nests a cell, a links table and a row of box cells. Each Initialize
 * method returns early if its backing field is already set. Otherwise it creates the element,
 * stores it in that field, binds it to this controller, and sets its Id and ParentElement from the
 * parent's field as that field stands at call time. Container methods call their child's
 * initializer and then add the child's field to Cells or ChildElements, so one call to the
 * bottom-row method builds the whole chain beneath it.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary;
using Fenlalio.Translator.Mvc.Core.Controllers.Generated;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    ///            SentenceManagementControllerGenerated class.
    ///             This class contains the implementation of the generated view elements for the
    ///             <br/><b>SentenceManagement</b> controller.
    /// </summary>
    public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<SentenceManagementModel>
    {
                #region "Initialize methods"
        
        #region "grdCustomQueryResultGrid_lnkLinkChangePagingStyle"
        
        /// <summary>
        /// This method instantiates the view element <see cref="_grdCustomQueryResultGridLnkLinkChangePagingStyle"/>. 
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // This guard lets the method run more than once without harm. A repeat call keeps the
            // existing link instead of building a new one and attaching a second OnClick trigger.
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle != null) return;
                        // One wrapper instance is shared by HelpText, Title and Text, so all three
                        // carry the same string.
                        StringValueWrapper dDChangePagingStyleText;
            dDChangePagingStyleText = new StringValueWrapper("Change paging style");
            SentenceManagementControllerGenerated container = this;
            MVCViewLink element = new MVCViewLink("Translator.Core.SentenceManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle");
// The field is set before configuration continues because the later steps, from the Text type
// check onward, reach the link through the field rather than the local variable.
container._grdCustomQueryResultGridLnkLinkChangePagingStyle = element;
            element.Controller = this;

            element.Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle";

                        // Visibility is a delegate that is evaluated when read, and here it
                        // returns true.
                        element.IsVisible = new DelegateValueWrapper<bool?>(() => true);
            // The grid field is read now, not later. The grid should therefore be initialized
            // before this method runs, or the link will not get it as its parent.
            element.ParentElement = _grdCustomQueryResultGrid;
                        element.HelpText = dDChangePagingStyleText;
            element.Title = dDChangePagingStyleText;
            element.Text = dDChangePagingStyleText;
            element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

            // This branch runs only when Text is a format wrapper. Each format value becomes an
            // object with an empty Name, and a value whose HasValue is false becomes an empty
            // string. For example, values "a" and an unset one give [{Name:"", Value:"a"},
            // {Name:"", Value:""}].
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> valueWrapper in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Name = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                }

                // The list is stored as a serialized string under the data-sentencevalues
                // attribute of the rendered link.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Clicking the link posts through AJAX to the ChangePagingStyle action with the form
            // blocked. The arguments use two sources. Model values such as perspective, page
            // number, start and end index, current paging style, order parameter and the
            // search-executed flag are turned into strings when this method first runs. Because of
            // the guard on that first line, they stay fixed for this controller instance even if
            // the model changes later. Form-element arguments wrap a lambda, so the referenced
            // field is looked up only when the lambda is invoked. displayAdvancedParams is a
            // literal script expression that tests whether #trAdvancedSearchParams is visible, and
            // it is marked not to be encoded.
            _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = @"SentenceManagement",
                ActionName = @"ChangePagingStyle",
                UseAjax = true,
                BlockForm = true,
                                Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>()
                {
                    new MVCViewArgument() { Name = @"perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument() { Name = @"initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                    new MVCViewArgument() { Name = @"allWords2Search", Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtAllWords2SearchAdvanced,
                        } },
                    new MVCViewArgument() { Name = @"pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                    new MVCViewArgument() { Name = @"startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                    new MVCViewArgument() { Name = @"endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                    new MVCViewArgument() { Name = @"currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                                        new MVCViewArgument() { Name = @"displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                    new MVCViewArgument() { Name = @"orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                    new MVCViewArgument() { Name = @"searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                    new MVCViewArgument() { Name = @"code", Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtCode,
                        } },
                    new MVCViewArgument() { Name = @"sentenceType", Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _selSentenceType,
                        } },
                    new MVCViewArgument() { Name = @"valueToSearch", Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtValueToSearch,
                        } },
                    new MVCViewArgument() { Name = @"availableTranslation", Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _hdnAvailableTranslationHidden,
                        } },
                    new MVCViewArgument() { Name = @"availableTranslationText", Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtAvailableTranslationText,
                        } },
                }),
            });

            // This call comes last, once the link already carries its text, parent and click
            // trigger, and it passes the action key together with the finished link.
            GetServiceActionConfiguration(new string[] { @"SentenceManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
        }
        #endregion

        #region "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2"
        
        /// <summary>
        /// This method instantiates the view element <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2"/>. 
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // This follows the same guard and build pattern. The separator row is parented to the
            // middle form table through that table's field, so the form table is expected to exist
            // before this call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 != null) return;
            SentenceManagementControllerGenerated container = this;
            MVCViewTableRow element = new MVCViewTableRow(null);
container._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = element;
            element.Controller = this;

            element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";

element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
            // The Cells collection is created before the child is built. The child's initializer
            // sets its field, and the next line reads that field. If the cell already existed, the
            // initializer returns early and the existing cell is added to the new collection.
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
            InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
        }
        #endregion

        #region "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1"
        
        /// <summary>
        /// This method instantiates the view element <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1"/>. 
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // The separator cell has no children. It carries only its Id, the FormSeparator CSS
            // class and its parent row.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 != null) return;
            SentenceManagementControllerGenerated container = this;
            MVCViewTableCell element = new MVCViewTableCell(null);
container._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = element;
            element.Controller = this;

            element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
            element.CssClass = @"FormSeparator";
element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        }
        #endregion

        #region "tblMainTable_trRowBottom"
        
        /// <summary>
        /// This method instantiates the view element <see cref="_tblMainTableTrRowBottom"/>. 
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // This is the bottom row of the main table. It is parented through _tblMainTable,
            // which should therefore be initialized first.
            if (_tblMainTableTrRowBottom != null) return;
            SentenceManagementControllerGenerated container = this;
            MVCViewTableRow element = new MVCViewTableRow(null);
container._tblMainTableTrRowBottom = element;
            element.Controller = this;

            element.Id = "tblMainTable_trRowBottom";

element.ParentElement = _tblMainTable;
            // This starts the descent row → cell → links table → boxes row. Each level creates its
            // collection, calls the next initializer, and then adds the field that initializer
            // filled.
            _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
            InitializeMainTableRowBottomCell1Element();
            _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
        }
        #endregion

        #region "tblMainTable_trRowBottom_tdCell1"
        
        /// <summary>
        /// This method instantiates the view element <see cref="_tblMainTableTrRowBottomTdCell1"/>. 
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            // This follows the same guard pattern. The cell's parent is the bottom row field,
            // which is already set when this method is reached through the row's initializer.
            if (_tblMainTableTrRowBottomTdCell1 != null) return;
            SentenceManagementControllerGenerated container = this;
            MVCViewTableCell element = new MVCViewTableCell(null);
container._tblMainTableTrRowBottomTdCell1 = element;
            element.Controller = this;

            element.Id = "tblMainTable_trRowBottom_tdCell1";

element.ParentElement = _tblMainTableTrRowBottom;
            // The cell holds a table rather than table cells, so it uses a general ChildElements
            // collection instead of Cells.
            _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeMainTableRowBottomCell1FormElement();
            _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
        }
        #endregion

        #region "tblMainTable_trRowBottom_tdCell1_tblForm"
        
        /// <summary>
        /// This method instantiates the view element <see cref="_tblMainTableTrRowBottomTdCell1TblForm"/>. 
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            // This is the innermost table of the bottom row. Its LinksContainer CSS class sets it
            // apart from the other tables built here.
            if (_tblMainTableTrRowBottomTdCell1TblForm != null) return;
            SentenceManagementControllerGenerated container = this;
            MVCViewTable element = new MVCViewTable(null);
container._tblMainTableTrRowBottomTdCell1TblForm = element;
            element.Controller = this;

            element.Id = "tblMainTable_trRowBottom_tdCell1_tblForm";
            element.CssClass = @"LinksContainer";
element.ParentElement = _tblMainTableTrRowBottomTdCell1;
            // The table gets its single boxes row through ChildElements, in the same init-then-add
            // order used by its parents.
            _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeMainTableRowBottomCell1FormBoxesElement();
            _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
        }
        #endregion

        #region "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes"
        
        /// <summary>
        /// This method instantiates the view element <see cref="_tblMainTableTrRowBottomTdCell1TblFormTrBoxes"/>. 
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            // This follows the same guard pattern. The boxes row is parented to the links table,
            // whose field is set by the caller just before this call.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes != null) return;
            SentenceManagementControllerGenerated container = this;
            MVCViewTableRow element = new MVCViewTableRow(null);
container._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = element;
            element.Controller = this;

            element.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes";

element.ParentElement = _tblMainTableTrRowBottomTdCell1TblForm;
            // Five cells are added in this order: options, separator, folders, separator, tools.
            // Each Add must follow its initializer because it reads the field that initializer
            // assigns. Swapping a pair would add the field before the initializer sets it.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
            InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
            InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
            InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
            InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
        }
        #endregion
        #endregion

    }
}

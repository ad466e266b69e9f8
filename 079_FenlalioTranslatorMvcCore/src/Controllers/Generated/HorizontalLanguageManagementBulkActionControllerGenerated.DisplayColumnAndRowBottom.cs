/*
 * Builds view-element objects for part of a bulk-action language management page: a detail link
 * for each row of a result grid, a link that changes the paging style, a separator row with one
 * styled cell, and a bottom row whose cell holds a bottom-buttons div. Apart from the detail link,
 * each initializer builds its element only once: it checks a backing field, builds the element,
 * stores it in the field, and then fills in children by calling the child's initializer and adding
 * the field that call set. Parent fields such as the grid, the form table and the main table are
 * read as they stand, so a parent that has not been initialized yet leaves the child's
 * ParentElement null. Row initializers call their cell initializer before they add the cell, so
 * the Cells collection never receives an unset field.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
  public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated :
        TranslatorManagementControllerBase<HorizontalLanguageManagementBulkActionModel>
  {
    #region Element initializations

    /// <summary>
    /// Link with the id: lnkDisplayColLink
    /// </summary>
    public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayColDisplayColLinkElement(MVCViewElement displayColColumn, HorizontalLanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
    {
     // One wrapper instance serves as help text, title and visible text, so all three always show
     // the same label.
     StringValueWrapper lblDetail = new StringValueWrapper("Detail");
     MVCViewLink lnk = new MVCViewLink("Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayCol_lnkDisplayColLink");
     lnk.Controller = this;
     // The row index suffix keeps ids unique across grid rows; for example, rowIdxResultList 3
     // gives an id ending in "_lnkDisplayColLink_3". No field caches this link, so each call
     // returns a new element.
     lnk.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayCol_lnkDisplayColLink_{0}", rowIdxResultList);
     lnk.ParentElement = displayColColumn;
     lnk.HelpText = lblDetail;
     lnk.Title = lblDetail;
     lnk.Text = lblDetail;
     // The delegate always returns false, so the detail page opens in the same window.
     lnk.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });
     // This block runs only when Text is a StringFormatValueWrapper. It turns each format value
     // into an entry with an empty key, using an empty string for values whose HasValue is false,
     // and serializes the list into a data-sentencevalues attribute.
     if (lnk.Text is StringFormatValueWrapper)
     {
        List<object> sentenceValues = new List<object>();
        StringFormatValueWrapper sentenceValue = lnk.Text as StringFormatValueWrapper;
        foreach(var cSentenceValueElement in sentenceValue.Values)
        {
          sentenceValues.Add(new { k = string.Empty, v = cSentenceValueElement.HasValue ? cSentenceValueElement.Value : string.Empty });
        }
        lnk.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
     }
      // The link targets the Index action of HorizontalLanguageDisplay. It passes the row item's
      // Id, and also passes the current page name and URL as prevCtxLbl and prevCtxUrl, so the
      // target receives the page the user came from.
      lnk.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "HorizontalLanguageDisplay", "Index", new MVCViewArgumentCollection( new MVCViewArgument[] { new MVCViewArgument() {Name = "id", Value = item.Value.Id}
        , new MVCViewArgument() {Name = "prevCtxLbl", Value = this.Model.CurrentPageName}
        , new MVCViewArgument() {Name = "prevCtxUrl", Value = this.Model.CurrentUrl}
        }), false, null));
     // Service-action configuration runs after Href, Text and Title are set, so the link is
     // complete when it is handed over.
     base.GetServiceActionConfiguration(new[] { "HorizontalLanguageDisplay.Index" }, lnk);
      return lnk;
    }

    /// <summary>
    /// Link with the id: lnkLinkChangePagingStyle
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
    {
     // The null check makes repeated calls keep the first instance, along with its single click
     // trigger; without it, each call would build a new link.
     if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
     {
     StringValueWrapper lnkLabelChangePagingStyle = new StringValueWrapper("Change paging style");
     // This local alias of this is used only to assign the backing field.
     var itHorizontalLanguageManagementBulkActionControllerGeneratedInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement = this;
     MVCViewLink tempVarNameidLnkLinkChangePagingStyleLink = new MVCViewLink("Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
     tempVarNameidLnkLinkChangePagingStyleLink.Controller = this;
     tempVarNameidLnkLinkChangePagingStyleLink.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";
     // Visibility is fixed at true through a delegate rather than depending on model state.
     tempVarNameidLnkLinkChangePagingStyleLink.IsVisible = new DelegateValueWrapper<bool?>(() => { return true; });
     tempVarNameidLnkLinkChangePagingStyleLink.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
     tempVarNameidLnkLinkChangePagingStyleLink.HelpText = lnkLabelChangePagingStyle;
     tempVarNameidLnkLinkChangePagingStyleLink.Title = lnkLabelChangePagingStyle;
     tempVarNameidLnkLinkChangePagingStyleLink.Text = lnkLabelChangePagingStyle;
     tempVarNameidLnkLinkChangePagingStyleLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });
      // The field is assigned before the sentence-value block and the click trigger, because both
      // of those go through the field rather than the local variable.
      itHorizontalLanguageManagementBulkActionControllerGeneratedInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = tempVarNameidLnkLinkChangePagingStyleLink;
     if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
     {
        List<object> sentenceValues = new List<object>();
        StringFormatValueWrapper sentenceValue = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
        foreach(var cSentenceValueElement in sentenceValue.Values)
        {
          sentenceValues.Add(new { k = string.Empty, v = cSentenceValueElement.HasValue ? cSentenceValueElement.Value : string.Empty });
        }
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
     }
     // A click posts through Ajax to ChangePagingStyle and blocks the form while it runs. Model
     // values such as PageNumber, StartIndex, EndIndex and CurrentPagingStyle are turned into
     // strings now, at initialization. The name, code, state and search-text arguments instead
     // hold lambdas, which read their element fields whenever the argument value is built.
     // displayAdvancedParams is a literal jQuery expression that the browser evaluates, and it is
     // marked so that it is not encoded.
     _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
       {
         AreaName = AREA_NAME, ControllerName = "HorizontalLanguageManagementBulkAction", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post,
         Arguments = new MVCViewArgumentCollection( new MVCViewArgument[] { new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}
        , new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}
        , new MVCViewArgument() {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() {Element = () => { return _txtAllWords2SearchAdvanced; }}}
        , new MVCViewArgument() {Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())}
        , new MVCViewArgument() {Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())}
        , new MVCViewArgument() {Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())}
        , new MVCViewArgument() {Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}
        , new MVCViewArgument() {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true} , AvoidEncode = true}
        , new MVCViewArgument() {Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}
        , new MVCViewArgument() {Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())}
        , new MVCViewArgument() {Name = "name", Value = new MVCViewFormElementArgumentValue() {Element = () => { return _txtName; }}}
        , new MVCViewArgument() {Name = "code", Value = new MVCViewFormElementArgumentValue() {Element = () => { return _txtCode; }}}
        , new MVCViewArgument() {Name = "state", Value = new MVCViewFormElementArgumentValue() {Element = () => { return _selState; }}}
        }),               });
     // The link is registered under the ChangePagingStyle action key, which matches the action
     // named in the trigger above.
     base.GetServiceActionConfiguration(new[] { "HorizontalLanguageManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
    }
    }

    /// <summary>
    /// Table row with the id: trFormSeparator2
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
    {
     // As with the other initializers, the separator row is built only while its field is null.
     if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
     {
     var itHorizontalLanguageManagementBulkActionControllerGeneratedInitializeMainTableRowMiddleCell1FormFormSeparator2Element = this;
     MVCViewTableRow tempVarNameidTrFormSeparator2Row = new MVCViewTableRow(null);
     tempVarNameidTrFormSeparator2Row.Controller = this;
     tempVarNameidTrFormSeparator2Row.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
     tempVarNameidTrFormSeparator2Row.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
      itHorizontalLanguageManagementBulkActionControllerGeneratedInitializeMainTableRowMiddleCell1FormFormSeparator2Element._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = tempVarNameidTrFormSeparator2Row;
     // The Cells collection is created before the child initializer runs, so the Add that follows
     // has a collection to add to.
     _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection ();
     // The cell initializer sets the cell field that the next line adds. If that cell was already
     // built, the existing instance is added.
     InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
     _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
     }
    }

    /// <summary>
    /// Table Cell with the id tdCell1
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
    {
     if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
     {
     var itHorizontalLanguageManagementBulkActionControllerGeneratedInitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element = this;
     MVCViewTableCell tempVarNameidTdCell1Cell = new MVCViewTableCell(null);
     tempVarNameidTdCell1Cell.Controller = this;
     tempVarNameidTdCell1Cell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
     // The FormSeparator CSS class is the only thing that sets this cell apart; it holds no child
     // elements.
     tempVarNameidTdCell1Cell.CssClass = "FormSeparator";
     // The parent is the separator row field, which the row initializer assigns before it calls
     // this method.
     tempVarNameidTdCell1Cell.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
      itHorizontalLanguageManagementBulkActionControllerGeneratedInitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = tempVarNameidTdCell1Cell;
     }
    }

    /// <summary>
    /// Table row with the id: trRowBottom
    /// </summary>
    public virtual void InitializeMainTableRowBottomElement()
    {
     // The bottom row is built once and attached to the main table field, as a sibling of the
     // middle row that holds the form.
     if (_tblMainTableTrRowBottom == null)
     {
     var itHorizontalLanguageManagementBulkActionControllerGeneratedInitializeMainTableRowBottomElement = this;
     MVCViewTableRow tempVarNameidTrRowBottomRow = new MVCViewTableRow(null);
     tempVarNameidTrRowBottomRow.Controller = this;
     tempVarNameidTrRowBottomRow.Id = "tblMainTable_trRowBottom";
     tempVarNameidTrRowBottomRow.ParentElement = _tblMainTable;
      itHorizontalLanguageManagementBulkActionControllerGeneratedInitializeMainTableRowBottomElement._tblMainTableTrRowBottom = tempVarNameidTrRowBottomRow;
     // The collection is created before the cell is built, in the same order as the separator row
     // above.
     _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection ();
     InitializeMainTableRowBottomCell1Element();
     _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
     }
    }
    /// <summary>
    /// Table Cell with the id tdCell1
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1Element()
    {
     // The bottom cell follows the same lazy pattern, but it holds a child element collection
     // rather than styling.
     if (_tblMainTableTrRowBottomTdCell1 == null)
     {
     var itHorizontalLanguageManagementBulkActionControllerGeneratedInitializeMainTableRowBottomCell1Element = this;
     MVCViewTableCell tempVarNameidTdCell1Cell = new MVCViewTableCell(null);
     tempVarNameidTdCell1Cell.Controller = this;
     tempVarNameidTdCell1Cell.Id = "tblMainTable_trRowBottom_tdCell1";
     tempVarNameidTdCell1Cell.ParentElement = _tblMainTableTrRowBottom;
      itHorizontalLanguageManagementBulkActionControllerGeneratedInitializeMainTableRowBottomCell1Element._tblMainTableTrRowBottomTdCell1 = tempVarNameidTdCell1Cell;
     // ChildElements must exist before the div initializer runs and the Add below uses it.
     _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement> ();
     // The div initializer has to set its field before the next line reads it; otherwise a null
     // would be added to ChildElements.
     InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
     _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
     }
    }
    #endregion
  }
}

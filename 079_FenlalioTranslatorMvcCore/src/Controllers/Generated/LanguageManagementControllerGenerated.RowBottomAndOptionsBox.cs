/*
 * Builds the bottom part of the language management page as a tree of view elements. Each
 * Initialize method does work only while its backing field is null. It creates the element, sets
 * its Id and parent, then calls its children's initializers and adds the child fields to its own
 * collection, so one call at the top builds the whole subtree once. The path runs from the bottom
 * row to its cell, then to an inner form table and a boxes row of five cells; the options cell
 * holds a link box with activate, deactivate and delete links. The activate and deactivate links
 * read the Model to build redirect triggers, so Model must be set before they run.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using CommonLibrary.Common;
    using CommonLibrary.MvcLib.Controllers;
    using CommonLibrary.MvcLib.Expressions;
    using CommonLibrary.MvcLib.ViewElements;
    using CommonLibrary.MvcLib.ViewElements.Elements;
    using CommonLibrary.MvcLib.ViewElements.Widgets;

    using Core.Models;

    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;

    public abstract partial class LanguageManagementControllerGenerated : TranslatorManagementControllerBase<LanguageManagementModel>
    {
        /// <summary>
        /// Creates the first cell of the second form separator row, using the FormSeparator class.
        /// Its parent is whatever the separator row field holds when this runs, which is null if
        /// that row has not been created yet.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
        }

        /// <summary>
        /// Entry point for the bottom row of the main table. Because of the null check, the row's
        /// Cells are filled only on the first call, and later calls return without change.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (this._tblMainTableTrRowBottom == null)
            {
                this._tblMainTableTrRowBottom = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = this._tblMainTable
                };
                #region Initialize Element Main Data
                // The row field is assigned before this, so the child initializer called next
                // already sees a non-null parent when it reads _tblMainTableTrRowBottom.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                    InitializeMainTableRowBottomCell1Element();
                    // Adds the field rather than a new object. If the cell was created by an
                    // earlier direct call, that same instance is reused here.
                    _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
                #endregion
            }
        }

        /// <summary>
        /// Creates the bottom row's single cell, which holds only the inner form table.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1 == null)
            {
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = this._tblMainTableTrRowBottom
                };
                #region Initialize Element Main Data
                // The collection must exist before the Add below, and the child initializer runs
                // after the cell field is assigned so the child can take it as its parent.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainTableRowBottomCell1FormElement();
                    _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
                #endregion
            }
        }

        /// <summary>
        /// Builds the inner table with the LinksContainer class, whose only child is the boxes row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1
                };
                #region Initialize Element Main Data
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainTableRowBottomCell1FormBoxesElement();
                    _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
                #endregion
            }
        }

        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            // The row is stored in its field before its cells are built, because each cell
            // initializer reads this field as its ParentElement.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm
                };
                #region Initialize Element Main Data
                // The order of the Add calls sets the left-to-right order of the five cells:
                // options, separator, folders, separator, tools.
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
                #endregion
            }
        }

        /// <summary>
        /// Creates the options cell with a width of 32%, which Unit parses from the percentage
        /// string.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new Unit("32%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                #region Initialize Element Main Data
                // Gives the options cell one child, the link box widget built by the next
                // initializer.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
                #endregion
            }
        }

        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                 // One wrapper instance, initially empty, is shared by HelpText and Title. Title
                 // is replaced below by a new "Options" wrapper, but HelpText keeps this empty
                 // one.
                 var boxBoxOptionsLocalizedTitlePlaceholderForBoxTitle = new StringValueWrapper("");
                 this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Translator.Core.LanguageManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                 {
                    Controller = this,
                    Id ="tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = boxBoxOptionsLocalizedTitlePlaceholderForBoxTitle,
                    Title = boxBoxOptionsLocalizedTitlePlaceholderForBoxTitle
                 };
                // The three links are built before being added to Fields. Each initializer has its
                // own null check, so a link created earlier is reused instead of duplicated.
                InitializeActivateBoxLinkElement();
                InitializeDeactivateBoxLinkElement();
                InitializeDeleteBoxLinkElement();
                #region Initialize Element Main Data
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                // The Add order fixes the order of the links in the box: activate, then
                // deactivate, then delete.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
                #endregion
            }
        }

        #region "_lnkActivateBoxLink"
        /// <summary>
        /// Builds the Activate link once, then wires its click redirect and registers it in
        /// ViewData and the service action configuration.
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            if (this._lnkActivateBoxLink == null)
            {
                // The same wrapper instance serves as HelpText, Title and Text, so all three show
                // the same value.
                var lnkActivateBoxLinkLocalizedTitlePlaceholderForBoxTitle = new StringValueWrapper("Activate");
                this._lnkActivateBoxLink = new MVCViewLink("Translator.Core.LanguageManagement.lnkActivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivateBoxLink",
                    HelpText = lnkActivateBoxLinkLocalizedTitlePlaceholderForBoxTitle,
                    Title = lnkActivateBoxLinkLocalizedTitlePlaceholderForBoxTitle,
                    Text = lnkActivateBoxLinkLocalizedTitlePlaceholderForBoxTitle,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)
                    {
                    }
                };
                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
                // entry with an empty Key, and a missing value becomes an empty string. For
                // example, values "a" and none give two entries, the second with an empty Value.
                // The entries are serialized into the data-sentencevalues attribute.
                if (this._lnkActivateBoxLink.Text is StringFormatValueWrapper)
                {
                   var sentenceData = new List<Object>();
                   var formatValues = this._lnkActivateBoxLink.Text as StringFormatValueWrapper;

                   foreach (var value in formatValues.Values)
                   {
                      sentenceData.Add(new { Key = String.Empty, Value = (value.HasValue ? value.Value : String.Empty) });
                   }
                   this._lnkActivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceData);
                }
                #region Initialize Routing Calculations
                // On click, redirects to the Activate action of LanguageManagementBulkAction in
                // this controller's area. The arguments pass the Model's current URL and page
                // name, plus its perspective and init action converted with ToString. All four are
                // read from Model at build time, so a null Model fails here.
                this._lnkActivateBoxLink.OnClick.Add(new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "LanguageManagementBulkAction",
                    ActionName = "Activate",
                    Arguments = new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
                    {
                              new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "prevCtxUrl", Value = this.Model.CurrentUrl},
                              new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "prevCtxLbl", Value = this.Model.CurrentPageName},
                              new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                              new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}}});
                #endregion
                // Stores the link in ViewData under the same key as its Id, so the view can reach
                // it by name as well as through the box.
                this.ViewData["lnkActivateBoxLink"] = this._lnkActivateBoxLink;
                // Calls GetServiceActionConfiguration with the single key
                // "LanguageManagementBulkAction.Activate" and the link, after its trigger has been
                // attached.
                this.GetServiceActionConfiguration(new List<String>{"LanguageManagementBulkAction.Activate"}, this._lnkActivateBoxLink);
            }
        }
        #endregion

        #region "_lnkDeactivateBoxLink"
        /// <summary>
        /// Builds the Deactivate link the same way as the Activate link, with its own text, key and
        /// target action.
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            if (this._lnkDeactivateBoxLink == null)
            {
                var lnkDeactivateBoxLinkLocalizedTitlePlaceholderForBoxTitle = new StringValueWrapper("Deactivate");
                this._lnkDeactivateBoxLink = new MVCViewLink("Translator.Core.LanguageManagement.lnkDeactivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeactivateBoxLink",
                    HelpText = lnkDeactivateBoxLinkLocalizedTitlePlaceholderForBoxTitle,
                    Title = lnkDeactivateBoxLinkLocalizedTitlePlaceholderForBoxTitle,
                    Text = lnkDeactivateBoxLinkLocalizedTitlePlaceholderForBoxTitle,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)
                    {
                    }
                };
                // The same format-value handling as the Activate link, applied to this link's
                // Text.
                if (this._lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
                {
                   var sentenceData = new List<Object>();
                   var formatValues = this._lnkDeactivateBoxLink.Text as StringFormatValueWrapper;

                   foreach (var value in formatValues.Values)
                   {
                      sentenceData.Add(new { Key = String.Empty, Value = (value.HasValue ? value.Value : String.Empty) });
                   }
                   this._lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceData);
                }
                #region Initialize Routing Calculations
                // The arguments match the Activate trigger exactly; only ActionName differs, so
                // the same context values reach both bulk actions.
                this._lnkDeactivateBoxLink.OnClick.Add(new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "LanguageManagementBulkAction",
                    ActionName = "Deactivate",
                    Arguments = new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
                    {
                              new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "prevCtxUrl", Value = this.Model.CurrentUrl},
                              new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "prevCtxLbl", Value = this.Model.CurrentPageName},
                              new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                              new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}}});
                #endregion
                // Stored in ViewData under its Id, so the view can find it by name.
                this.ViewData["lnkDeactivateBoxLink"] = this._lnkDeactivateBoxLink;
                // Registers the link with the "LanguageManagementBulkAction.Deactivate" key once
                // its trigger is in place, as is done for the Activate link.
                this.GetServiceActionConfiguration(new List<String>{"LanguageManagementBulkAction.Deactivate"}, this._lnkDeactivateBoxLink);
            }
        }
        #endregion
    }
}

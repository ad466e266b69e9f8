/*
 * Lazily builds part of the language management page's view-element tree: the bottom row of the
 * main table, its nested links table, the row of link boxes, and the Create and Activate links
 * inside the options box. Each Initialize method runs its body only while its backing field is
 * null, so repeat calls reuse the element already built. Each method creates one element with
 * `Controller = this`, a fixed `Id`, and a `ParentElement` read from the parent's field. It then
 * calls each child's initializer and adds that child to the new element's collection. A parent
 * must therefore be initialized before its children: a child built first captures a null parent
 * and is never rebuilt, because of its own null check.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Configuration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class HorizontalLanguageManagementControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementModel>
    {
        /// <summary>
        /// Builds the first cell of the middle row's second form separator. It is styled only by
        /// the `FormSeparator` CSS class and gets no children. `ParentElement` is read from the
        /// separator-row field at this moment, so that row should already exist.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // The null guard makes the method idempotent. A second call neither replaces the cell
            // nor changes its parent.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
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
        /// Builds the main table's bottom row and, through the nested initializers, the whole
        /// subtree beneath it, down to the individual links.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                this._tblMainTableTrRowBottom = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = this._tblMainTable
                };
                // The cell collection is created before the child initializer runs, so the child
                // cell can be added straight after it.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // This call must follow the row's construction, because the cell copies
                // `_tblMainTableTrRowBottom` into its `ParentElement` when it is built.
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of the bottom row, which holds the nested links table as its only
        /// child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = this._tblMainTableTrRowBottom
                };
                // A cell holds arbitrary view elements through `ChildElements`, unlike a row,
                // which holds only cells.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        /// <summary>
        /// Builds the inner table with the `LinksContainer` CSS class. It is the container for the
        /// row of link boxes.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1
                };
                // The inner table's rows go into `ChildElements` here rather than a dedicated row
                // collection.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Builds the boxes row and fills it with five cells: options, separator, folders,
        /// separator, tools.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm
                };
                // The order of the `Add` calls below fixes the order of the cells in the row, so
                // the two separators sit between the three box cells.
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
        }

        /// <summary>
        /// Builds the cell that hosts the options link box, sized to 32% of the row width.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // `Unit("32%")` parses to a percentage unit of 32, so the cell's width follows the
                // width of the surrounding table.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new Unit("32%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Builds the options link box and fills it with the Create, Activate, Deactivate and
        /// Delete links, in that display order.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One empty wrapper instance is shared by `HelpText` and `Title`, so both start
                // out as the same empty text.
                var helpTextExpression = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = helpTextExpression,
                    Title = helpTextExpression
                };
                // The four link initializers run before the `Fields.Add` calls. Otherwise, on a
                // first build, null link fields would be added to the box.
                InitializeCreateBoxLinkElement();
                InitializeActivateBoxLinkElement();
                InitializeDeactivateBoxLinkElement();
                InitializeDeleteBoxLinkElement();
                // This replaces only `Title` with "Options". `HelpText` keeps the shared empty
                // wrapper assigned at construction.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
            }
        }

        /// <summary>
        /// Builds the Create link. A click redirects to the `Create` action of
        /// `HorizontalLanguageEdit`, and the link is published to the view.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if (_lnkCreateBoxLink == null)
            {
                // One wrapper serves as the help text, title and visible text, so all three read
                // "Create".
                var textExpression = new StringValueWrapper("Create");
                this._lnkCreateBoxLink = new MVCViewLink("Translator.Core.HorizontalLanguageManagement.lnkCreateBoxLink")
                {
                    Controller = this,
                    Id = "lnkCreateBoxLink",
                    HelpText = textExpression,
                    Title = textExpression,
                    Text = textExpression,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                // The block below runs only when `Text` is a `StringFormatValueWrapper`. It
                // exposes that wrapper's format values to the page as JSON.
                var stringFormatValue = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
                if (stringFormatValue != null)
                {
                    var jsStrngFrmtOrigParams = new List<object>();
                    var jsonFrmt = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty `condition` and its value,
                    // or an empty string when unset. For example, values "a" and an unset one give
                    // [{condition:"",value:"a"},{condition:"",value:""}].
                    foreach (IValueWrapper<String> item in jsonFrmt.Values)
                    {
                        jsStrngFrmtOrigParams.Add(new
                        {
                            condition = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    //serialize fmt array
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(jsStrngFrmtOrigParams); ;
                }

                // The redirect passes the model's current URL and page name as `prevCtxUrl` and
                // `prevCtxLbl`, so the target action receives where the user came from.
                this._lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "HorizontalLanguageEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl },
                        new MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName }
                        )                    
                });
                // Stores the link under its own Id as the `ViewData` key, so the view can look it
                // up by the same name.
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
                // Passes the link together with the qualified name of its target action,
                // `HorizontalLanguageEdit.Create`.
                GetServiceActionConfiguration(new[] { "HorizontalLanguageEdit.Create" }, _lnkCreateBoxLink);
            }
        }

        /// <summary>
        /// Builds the Activate link. It mirrors the Create link but redirects to the bulk-action
        /// controller with extra context arguments.
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            if (_lnkActivateBoxLink == null)
            {
                var textExpression = new StringValueWrapper("Activate");
                // The same pattern as the Create link: one "Activate" wrapper supplies the help
                // text, title and text, and `OpenInNewWindow` always yields false.
                this._lnkActivateBoxLink = new MVCViewLink("Translator.Core.HorizontalLanguageManagement.lnkActivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivateBoxLink",
                    HelpText = textExpression,
                    Title = textExpression,
                    Text = textExpression,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                var stringFormatValue = _lnkActivateBoxLink.Text as StringFormatValueWrapper;
                if (stringFormatValue != null)
                {
                    var jsStrngFrmtOrigParams = new List<object>();
                    var jsonFrmt = _lnkActivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> item in jsonFrmt.Values)
                    {
                        jsStrngFrmtOrigParams.Add(new
                        {
                            condition = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    //serialize fmt array
                    _lnkActivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(jsStrngFrmtOrigParams); ;
                }

                // Besides the previous-page context, the redirect carries `perspective` and
                // `initAction`. Both are turned into strings with `ToString()` now, so they hold
                // the model's values at the time the link is first built, even if the model
                // changes later.
                this._lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "HorizontalLanguageManagementBulkAction",
                    ActionName = "Activate",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl },
                        new MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName },
                        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }
                        )                    
                });
                // This `ViewData` entry uses the same key-equals-Id convention as the Create link.
                ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;
                // Hands the link over with the target action name
                // `HorizontalLanguageManagementBulkAction.Activate`, matching the controller and
                // action the click redirects to.
                GetServiceActionConfiguration(new[] { "HorizontalLanguageManagementBulkAction.Activate" }, _lnkActivateBoxLink);
            }
        }      
    }
}

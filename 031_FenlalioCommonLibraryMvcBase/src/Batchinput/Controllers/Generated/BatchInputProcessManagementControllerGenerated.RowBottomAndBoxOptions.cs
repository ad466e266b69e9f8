/*
 * Builds part of the batch input process management screen's view-element tree on demand: a
 * paging-style link in the custom query result grid, a separator row inside the middle form, and
 * the bottom row whose nested table holds a row of boxes. Each initializer works only while its
 * backing field is null. It sets Controller, Id and ParentElement, creates the child collection,
 * calls each child initializer and adds the resulting field to that collection. A child reads its
 * parent from the parent's field, so the parent field is assigned before any child initializer
 * runs, and repeated calls reuse existing elements instead of adding duplicates.
 */
#region #Using# Using directives

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    public abstract partial class BatchInputProcessManagementControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementModel>
    {
        #region #Methods# Methods

        #region #ViewElementsInitializations# Initializing view elements

        #region #InitializeElement# Initialization of individual View element

        /// <summary>
        /// Creates the grid's link for switching paging style and wires its click to post the
        /// current search and paging state back to the controller.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The null check makes the method idempotent, so a second call neither rebuilds the
            // link nor adds a second click trigger.
            if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper textValue_1 = new StringValueWrapper("Change paging style");
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate {return true;}),
                    ParentElement = this._grdCustomQueryResultGrid,
                    HelpText = textValue_1,
                    Title = textValue_1,
                    Text = textValue_1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate {return false;}),
                };
                
                // This branch runs only when Text is a StringFormatValueWrapper. It exposes the
                // format's values to the page as JSON in the data-sentencevalues attribute.
                if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues= new List<object>();
                    StringFormatValueWrapper stringWrapper = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty translatedText. Its text
                    // is the value when HasValue is true and empty otherwise. For example, a
                    // wrapper with values "A" and one without a value yields [{translatedText:"",
                    // text:"A"}, {translatedText:"", text:""}].
                    foreach(IValueWrapper<string> sentenceValue in stringWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            translatedText = string.Empty,
                            text = (sentenceValue as IValueWrapper).HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                
                                // The trigger posts by AJAX to the ChangePagingStyle action in
                                // AREA_NAME and blocks the form while the request runs.
                                // Model-based arguments are turned into strings here, so they hold
                                // the model state at initialization time. Form-element arguments
                                // hold delegates, so their fields are looked up only when the
                                // argument is evaluated. The orderParam argument dereferences
                                // Model.SearchCriteria.Value, so the model's search criteria must
                                // be populated before this initializer runs. displayAdvancedParams
                                // is passed as a literal script expression, with AvoidCommas and
                                // AvoidEncode set, that checks in the browser whether the
                                // trAdvancedSearchParams element is visible.
                                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "BatchInputProcessManagement",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                            new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
                            new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = delegate {return this._txtAllWords2SearchAdvanced;} } },
                            new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) },
                            new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) },
                            new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) },
                            new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
                            new MVCViewArgument()
                            {
                                Name = "displayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                {
                                    AvoidCommas = true,
                                },
                                AvoidEncode = true,
                            },
                            new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
                            new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) },
                            new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = delegate {return this._txtName;} } },
                            new MVCViewArgument() { Name = "description", Value = new MVCViewFormElementArgumentValue() { Element = delegate {return this._txtDescription;} } }
                        }),
                    }
                );

                // The link is passed along with the action key
                // "BatchInputProcessManagement.ChangePagingStyle", which matches the controller
                // and action of its click trigger.
                GetServiceActionConfiguration(new List<string>() { "BatchInputProcessManagement.ChangePagingStyle" }, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }


        /// <summary>
        /// Creates the second separator row of the middle form table and its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // The row's field is assigned before the cell initializer runs, because the cell
                // takes this field as its ParentElement.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm 
                };
                // The Cells collection must exist before Add is called below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();                
                // If the cell field was already set, the initializer leaves it unchanged and that
                // existing cell is added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Creates the single separator cell. Its only styling is the FormSeparator CSS class, and
        /// it has no child elements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 
                };
            }
        }

        /// <summary>
        /// Creates the main table's bottom row. The row's content is built by the chain of
        /// initializers below it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (this._tblMainTableTrRowBottom == null)
            {
                this._tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id="tblMainTable_trRowBottom",
                    ParentElement = this._tblMainTable 
                };
                // The collection is created before the cell initializer runs, and the row field is
                // already set, so the cell can use it as its parent.
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();                
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Creates the bottom row's only cell, which holds a nested table.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1 == null)
            {
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id="tblMainTable_trRowBottom_tdCell1",
                    ParentElement = this._tblMainTableTrRowBottom 
                };
                // ChildElements must exist before the nested table is added. The cell's field is
                // set first because the nested table reads it as its parent.
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();                
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        /// <summary>
        /// Creates the nested table styled with the LinksContainer class, which holds the row of
        /// boxes.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this, 
                    Id="tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer", 
                    ParentElement = this._tblMainTableTrRowBottomTdCell1 
                };
                // The table gets exactly one child, the boxes row, created by the next
                // initializer.
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesElement();                
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Builds the boxes row with five cells in a fixed order: options box, separator, folders
        /// box, separator, tools box. The order of the Add calls is the left-to-right column order,
        /// so reordering these pairs moves the columns.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id="tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm 
                };
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs immediately before its Add call, so the field being
                // added has been assigned by that point.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();                
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();                
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();                
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();                
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();                
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        /// <summary>
        /// Creates the options cell at 32% of the row width and places the options link box inside
        /// it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id="tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"), 
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes 
                };
                // The collection is created before the widget initializer runs, and the cell field
                // is already set, so the widget can use the cell as its parent.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();                
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Creates the link box widget that lists the create-box and delete-box links.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // The empty wrapper is shared by HelpText and Title at construction. Title is
                // replaced further down, so only HelpText stays empty.
                StringValueWrapper textValue_1 = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget(
                    "CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this, 
                    Id="tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell, 
                    HelpText = textValue_1,
                    Title = textValue_1
                };

                // Both link fields are initialized before they are added to the widget's Fields,
                // so the Add calls below receive the initialized links.
                InitializeCreateBoxLinkElement();
                InitializeDeleteBoxLinkElement();
                            
                // Title is set after construction to "Options". This replaces the shared empty
                // wrapper for Title only.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                                
                // Links are added in the order create, then delete, which is their order in the
                // widget's Fields.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeleteBoxLink);
            }
        }

        #endregion

        #endregion

        #endregion

    }
}

/*
 * Builds part of the global search page's view element tree: the name span for each row of the
 * selected-system-objects grid, the Add and Remove buttons with their click triggers, and a chain
 * of nested table rows and cells that ends in a "SEARCH RESULTS" caption and a search-result text
 * cell. Every Initialize method except the row span builder is lazy. It creates its backing field
 * only while that field is null, then sets Controller, Id and ParentElement, then calls the child
 * initializers before adding each child to Cells or ChildElements. A parent's initializer
 * therefore has to run before its children's, because each child reads the parent's field as its
 * ParentElement. Calling any of these methods a second time does nothing.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers.Generated
{
    using System.Collections.Generic;

    using Models;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using System;


    using System.ComponentModel.Design;

    using System.Web.Mvc;









    using Fenlalio.CommonLibrary.MvcLib.TreeModel;





        public abstract partial class GlobalSearchControllerGenerated : AlneDexMVCControllerBase<GlobalSearchModel>
        {   
        /// <summary>
        /// Creates a new span on every call and keeps no reference to it, unlike the cached
        /// elements below, so each grid row gets its own span. The Id carries the row index: with
        /// rowIdxSelectedSystemObjects = 3 it becomes "tdNameP2Gen_spnName_3". Only ParentElement
        /// is set to nameColumn. The span is not added to nameColumn's children here, so the caller
        /// has to attach the returned span.
        /// </summary>
        public virtual MVCViewSpan InitializeNameP2GenNameElement(MVCViewElement nameColumn, KeyValuePairModelValueNode item, int rowIdxSelectedSystemObjects)
        {
            MVCViewSpan returnValue = new MVCViewSpan(null);
            returnValue.Controller = this;
            returnValue.Id = String.Format("tdNameP2Gen_spnName_{0}", rowIdxSelectedSystemObjects);
            returnValue.ParentElement = nameColumn;
            // The && short-circuits, so item.Value is read only when item.HasValue is true. Text
            // stays null when either the item or its inner value is missing.
            returnValue.Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null;
            // A null Text fails the is test, so an empty row produces no data-sentencevalues
            // attribute.
            if (returnValue.Text is StringFormatValueWrapper)
            {
                // Each placeholder value becomes an entry with an empty Key, and a missing value
                // becomes an empty string. Values (v1, missing) therefore yield
                // [{Key:"",Value:v1},{Key:"",Value:""}], which JsonHelper.SerializeToHtmlAttribute
                // turns into the attribute text.
                var attributeValues = new List<object>();
                var sentenceValues = returnValue.Text as StringFormatValueWrapper;
                foreach (var value in sentenceValues.Values)
                {
                    attributeValues.Add(new
                                            {
                                                Key = String.Empty,
                                                Value = value.HasValue ? value.Value : String.Empty 
                                            });
                }
                returnValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
            }
            return returnValue;
        }

        /// <summary>
        /// Because of the null guard, a repeat call neither builds a second button nor adds a
        /// second open-modal trigger to the same OnClick list.
        /// </summary>
        public virtual void InitializeAddNewGenElement()
        {
            if (_btnAddNewGen == null)
            {
                 // One wrapper instance is shared by HelpText, Title and Text, so all three show
                 // the same "Add New" text.
                 StringValueWrapper title = new StringValueWrapper("Add New");
                 _btnAddNewGen = new MVCViewButton("CommonLibrary.Globalsearch.GlobalSearch.btnAddSystemObjectsButton");
                 _btnAddNewGen.Controller = this;
                 _btnAddNewGen.Id = "btnAddSystemObjectsButton";
                 _btnAddNewGen.HelpText = title;
                 _btnAddNewGen.Title = title;
                 _btnAddNewGen.Text = title;
                 // The same placeholder serialization as the row span. It depends on the runtime
                 // type of the wrapper assigned to Text and adds data-sentencevalues only when
                 // that type is StringFormatValueWrapper.
                 if (_btnAddNewGen.Text is StringFormatValueWrapper)
                 {
                     var attributeValues = new List<object>();
                     var sentenceValues = _btnAddNewGen.Text as StringFormatValueWrapper;
                     foreach (var value in sentenceValues.Values)
                     {
                         attributeValues.Add(new
                         {
                             Key = String.Empty,
                             Value = value.HasValue ? value.Value : String.Empty
                         });
                     }
                     _btnAddNewGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
                 }
                 // OnClick is read into a local and the new trigger is appended to it. The braces
                 // that follow only scope the trigger variable.
                 var btnAddSystemObjectsClickTrigger = _btnAddNewGen.OnClick;
                   { 
                        // On click, this trigger opens the modal "SelectSystemObjectModal", which
                        // loads the Index action of SelectSystemObjectsSupport in this
                        // controller's AREA_NAME. Escape does not close it, ModalClose is enabled,
                        // the title is shown, and scrolling is enabled only inside the iframe.
                        var tmpl1 = new MVCViewElementOpenNewModalSupportViewTrigger();
                        tmpl1.ModalDialogId = "SelectSystemObjectModal";
                        tmpl1.ScrollBar = false;
                        tmpl1.EscClose = false;
                        tmpl1.ModalClose = true;
                        tmpl1.ShowTitle = true;
                        tmpl1.IframeScrollBar = true;
                        tmpl1.AreaName = AREA_NAME;
                        tmpl1.ControllerName = "SelectSystemObjectsSupport";
                        tmpl1.ActionName = "Index";
                        btnAddSystemObjectsClickTrigger.Add(tmpl1);
                        // The button is stored in ViewData under the same key as its Id. This
                        // happens only inside the null guard, on the call that creates the button.
                        ViewData["btnAddSystemObjectsButton"] = _btnAddNewGen;
                    }
               }
        }

        /// <summary>
        /// Lazily builds the Remove button. Its click posts the grid selection to the GlobalSearch
        /// RemoveSystemObject action. The null guard means repeat calls do not stack a second
        /// call-action trigger.
        /// </summary>
        public virtual void InitializeRemoveGenElement()
        {
            if (_btnRemoveGen == null)
            {
                 // As with Add, one "Remove" wrapper serves as help text, title and visible text.
                 StringValueWrapper title = new StringValueWrapper("Remove");
                 _btnRemoveGen = new MVCViewButton("CommonLibrary.Globalsearch.GlobalSearch.btnRemoveSystemObjectsButton");
                 _btnRemoveGen.Controller = this;
                 _btnRemoveGen.Id = "btnRemoveSystemObjectsButton";
                 _btnRemoveGen.HelpText = title;
                 _btnRemoveGen.Title = title;
                 _btnRemoveGen.Text = title;
                 // Adds data-sentencevalues only when the runtime type of Text is
                 // StringFormatValueWrapper. Missing values serialize as empty strings.
                 if (_btnRemoveGen.Text is StringFormatValueWrapper)
                 {
                     var attributeValues = new List<object>();
                     var sentenceValues = _btnRemoveGen.Text as StringFormatValueWrapper;
                     foreach (var value in sentenceValues.Values)
                     {
                         attributeValues.Add(new
                         {
                             Key = String.Empty,
                             Value = value.HasValue ? value.Value : String.Empty
                         });
                     }
                     _btnRemoveGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
                 }
                 var btnRemoveSystemObjectsClickTrigger = _btnRemoveGen.OnClick;
                   { 
                        // The request goes to GlobalSearch/RemoveSystemObject in AREA_NAME as an
                        // Ajax POST. BlockForm is set so the form is blocked while the call runs.
                        var tmpl2 = new MVCViewElementCallActionTrigger();
                        tmpl2.AreaName = AREA_NAME;
                        tmpl2.ControllerName = "GlobalSearch";
                        tmpl2.ActionName = "RemoveSystemObject";
                        tmpl2.UseAjax = true;
                        tmpl2.BlockForm = true;
                        tmpl2.Method = HttpVerbs.Post;
                        tmpl2.Arguments = new MVCViewArgumentCollection()
                             { 
                                 new MVCViewArgument()
                                 {
                                     // The argument name is the key under which the selection is
                                     // sent with the call. Its value is the selection of the grid
                                     // whose id is resolved through
                                     // GetId("grdSelectedSystemObjects"). With MultiSelection set,
                                     // the selection may contain several rows.
                                     Name = "grdSelectedSystemObjectsP2GenSelection",
                                     Value = new MVCViewSelectionArgumentValue() 
                                     {
                                         GridId = GetId("grdSelectedSystemObjects"),
                                         MultiSelection = true
                                     }
                                 }
                             };
                        btnRemoveSystemObjectsClickTrigger.Add(tmpl2);
                        // The button is published in ViewData under its Id before the
                        // service-action configuration call is made.
                        ViewData["btnRemoveSystemObjectsButton"] = _btnRemoveGen;
                        // Passes the service action name "GlobalSearch.RemoveSystemObject"
                        // together with the finished button to GetServiceActionConfiguration,
                        // after the trigger and ViewData entry are already in place.
                        GetServiceActionConfiguration(new string[] {
                            "GlobalSearch.RemoveSystemObject"}, _btnRemoveGen);
                    }
               }
        }

        /// <summary>
        /// Builds the third row of Table1. It takes the Table1 field as its ParentElement, so
        /// Table1's initializer must already have assigned that field, or ParentElement ends up
        /// null.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row3Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3 == null)
            {
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3 = new MVCViewTableRow(null);
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3.Controller = this;
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3.Id = "frmMainForm_tblMainTable_trRow2_tdRow2Cell1_tblTable1_trTable1Row3";
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3.ParentElement = _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1;
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3.Cells = new MVCViewTableCellCollection();
                 // Must run before the Add below, because that Add reads the field this call
                 // assigns. If the cell already exists, this call does nothing and the existing
                 // cell is added.
                 InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row3Table1Row3Cell1Element();
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3.Cells.Add(_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3TdTable1Row3Cell1);
             }
        }

        /// <summary>
        /// Builds the single cell of row 3 with the GridTitle CSS class. It creates an empty child
        /// collection and then fills it with the caption span.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row3Table1Row3Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3TdTable1Row3Cell1 == null)
            {
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3TdTable1Row3Cell1 = new MVCViewTableCell(null);
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3TdTable1Row3Cell1.Controller = this;
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3TdTable1Row3Cell1.Id = "frmMainForm_tblMainTable_trRow2_tdRow2Cell1_tblTable1_trTable1Row3_tdTable1Row3Cell1";
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3TdTable1Row3Cell1.CssClass = "GridTitle";
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3TdTable1Row3Cell1.ParentElement = _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3;
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3TdTable1Row3Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 // Creates the caption span before it is added. If the span already existed, the
                 // existing instance is added instead.
                 InitializeSEARCHRESULTSGenElement();
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3TdTable1Row3Cell1.ChildElements.Add(_spnSEARCHRESULTSGen);
             }
        }

        /// <summary>
        /// Builds the "SEARCH RESULTS" caption span. Its ParentElement is read from the row 3 cell
        /// field, so the cell's initializer must run first, and that is the order the cell method
        /// follows.
        /// </summary>
        public virtual void InitializeSEARCHRESULTSGenElement()
        {
            if (_spnSEARCHRESULTSGen == null)
            {
                 // One wrapper supplies help text, title and visible text, so all three read
                 // "SEARCH RESULTS".
                 StringValueWrapper text = new StringValueWrapper("SEARCH RESULTS");
                 _spnSEARCHRESULTSGen = new MVCViewSpan("CommonLibrary.Globalsearch.GlobalSearch.spnSEARCHRESULTSGen");
                 _spnSEARCHRESULTSGen.Controller = this;
                 _spnSEARCHRESULTSGen.Id = "spnSEARCHRESULTSGen";
                 _spnSEARCHRESULTSGen.ParentElement = _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3TdTable1Row3Cell1;
                 _spnSEARCHRESULTSGen.HelpText = text;
                 _spnSEARCHRESULTSGen.Title = text;
                 _spnSEARCHRESULTSGen.Text = text;
                 // Adds data-sentencevalues only when the runtime type of Text is
                 // StringFormatValueWrapper. Each value is written with an empty Key, and missing
                 // values become empty strings.
                 if (_spnSEARCHRESULTSGen.Text is StringFormatValueWrapper)
                 {
                     var attributeValues = new List<object>();
                     var sentenceValues = _spnSEARCHRESULTSGen.Text as StringFormatValueWrapper;
                     foreach (var value in sentenceValues.Values)
                     {
                         attributeValues.Add(new
                         {
                             Key = String.Empty,
                             Value = value.HasValue ? value.Value : String.Empty
                         });
                     }
                     _spnSEARCHRESULTSGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
                 }
             }
        }

        /// <summary>
        /// Builds the fourth row of Table1, with the same parent requirement as row 3: the Table1
        /// field must already be set. Its one cell holds the nested Table2.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row4Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4 == null)
            {
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4 = new MVCViewTableRow(null);
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4.Controller = this;
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4.Id = "frmMainForm_tblMainTable_trRow2_tdRow2Cell1_tblTable1_trTable1Row4";
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4.ParentElement = _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1;
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4.Cells = new MVCViewTableCellCollection();
                 // The cell initializer runs first so that the Add below receives a non-null cell
                 // field.
                 InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row4Table1Row4Cell1Element();
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4.Cells.Add(_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1);
             }
        }

        /// <summary>
        /// Builds the row 4 cell with the SingleTD CSS class. The nested Table2 is created by the
        /// call below and added as the cell's only child element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row4Table1Row4Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1 == null)
            {
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1 = new MVCViewTableCell(null);
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1.Controller = this;
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1.Id = "frmMainForm_tblMainTable_trRow2_tdRow2Cell1_tblTable1_trTable1Row4_tdTable1Row4Cell1";
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1.CssClass = "SingleTD";
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1.ParentElement = _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4;
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 // Table2 takes this cell as its ParentElement, which is why the cell's field is
                 // assigned before this call.
                 InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row4Table1Row4Cell1Table2Element();
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2);
             }
        }

        /// <summary>
        /// Builds the nested Table2. Unlike the rows above, which put cells into Cells, this table
        /// holds its rows in ChildElements, so Table2Row1 goes in there.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row4Table1Row4Cell1Table2Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2 == null)
            {
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2 = new MVCViewTable(null);
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2.Controller = this;
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2.Id = "frmMainForm_tblMainTable_trRow2_tdRow2Cell1_tblTable1_trTable1Row4_tdTable1Row4Cell1_tblTable2";
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2.ParentElement = _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1;
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 // Assigns the row field that the Add on the next line reads. Skipping or
                 // reordering this call would add a null row.
                 InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row4Table1Row4Cell1Table2Table2Row1Element();
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1);
             }
        }

        /// <summary>
        /// Builds Table2's only row with two cells. The order of the two Add calls sets the cell
        /// order: Cell1, then Cell2.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row4Table1Row4Cell1Table2Table2Row1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1 == null)
            {
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1 = new MVCViewTableRow(null);
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1.Controller = this;
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1.Id = "frmMainForm_tblMainTable_trRow2_tdRow2Cell1_tblTable1_trTable1Row4_tdTable1Row4Cell1_tblTable2_trTable2Row1";
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1.ParentElement = _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2;
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1.Cells = new MVCViewTableCellCollection();
                 // Cell1 is created and added before Cell2. Each initializer assigns the field
                 // that its following Add reads.
                 InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row4Table1Row4Cell1Table2Table2Row1Table2Row1Cell1Element();
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1.Cells.Add(_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1);
                 InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row4Table1Row4Cell1Table2Table2Row1Table2Row1Cell2Element();
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1.Cells.Add(_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell2);
             }
        }

        /// <summary>
        /// Builds the first cell of Table2Row1 with the SearchFriendlyText CSS class. Its
        /// ParentElement is the Table2Row1 field, which the row's initializer assigns before
        /// calling this method.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row4Table1Row4Cell1Table2Table2Row1Table2Row1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1 == null)
            {
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1 = new MVCViewTableCell(null);
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1.Controller = this;
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1.Id = "frmMainForm_tblMainTable_trRow2_tdRow2Cell1_tblTable1_trTable1Row4_tdTable1Row4Cell1_tblTable2_trTable2Row1_tdTable2Row1Cell1";
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1.CssClass = "SearchFriendlyText";
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1.ParentElement = _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1;
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 // Creates the search-result text span and assigns the field that the next line
                 // adds. If the span already exists, this call does nothing and the existing span
                 // is added.
                 InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row4Table1Row4Cell1Table2Table2Row1Table2Row1Cell1SearchResultTextElement();
                 _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1SpnSearchResultText);
             }
        }
     }
}

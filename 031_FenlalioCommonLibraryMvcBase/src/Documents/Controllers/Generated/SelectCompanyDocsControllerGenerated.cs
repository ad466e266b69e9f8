/*
 * Builds, on demand, one part of the view-element tree for a company-documents search form: table
 * rows and cells, labels, a text input and a document-classification lookup with autocomplete.
 * Each Initialize method creates its element only while its backing field is null, so repeated
 * calls return without change. Each element gets Controller set to this and ParentElement set to a
 * container field. Container methods assign their own field first and then call their children's
 * initializers, so each child can read its parent from the field. The lookup reads the selected
 * classification and the filtered entry list from Model and wires GET Ajax calls back to the
 * SelectCompanyDocs controller.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class SelectCompanyDocsControllerGenerated : AlneDexMVCControllerBase<SelectCompanyDocsModel>
    {
        #region Methods

        /// <summary>
        /// Creates the "Search for" label in the first cell of row 1. The same wrapper instance
        /// supplies HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeSearchForGenElement()
        {
            // The null check makes the method idempotent; once the label exists, later calls leave
            // it and its attributes untouched.
            if (_lblSearchForGen == null)
            {
                var text = new StringValueWrapper("Search for");
                _lblSearchForGen = new MVCViewLabel("CommonLibrary.Documents.SelectCompanyDocs.lblSearchForGen")
                {
                    Controller = this,
                    Id = "lblSearchForGen",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                // Only a format-style text gets the data-sentencevalues attribute: each format
                // value becomes an object with an empty Key. Missing values become empty strings,
                // so values "A" and none serialize as two entries with Value "A" and "".
                if (_lblSearchForGen.Text is StringFormatValueWrapper)
                {
                    var jsonData = new List<object>();
                    var tmpText = _lblSearchForGen.Text as StringFormatValueWrapper;
                    foreach (var item in tmpText.Values) jsonData.Add(new { Key = "", Value = item.HasValue ? item.Value : "" });
                    _lblSearchForGen.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonData);
                }
            }
        }
        /// <summary>
        /// Builds the "Field" cell of row 1 and places the text input in it. The cell field is
        /// assigned before InitializeInputTextElement runs, so the input's ParentElement is this
        /// cell.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell2Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell2",
                    CssClass = "Field", 
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1
                };
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeInputTextElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(_txtInputText);
            }
        }
        /// <summary>
        /// If this runs before the row 1 cell 2 method, ParentElement is taken while the cell field
        /// is still null, and the null check prevents a later rebuild with the right parent.
        /// </summary>
        public virtual void InitializeInputTextElement()
        {
            if (_txtInputText == null)
            {
                var text = new StringValueWrapper("");
                _txtInputText = new MVCViewTextBox("CommonLibrary.Documents.SelectCompanyDocs.txtInputText") { Controller = this, Id = "txtInputText", Name ="txtInputText", ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2, HelpText = text, Title = text};
            }
        }
        /// <summary>
        /// The "Validation" cell of row 1 gets no child collection, unlike the label and field
        /// cells.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell3Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell3",
                    CssClass = "Validation", 
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1
                };
            }
        }
        /// <summary>
        /// Builds the document-classification row. The cells are added in label, field, validation
        /// order, which is the order the three Add calls run.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRowDCElement()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRowDC == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRowDC = new MVCViewTableRow { Controller = this, Id = "fdsSearchRegionP2Gen_tblSearchTable_trRowDC", ParentElement = _fdsSearchRegionP2GenTblSearchTable};
                _fdsSearchRegionP2GenTblSearchTableTrRowDC.Cells = new MVCViewTableCellCollection();
                InitializeSearchRegionP2GenSearchTableRowDCCell1Element();
                _fdsSearchRegionP2GenTblSearchTableTrRowDC.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell1);
                InitializeSearchRegionP2GenSearchTableRowDCCell2Element();
                _fdsSearchRegionP2GenTblSearchTableTrRowDC.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell2);
                InitializeSearchRegionP2GenSearchTableRowDCCell3Element();
                _fdsSearchRegionP2GenTblSearchTableTrRowDC.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell3);
            }
        }
        /// <summary>
        /// Holds the "Doc Classification" label. Like the other container cells, it sets
        /// ChildElements before calling the child initializer.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRowDCCell1Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell1 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRowDC_tdCell1",
                    CssClass = "Label", 
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRowDC
                };
                _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeLabelDCElement();
                _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell1.ChildElements.Add(_lblLabelDC);
            }
        }
        /// <summary>
        /// Uses the same label pattern as the "Search for" label, with a different resource key and
        /// text.
        /// </summary>
        public virtual void InitializeLabelDCElement()
        {
            if (_lblLabelDC == null)
            {
                var text = new StringValueWrapper("Doc Classification");
                _lblLabelDC = new MVCViewLabel("CommonLibrary.Documents.SelectCompanyDocs.lblLabelDC")
                {
                    Controller = this,
                    Id = "lblLabelDC",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if (_lblLabelDC.Text is StringFormatValueWrapper)
                {
                    var jsonData = new List<object>();
                    var tmpText = _lblLabelDC.Text as StringFormatValueWrapper;
                    foreach (var item in tmpText.Values) jsonData.Add(new { Key = "", Value = item.HasValue ? item.Value : "" });
                    _lblLabelDC.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonData);
                }
            }
        }
        /// <summary>
        /// Holds the classification lookup. The cell must exist before
        /// InitializeDocClassifLookupElement runs so the lookup's ParentElement is set.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRowDCCell2Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell2 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRowDC_tdCell2",
                    CssClass = "Field", 
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRowDC
                };
                _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDocClassifLookupElement();
                _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell2.ChildElements.Add(_lkpDocClassifLookup);
            }
        }
        /// <summary>
        /// Builds the classification lookup from Model. ValueNode is a lambda, so it reads
        /// Model.SelectedDocClassificationDesc when invoked. Value and HiddenValue are assigned
        /// from Model once, at creation.
        /// </summary>
        public virtual void InitializeDocClassifLookupElement()
        {
            if (_lkpDocClassifLookup == null)
            {
                _lkpDocClassifLookup = new MVCViewLookup { Controller = this, Id = "lkpDocClassifLookup", ValueNode = () => Model.SelectedDocClassificationDesc, ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell2, Value = Model.SelectedDocClassificationDesc, HiddenValue = Model.SelectedDocClassificationUI, RemoveInputText = true};
                // Each sub-element is built by its own initializer, then attached to the lookup
                // and given this controller.
                InitializeDocClassifLookupHiddenElement();
                _lkpDocClassifLookup.HiddenField = _hdnDocClassifLookupHidden;
                _lkpDocClassifLookup.HiddenField.Controller = this;
                InitializeDocClassifLookupTextElement();
                _lkpDocClassifLookup.TextField = _txtDocClassifLookupText;
                _lkpDocClassifLookup.TextField.Controller = this;
                InitializeDocClassifLookupButtonElement();
                _lkpDocClassifLookup.OpenViewButton = _btnDocClassifLookupButton;
                _lkpDocClassifLookup.OpenViewButton.Controller = this;
                // The lookup's AutoComplete is dereferenced here without being assigned in this
                // method, so it must already be non-null after construction.
                _lkpDocClassifLookup.AutoComplete.Controller = this;
                // Typing in the lookup triggers a blocking GET Ajax call to
                // DocClassificationAutoCompleteAction. The call passes the text field's
                // URI-encoded content as inputString. The Element lambda reads
                // _txtDocClassifLookupText when the trigger is evaluated, not now.
                _lkpDocClassifLookup.BindTrigger = new MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = "SelectCompanyDocs", ActionName = "DocClassificationAutoCompleteAction", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "inputString", Value = new MVCViewFormElementArgumentValue{Element = () => _txtDocClassifLookupText, AddEncodeUri = true}})};
                // Selecting an entry calls RefreshDocClassifLookup with two arguments.
                // docClassifDesc comes from the text field and docClassifUI from the hidden field,
                // so the action receives both the description and the identifier.
                _lkpDocClassifLookup.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = "SelectCompanyDocs", ActionName = "RefreshDocClassifLookup", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "docClassifDesc", Value = new MVCViewFormElementArgumentValue{Element = () =>  _txtDocClassifLookupText, AddEncodeUri = true}},new MVCViewArgument{Name = "docClassifUI", Value = new MVCViewFormElementArgumentValue{Element = () => _hdnDocClassifLookupHidden, AddEncodeUri = true}})});
                _lkpDocClassifLookup.DisplayButton = true;
                // The row factory receives a row index and an entry. It builds one row with a
                // single column whose data keys are HiddenValue (the entry's UIdent) and TextValue
                // (its Desc), plus a display span. The lookup itself sets HiddenValue and Value
                // from the selected entry's identifier and description fields.
                var _rowsDocClassifLookupAC = new MVCViewAutoCompleteRowCreator<DocClassificationEntryModelValueNode>((rowIdxDocClassifLookupAC, item) =>
                {
                                           var row = new MVCViewAutoCompleteRow(_lkpDocClassifLookup.AutoComplete, rowIdxDocClassifLookupAC);
                    var col = new MVCViewAutoCompleteColumn(row);
                    col.DataKeyValues.Add("HiddenValue", item.Value.UIdent);
                    col.DataKeyValues.Add("TextValue", item.Value.Desc);
                    row.Columns.Add(col);
                    var viewSpanDocClassifAC = InitializeDocClassifSpanElement(row, item, rowIdxDocClassifLookupAC);
                    col.Elements.Add(viewSpanDocClassifAC);
                    return row;
                });
                // Autocomplete rows come from Model.FilteredDocClassificationEntries. An empty
                // list yields no rows.
                _lkpDocClassifLookup.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<DocClassificationEntryModelValueNode, DocClassificationEntryModel>(Model.FilteredDocClassificationEntries, _rowsDocClassifLookupAC);
                // A node identifier named after the text field is set only when the selected
                // description exists and is enabled; otherwise the node keeps whatever NodeId it
                // already had.
                if (!ReferenceEquals(Model.SelectedDocClassificationDesc, null) && Model.SelectedDocClassificationDesc.IsEnabled)
                {
                    var nodeIdTxtDocClassifLookupText = new MVCViewElementNodeIdentifier(Model.SelectedDocClassificationDesc);
                    nodeIdTxtDocClassifLookupText.Name = "txtDocClassifLookupText"; 
                    Model.SelectedDocClassificationDesc.NodeId = nodeIdTxtDocClassifLookupText;
                }
            }
        }

        #endregion
    }
}

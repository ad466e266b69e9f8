/*
 * Builds the object tree of view elements for the digital signature detail screen and names the
 * screen to the base controller. The tree runs from a form to a main table with five rows; the
 * first row nests a table down to a titled span, and the second row holds a field set. Each
 * Initialize method creates its element only when the backing field is still null, sets
 * Controller, Id and ParentElement, then calls the initializer for each child and adds the result
 * to its own collection. Every child reads its parent's field for ParentElement, so parents must
 * be assigned before their children are initialized. Calling
 * InitializeDigitalSignatureDetailFormElement builds the whole tree and publishes the form through
 * ViewData.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Entities;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Attributes;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using vExpress = Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    public abstract partial class DigitalSignatureDetailSupportControllerGenerated : FenlalioReceiverSupportControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        public override string ReleaseName { get { return "FenlalioReceiver"; } }
        public override string AreaName { get { return AREA_NAME; } }
        public override string ControllerName { get { return CONTROLLER_NAME; } }
        public override string ViewName { get { return VIEW_NAME; } }
        /// <summary>
        /// Identifies this screen in the same dotted form that BreadCrumbAvailabledScreenCodes
        /// returns for the screens it may be reached from.
        /// </summary>
        public override string ScreenCode { get { return "FenlalioReceiver.Core.DigitalSignatureDetail"; } }
        /// <summary>
        /// Builds the list lazily and caches it in availableScreenCodes, so each call returns the
        /// same instance and anything a caller adds or removes shows up in later calls on this
        /// controller.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                // The single entry is the receipt general info display screen, which matches the
                // display model type this controller passes to its base class.
                availableScreenCodes.Add("FenlalioReceiver.Core.FenlalioReceiverReceiptGeneralInfoDisplay");
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// Entry point for the whole element tree; the other Initialize methods here are reached
        /// from it, directly or through their parents.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormElement()
        {
            // The guard makes repeat calls no-ops, and because the ViewData write sits inside it,
            // ViewData is written only by the call that creates the form.
            if (_frmDigitalSignatureDetailForm == null)
            {
                this._frmDigitalSignatureDetailForm = new MVCViewForm(null)
                {
                Controller = this,
                Id = "frmDigitalSignatureDetailForm"
                };
                // The collection has to exist before the child initializer runs, because the next
                // two lines add the main table to it.
                this._frmDigitalSignatureDetailForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form field is already assigned at this point, so the table initializer reads
                // a non-null form as its ParentElement.
                InitializeDigitalSignatureDetailFormMainTableElement();
                // The table is added even when its field existed before this call and its
                // initializer skipped creation.
                _frmDigitalSignatureDetailForm.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTable);
                // The ViewData key is the same string as the form's Id.
                ViewData["frmDigitalSignatureDetailForm"] = this._frmDigitalSignatureDetailForm;
            }
        }
        /// <summary>
        /// Builds the outer table and its five rows, adding them in order from Row1 to Row5.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableElement()
        {
            if (_frmDigitalSignatureDetailFormTblMainTable == null)
            {
                // ParentElement copies the form field's value at this moment, so calling this
                // method before the form initializer leaves the table with a null parent.
                this._frmDigitalSignatureDetailFormTblMainTable = new MVCViewTable(null)
                {
                Controller = this,
                Id = "frmDigitalSignatureDetailForm_tblMainTable",
                CssClass = "Content",
                ParentElement = _frmDigitalSignatureDetailForm
                };
                this._frmDigitalSignatureDetailFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row is initialized and added before the next one, so the collection holds
                // the rows in order with Row1 first.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow1Element();
                _frmDigitalSignatureDetailFormTblMainTable.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1);
                InitializeDigitalSignatureDetailFormMainTableMainTableRow2Element();
                _frmDigitalSignatureDetailFormTblMainTable.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2);
                InitializeDigitalSignatureDetailFormMainTableMainTableRow3Element();
                _frmDigitalSignatureDetailFormTblMainTable.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3);
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4Element();
                _frmDigitalSignatureDetailFormTblMainTable.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4);
                InitializeDigitalSignatureDetailFormMainTableMainTableRow5Element();
                _frmDigitalSignatureDetailFormTblMainTable.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5);
            }
        }
        /// <summary>
        /// Rows keep their children in Cells instead of ChildElements, unlike forms, tables and
        /// cells.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow1Element()
        {
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1 == null)
            {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1 = new MVCViewTableRow(null)
                {
                Controller = this,
                Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow1",
                ParentElement = _frmDigitalSignatureDetailFormTblMainTable
                };
                // Cells must be created here, because the next two lines add the first cell to it.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1.Cells = new MVCViewTableCellCollection();
                InitializeDigitalSignatureDetailFormMainTableMainTableRow1MainTableRow1Cell1Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1);
            }
        }
        /// <summary>
        /// The only cell of the first row; it wraps the nested table that carries the title.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow1MainTableRow1Cell1Element()
        {
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1 == null)
            {
                // The Id joins the ancestor Ids with underscores: the form Id
                // "frmDigitalSignatureDetailForm", then "_tblMainTable", then "_trMainTableRow1",
                // then "_tdMainTableRow1Cell1". Every deeper element extends its parent's Id the
                // same way.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1 = new MVCViewTableCell(null)
                {
                Controller = this,
                Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1",
                ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1
                };
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDigitalSignatureDetailFormMainTableMainTableRow1MainTableRow1Cell1Row1Cell1TableElement();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table);
            }
        }
        /// <summary>
        /// The nested table uses the same "Content" CSS class as the outer table.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow1MainTableRow1Cell1Row1Cell1TableElement()
        {
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table == null)
            {
                // ParentElement is the Row1 cell, which must already be assigned when this runs;
                // the cell initializer guarantees this by assigning its field first.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table = new MVCViewTable(null)
                {
                Controller = this,
                Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_tblRow1Cell1Table",
                CssClass = "Content",
                ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1
                };
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDigitalSignatureDetailFormMainTableMainTableRow1MainTableRow1Cell1Row1Cell1TableRow1Cell1TableRow1Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1);
            }
        }
        /// <summary>
        /// The only row of the nested table.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow1MainTableRow1Cell1Row1Cell1TableRow1Cell1TableRow1Element()
        {
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1 == null)
            {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1 = new MVCViewTableRow(null)
                {
                Controller = this,
                Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_tblRow1Cell1Table_trRow1Cell1TableRow1",
                ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table
                };
                // As with the outer rows, the cell goes into Cells.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1.Cells = new MVCViewTableCellCollection();
                InitializeDigitalSignatureDetailFormMainTableMainTableRow1MainTableRow1Cell1Row1Cell1TableRow1Cell1TableRow1Row1Cell1TableRow1Cell1Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1);
            }
        }
        /// <summary>
        /// This cell is marked with the "Title" CSS class and holds the title span.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow1MainTableRow1Cell1Row1Cell1TableRow1Cell1TableRow1Row1Cell1TableRow1Cell1Element()
        {
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1 == null)
            {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1 = new MVCViewTableCell(null)
                {
                Controller = this,
                Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_tblRow1Cell1Table_trRow1Cell1TableRow1_tdRow1Cell1TableRow1Cell1",
                CssClass = "Title",
                ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1
                };
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDigitalSignatureDetailFormMainTableMainTableRow1MainTableRow1Cell1Row1Cell1TableRow1Cell1TableRow1Row1Cell1TableRow1Cell1DigitalSignatureDetailTitleElement();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1SpnDigitalSignatureDetailTitle);
            }
        }
        /// <summary>
        /// Creates the span that shows the screen's heading text.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow1MainTableRow1Cell1Row1Cell1TableRow1Cell1TableRow1Row1Cell1TableRow1Cell1DigitalSignatureDetailTitleElement()
        {
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1SpnDigitalSignatureDetailTitle == null)
            {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1SpnDigitalSignatureDetailTitle = new MVCViewSpan(null)
                {
                Controller = this,
                Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_tblRow1Cell1Table_trRow1Cell1TableRow1_tdRow1Cell1TableRow1Cell1_spnDigitalSignatureDetailTitle",
                ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1
                };
                // The heading is a fixed literal wrapped in a StringValueWrapper.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1SpnDigitalSignatureDetailTitle.Text = new StringValueWrapper("Digital Certificate Detail");
                // Sentence values are written to an attribute only when Text is a
                // StringFormatValueWrapper; for any other wrapper type the span gets no
                // data-sentencevalues attribute.
                if(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1SpnDigitalSignatureDetailTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var valueTextAsStringFormatItem = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1SpnDigitalSignatureDetailTitle.Text as StringFormatValueWrapper;
                    // Adds one entry per format value, in the wrapper's order, with KeyValue
                    // always empty.
                    foreach (IValueWrapper<string> item in valueTextAsStringFormatItem.Values)
                    {
                        // A value without HasValue becomes an empty string. For example, two
                        // values where the first holds "A" and the second has none give two
                        // entries whose SentenceValue is "A" and "" respectively.
                        sentenceValues.Add(new
                        {
                            KeyValue = string.Empty,
                            SentenceValue = item.HasValue ? item.Value : string.Empty,
                        });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                    // under the data-sentencevalues attribute of the span.
                    this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1SpnDigitalSignatureDetailTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// The second row of the outer table; unlike the first row, it nests no table, and its
        /// single cell holds a field set.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2Element()
        {
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2 == null)
            {
                // ParentElement is the outer table field, which is assigned before its initializer
                // calls this method.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2 = new MVCViewTableRow(null)
                {
                Controller = this,
                Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2",
                ParentElement = _frmDigitalSignatureDetailFormTblMainTable
                };
                // The row's single cell is added to this collection by the next two lines.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2.Cells = new MVCViewTableCellCollection();
                InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1);
            }
        }
        /// <summary>
        /// Creates the lone cell of the second row, whose only child is the first field set.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Element()
        {
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1 == null)
            {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1 = new MVCViewTableCell(null)
                {
                Controller = this,
                Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1",
                ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2
                };
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field set is initialized before it is added, so the Add receives the
                // instance held in the field, whether it was just created or already existed.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1);
            }
        }
    }
}

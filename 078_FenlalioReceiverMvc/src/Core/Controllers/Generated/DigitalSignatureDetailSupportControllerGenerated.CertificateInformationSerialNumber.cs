/*
 * Builds, on first demand, part of a view-element tree: a fieldset table with six rows, where the
 * first row has a label cell showing the text Serial Number: and a second cell holding a value
 * span. Each initializer checks its own backing field for null and creates the element with
 * Controller set to this controller, an underscore-joined Id and a ParentElement. It then calls
 * its children's initializers and adds the filled fields to its ChildElements or Cells collection.
 * Control runs top-down from table to row, cells and spans, and the state they share is the
 * element fields, which a parent reads right after its child's initializer has filled them.
 * Because every method is virtual, a subclass of this abstract controller can change how one
 * element is built without rewriting the rest of the chain.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Receiver.Entities;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Services.Contracts;
using System.Collections.Generic;
using System.Dynamic;
using System.Web;
using System.Web.Configuration;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    public abstract partial class DigitalSignatureDetailSupportControllerGenerated : FenlalioReceiverSupportControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {

        /// <summary>
        /// Creates the fieldset table with CSS class Content under the fieldset field and fills it
        /// with six rows. The order of the ChildElements collection follows the order of the Add
        /// calls below, so reordering the pairs reorders the table's children.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableElement()
        {
            // The null guard makes a repeat call return at once. Without it, a second call would
            // add the six rows to ChildElements again and duplicate them.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTable == null)
            {
                // The field must be assigned before the row initializers below run, because each
                // row reads this field for its ParentElement. Building the table into a local and
                // assigning it last would give the rows a null parent.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = @"frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable",
                    CssClass = @"Content",
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSet,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // Each pair fills a row field first and then adds that field. Swapping the two
                // lines would add the field before it is filled, which on a first call means
                // adding null.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow1Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTable.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1);
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow2Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTable.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2);
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow3Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTable.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3);
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow4Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTable.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4);
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow5Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTable.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5);
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTable.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6);
            }
        }

        /// <summary>
        /// Creates row 1 with an empty Cells collection, then adds the label cell and the value
        /// cell in that order.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow1Element()
        {
            // ParentElement below is read from the table field at the moment the row is built, so
            // it holds the table only if the table initializer has already assigned that field. If
            // this ran first on its own, the row would be cached with a null parent, and this
            // guard would stop it from being rebuilt later.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1 == null)
            {
                // Each Id extends its parent's Id with an underscore and its own segment. The
                // table's Id plus _trRow4Cell1FieldSetTableRow1 gives this row's Id, and the cells
                // and span below append _tdRow4Cell1FieldSetTableRow1Cell1 and
                // _spnCertificateInformationSerialNumber the same way, so every Id spells out the
                // element's path in the tree.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow1",
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTable,
                    Cells = new MVCViewTableCellCollection()
                };

                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow1Row4Cell1FieldSetTableRow1Cell1Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1);
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow1Row4Cell1FieldSetTableRow1Cell2Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2);
            }
        }

        /// <summary>
        /// Creates the label cell with CSS classes InfoLabel and Bold. Its only child is the span
        /// carrying the label text.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow1Row4Cell1FieldSetTableRow1Cell1Element()
        {
            // The guard prevents a second call from adding the label span to ChildElements a
            // second time.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1 == null)
            {
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow1_tdRow4Cell1FieldSetTableRow1Cell1",
                    CssClass = @"InfoLabel Bold",
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The span initializer runs before the Add call so that the span field is filled
                // when it is added. The span in turn takes this cell field as its parent, which is
                // why the cell is assigned first.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow1Row4Cell1FieldSetTableRow1Cell1CertificateInformationSerialNumberElement();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1SpnCertificateInformationSerialNumber);
            }
        }

        /// <summary>
        /// Creates the label span and sets its text to the fixed string Serial Number: wrapped in a
        /// StringValueWrapper. Unlike the table, row and cells, the span gets no child collection.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow1Row4Cell1FieldSetTableRow1Cell1CertificateInformationSerialNumberElement()
        {
            // A span already stored in this field is kept as it is, with its text and any
            // attributes, and nothing below runs.
            if(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1SpnCertificateInformationSerialNumber == null)
            {
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1SpnCertificateInformationSerialNumber = new MVCViewSpan()
                {
                    Controller = this,
                    Id = @"frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow1_tdRow4Cell1FieldSetTableRow1Cell1_spnCertificateInformationSerialNumber",
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1
                };
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1SpnCertificateInformationSerialNumber.Text = new StringValueWrapper(@"Serial Number:");
                // When the text is a StringFormatValueWrapper, the span also gets a
                // data-sentencevalues attribute listing the format's values. For example, a text
                // holding the values A and B yields two objects, each with an empty
                // translationOverride and a value of A or B.
                if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1SpnCertificateInformationSerialNumber.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1SpnCertificateInformationSerialNumber.Text as StringFormatValueWrapper;
                    // The loop keeps the order of stringFormatValueWrapper.Values, so the first
                    // entry in the attribute matches the first format value.
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        // A value whose HasValue is false is written as an empty string instead of
                        // being skipped. This way the list keeps exactly one entry per format
                        // value, in the same order.
                        values.Add(new { translationOverride = @"", value = value.HasValue ? value.Value : string.Empty });
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list of anonymous objects into
                    // a string for the attribute. The property names translationOverride and value
                    // become the keys each entry carries.
                    _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1SpnCertificateInformationSerialNumber.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }

        }

        /// <summary>
        /// Creates the value cell with CSS class InfoField and a column span of 2, then adds the
        /// value span as its only child. The cell's ParentElement is the row field, so this method
        /// depends on the row initializer having assigned that field.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow1Row4Cell1FieldSetTableRow1Cell2Element()
        {
            // The guard stops a repeat call from adding the value span to this cell twice.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2 == null)
            {
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow1_tdRow4Cell1FieldSetTableRow1Cell2",
                    CssClass = @"InfoField",
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1,
                    ColumnSpan = new IntValueWrapper(2),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The value span is kept in a field separate from the label span. Either one can
                // be changed by overriding its own initializer without touching the other.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow1Row4Cell1FieldSetTableRow1Cell2CertificateInformationSerialNumberValueElement();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue);
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2.ColumnSpan = new IntValueWrapper(2);
            }

        }
    }
}

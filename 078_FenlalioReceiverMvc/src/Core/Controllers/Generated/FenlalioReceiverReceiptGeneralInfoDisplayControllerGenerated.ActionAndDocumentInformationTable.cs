/*
 * Lazily builds one branch of the controller's view-element tree: a table inside a fieldset, its
 * ten rows, and, for the first row, two cells and a text label in the first cell. Each
 * Initialize...Element method checks its backing field for null, creates the element with
 * Controller, Id and ParentElement set, gives it an empty child or cell collection, then calls
 * each child's initializer and adds that child's field to the collection. The fields are state
 * shared across the partial class, so a parent must exist before its children read it as
 * ParentElement. Calling an initializer again leaves an existing element and its children as they
 * are.
 */
using Fenlalio.Receiver.Mvc.Core.Controllers;
using Fenlalio.Receiver.Mvc.Core;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Receiver.Mvc.Core.Models;
namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Collections;
    /// <summary>
    /// Base class for GeneralMainFormController.
    /// </summary>
    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : Fenlalio.Receiver.Mvc.FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel> {

        /// <summary>
        /// Builds the table and attaches its ten rows in order, Row1 through Row10, so the order of
        /// the Add calls is the order of the rows in ChildElements. It reads the fieldset field as
        /// the parent, so that field should be set before this runs; otherwise ParentElement is
        /// stored as null.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationElement() {
            // Only a null field triggers construction. On any later call the whole body is
            // skipped, so rows are never rebuilt or added a second time.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation == null) {
                // The Id is the element's full path from the form, with underscores between the
                // segments. The backing field's name is the same path with the underscores
                // removed. Controller=this gives every element a reference back to this controller
                // instance.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(){Controller=this,Id="frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation",CssClass="Form",ParentElement=_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformation};
                // The collection has to exist before the row Add calls below run, and it starts
                // empty, so the table ends up with exactly the rows added here.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation .ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement >();
                // Each row is initialized before it is added. This is needed because Add reads the
                // row field right after the call; if the row method had not run, the Add would
                // receive whatever the field held, possibly null.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow1Element();
                // If the row field was already set before this table was built, the row method
                // skips construction. The existing row instance is added here, and its
                // ParentElement is left as it was first given.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1);
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow2Element();
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2);
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow3Element();
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3);
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow4Element();
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4);
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow5Element();
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5);
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow6Element();
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6);
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow7Element();
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7);
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow8Element();
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8);
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow9Element();
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9);
                // Row10 is the last child, so it ends up at index 9 of ChildElements. It follows
                // the same initialize-then-add step as the nine rows before it.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow10Element();
                // After this Add the table holds ten entries. Each entry is whatever the matching
                // row field contains at this point.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10);
            }
        }


        /// <summary>
        /// Builds the first row of the table and its two cells. The Add order puts Cell1 at index 0
        /// and Cell2 at index 1 of Cells. It depends on the table field already being assigned,
        /// because the row takes that field as its ParentElement.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow1Element() {
            // The null check makes the method idempotent. A second call neither replaces the row
            // nor appends duplicate cells.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1 == null) {
                // This Id extends the table's Id with one more segment, so the Ids of the table
                // and its descendants stay unique as long as the segment names differ.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){Controller=this,Id="frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow1",ParentElement=_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation};
                // Rows hold their children in a dedicated cell collection rather than in
                // ChildElements. The collection is created fresh before the two cells are added.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The first cell must be initialized before the Add below, because that Add passes
                // the cell field straight into Cells.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow1TableActionAndDocumentInformationRow1Cell1Element();
                // Adds the first cell to Cells, at index 0, right after it has been initialized.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1);
                // The second cell follows the same initialize-then-add pattern. Its initializer is
                // called here, and the Add on the next line relies on the resulting field being
                // set.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow1TableActionAndDocumentInformationRow1Cell2Element();
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell2);
            }
        }


        /// <summary>
        /// Builds the first cell of row one and places a single label inside it. Unlike the table,
        /// the cell uses ChildElements, and its only child is the label built by the method it
        /// calls.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow1TableActionAndDocumentInformationRow1Cell1Element() {
            // Construction runs only while the cell field is null. The row initializer reaches
            // this method only when the row itself is being built, so it normally runs once.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1 == null) {
                // CssClass "Label" is set on this cell. The table above carries "Form", and the
                // row sets no CssClass.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller=this,Id="frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow1_tdTableActionAndDocumentInformationRow1Cell1",CssClass="Label",ParentElement=_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1};
                // The child collection must exist before the label is added. It stays at one entry
                // after this method finishes.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1 .ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement >();
                // The label initializer reads this cell field as its ParentElement, which is why
                // the cell is assigned above before this call.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow1TableActionAndDocumentInformationRow1Cell1RefeiptRefLabelElement();
                // Adds the label field to the cell's children. If the label was built earlier, the
                // existing instance is added.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1LblRefeiptRefLabel);
            }
        }


        /// <summary>
        /// Creates the text label for the first cell and sets its fixed text. When that text is a
        /// format wrapper, the method also copies the wrapper's values into an HTML data attribute
        /// on the label.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow1TableActionAndDocumentInformationRow1Cell1RefeiptRefLabelElement() {
            // A non-null label field means the text and the attribute were already set on an
            // earlier call, so nothing is reassigned.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1LblRefeiptRefLabel == null) {
                // The label gets the cell as its parent and this controller as its Controller. Its
                // Id ends with the label segment appended to the cell's Id.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1LblRefeiptRefLabel=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(){Controller=this,Id="frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow1_tdTableActionAndDocumentInformationRow1Cell1_lblRefeiptRefLabel",ParentElement=_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1};
                // The text is wrapped in a StringValueWrapper instead of being stored as a plain
                // string. The type test on the next line decides whether any format values go out
                // with the label.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1LblRefeiptRefLabel .Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Receipt Ref :");
                // The attribute step runs only when Text is a StringFormatValueWrapper. In every
                // other case the label keeps just its text and gets no data-sentencevalues
                // attribute.
                if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1LblRefeiptRefLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    // Holds one anonymous entry per value of the format wrapper, in the same order
                    // as the wrapper's Values.
                    var list =new  List<object>();
                    var value = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1LblRefeiptRefLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each item in Values becomes one entry, so the list length equals the number
                    // of values. With three values, for example, the list has three entries.
                    foreach (var item in value.Values) {
                        // Every entry gets an empty Key. An item without a value is stored as an
                        // empty string, so missing values keep their position in the list instead
                        // of being dropped.
                        list.Add(new { Key = "", Value = item.HasValue
                                        ? item.Value
                                        : ""
                                 });
                    }
                    // The entry list is serialized by JsonHelper.SerializeToHtmlAttribute and
                    // stored under the data-sentencevalues key of the label's Attributes. An
                    // earlier value under that key is replaced.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1LblRefeiptRefLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }
    }
}

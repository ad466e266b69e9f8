/*
 * Builds, on first use, part of a controller's tree of view elements for a receipt form: a text
 * box for the document description, and a table row holding a label cell and a field cell for the
 * signed document. Each Initialize method fills one backing field only while that field is still
 * null and wires the new element to this controller. It also sets the element's parent from
 * another field. For containers, it creates the child collection, calls the child's Initialize
 * method and then adds that child's field. Control thus runs top-down from a row to its cells to
 * their contents, and a parent's field must already be set when its child is built. The
 * description text box also reads the receipt in the model and, when the description node is
 * enabled, stamps that node with an identifier named after the box's element Id.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Receiver.Mvc.Core.Controllers;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Entities;
using Fenlalio.Receiver.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {    
        /// <summary>
        /// Builds the description text box in the second cell of row 8, with MaxLength 100.
        /// ParentElement is copied from the row 8 cell field at this moment, so that cell must be
        /// built first or the box gets a null parent. Value is read once, here, while ValueNode is
        /// a delegate that reads the receipt again each time it is invoked, so it sees the model as
        /// it is at that later time.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow8TableActionAndDocumentInformationRow8Cell2DocumentDescriptionTBElement() 
        {
            #region DocumentDescriptionTXTElement

            // The null guard makes the method idempotent: a second call keeps the existing box,
            // and the node-identifier step below also runs only on the first build.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell2TxtDocumentDescriptionTB == null)
            {
                // Both ValueNode and Value read Model.FenlalioReceiverReceipt.Value without
                // checking HasValue, unlike the condition below. The receipt must therefore be
                // present before this method runs.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell2TxtDocumentDescriptionTB = new MVCViewTextBox
                {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow8_tdTableActionAndDocumentInformationRow8Cell2_txtDocumentDescriptionTB",
                    Name="DocumentDescription",                          
                    ValueNode = () =>  Model.FenlalioReceiverReceipt.Value.DocumentDescription,                   
                    CssClass = "MVCViewTextBox",
                    ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell2,
                    Value = Model.FenlalioReceiverReceipt.HasValue ? Model.FenlalioReceiverReceipt.Value.DocumentDescription : null,
                    MaxLength = 100,
                };


                   // The three checks short-circuit in order: the receipt must be present, its
                   // DocumentDescription node must be non-null, and that node must report
                   // IsEnabled. If any check fails, the node's NodeId is left as it was.
                   if(Model.FenlalioReceiverReceipt.HasValue && Model.FenlalioReceiverReceipt.Value.DocumentDescription !=null  && Model.FenlalioReceiverReceipt.Value.DocumentDescription.IsEnabled)
                   {
                       // The identifier is built from the model's description node itself, not
                       // from the text box.
                       var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.FenlalioReceiverReceipt.Value.DocumentDescription);
                       // Name is set to exactly the same string as the text box Id, both ending in
                       // "_txtDocumentDescriptionTB", so the model node and the rendered box share
                       // one key.
                       nodeIdentifier.Name = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow8_tdTableActionAndDocumentInformationRow8Cell2_txtDocumentDescriptionTB";		
                       // The identifier is stored on the model's description node; the text box
                       // holds no reference to it here.
                       Model.FenlalioReceiverReceipt.Value.DocumentDescription.NodeId = nodeIdentifier;
                   }	
            }

            #endregion

            
        }

        /// <summary>
        /// Builds row 9 of the action-and-document table together with its two cells. Its
        /// ParentElement is read from the table field, so the table must be built before this runs.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow9Element() 
        {
            #region TableActionAndDocumentInformation_trTableActionAndDocumentInformationRow9

            // When the row already exists, nothing below runs, so its cells are neither rebuilt
            // nor added a second time.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9 == null)
            {
                // The row is created without cells; the Cells collection is assigned right after,
                // before any Add uses it.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow9",
                    ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation,              
                };

                // A fresh collection is used for each build, and the order of the Adds below fixes
                // the cell order: the label cell comes first and the field cell second.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, which the cell needs because
                // its ParentElement reads that field. The cell's Initialize must also run before
                // its Add, since the Add reads the cell field and would pass null if the cell had
                // not been built.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow9TableActionAndDocumentInformationRow9Cell1Element();
                // Adds the label cell at position 0. If the cell had been built by an earlier
                // direct call, its guard skips the rebuild and the existing cell is added here
                // once.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1);                  
                // Same pattern for the second cell: build it into its field, then add it.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow9TableActionAndDocumentInformationRow9Cell2Element();
                // Adds the field cell after the label cell, giving the row exactly these two
                // cells.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell2);                                                                  
            }

            #endregion

            
        }

        /// <summary>
        /// Builds the first cell of row 9, styled with the "Label" CSS class, holding the caption
        /// label.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow9TableActionAndDocumentInformationRow9Cell1Element() 
        {
            #region trTableActionAndDocumentInformationRow9_TableElement

            // The guard means that once the cell exists, later calls neither replace it nor add
            // the label to it again.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1 == null)
            {
                // ParentElement reads the row 9 field, so this must run after that field is
                // assigned, as the row 9 initializer ensures.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow9_tdTableActionAndDocumentInformationRow9Cell1",
                    CssClass = "Label",
                    ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9,               
                };
                // ChildElements is assigned after construction here, whereas the second cell sets
                // it inside its initializer; either way the collection exists before the label is
                // added.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the label into its field, which the Add on the next line reads.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow9TableActionAndDocumentInformationRow9Cell1DocumentSignedLBElement();               
                // The label becomes the cell's only child.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1LblDocumentSignedLB);
            }

            #endregion

            
        }

        /// <summary>
        /// Builds the caption label for the signed-document row, with fixed text, inside the first
        /// cell of row 9.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow9TableActionAndDocumentInformationRow9Cell1DocumentSignedLBElement() 
        {
            #region TableActionAndDocumentInformationRow9Cell1_LblElement

            // The guard leaves an existing label, its text and its attributes untouched on
            // repeated calls.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1LblDocumentSignedLB == null)
            {
                // The label's parent is the first cell of row 9, so that cell's field must already
                // be set.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1LblDocumentSignedLB = new MVCViewLabel
                {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow9_tdTableActionAndDocumentInformationRow9Cell1_lblDocumentSignedLB",
                    ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1,
                };

				// Text is wrapped in a StringValueWrapper that holds the literal caption.
				_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1LblDocumentSignedLB.Text = new StringValueWrapper("Signed Document :");
                // The block below runs only when Text holds a StringFormatValueWrapper, whose
                // Values list is then exported to an HTML attribute.
                if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1LblDocumentSignedLB.Text is StringFormatValueWrapper)
                {
                    // The list holds one anonymous object per format value, built for
                    // serialization.
                    var values = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1LblDocumentSignedLB.Text as StringFormatValueWrapper;
                    // Values are visited in order, so the serialized array keeps one entry per
                    // value, in the same positions.
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        // Each entry gets an empty id, and either the wrapped value or, when
                        // HasValue is false, an empty string. For example, values ["A", unset]
                        // give [{id:"", value:"A"}, {id:"", value:""}].
                        values.Add(new { id = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                    // under the "data-sentencevalues" key, replacing any earlier value for that
                    // key.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1LblDocumentSignedLB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }             
            }

            #endregion

            
        }

        /// <summary>
        /// Builds the second cell of row 9, styled with the "Field" CSS class, holding the
        /// signed-document text box.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow9TableActionAndDocumentInformationRow9Cell2Element() 
        {
            #region TableActionAndDocumentInformationRow9Cell2_TableElement

            // Once the cell exists, repeated calls neither rebuild it nor add the text box to it
            // again.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell2 == null)
            {
                // ChildElements is created inside the initializer, so the collection exists before
                // the Add below.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow9_tdTableActionAndDocumentInformationRow9Cell2",
                    CssClass = "Field",
                    ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),                  
                };
                // Fills the signed-document text box field, which the Add below reads; it must run
                // first or a null child would be added.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow9TableActionAndDocumentInformationRow9Cell2DocumentSignedTBElement();

                // The text box is the cell's only child.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell2.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell2TxtDocumentSignedTB);     
            }

            #endregion

            
        }
    }
}

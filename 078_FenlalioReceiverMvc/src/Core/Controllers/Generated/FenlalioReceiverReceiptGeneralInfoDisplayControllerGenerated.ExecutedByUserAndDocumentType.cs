/*
 * Builds, on first use only, part of the element tree for the receipt's general info display: the
 * text box for the executing user, and row 6 of the action and document information table with its
 * label cell and field cell. Each initializer checks its instance field for null. On the first
 * call it creates the element, sets Controller, Id and ParentElement, and stores it in that field.
 * It then runs the initializers of its children and adds the resulting fields to its own
 * collection. Because children read their parent from a field, a parent must be stored before its
 * children are initialized.
 */
namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.Receiver.Entities;
    using Fenlalio.Receiver.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    
    
    
    
    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Creates the read-only-looking text box bound to the receipt's executing user, and tags
        /// that user node with the text box's name when the node is enabled.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow5TableActionAndDocumentInformationRow5Cell2ExecutedByUserTBElement()
        {
			// Because of the null guard, only the first call builds the text box, so repeated
			// calls leave the existing element and its settings unchanged.
			if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell2TxtExecutedByUserTB == null))
			{
				// `current` refers to the same instance as `this`, so storing through it sets the
				// same field that the guard checks.
				FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated current = this;
				MVCViewTextBox created = new MVCViewTextBox(null);
				created.Controller = this;
				// The Id is the chain of ancestor ids joined by underscores, ending with this
				// control's own id, so it mirrors where the box sits in the tree.
				created.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow5_tdTableActionAndDocumentInformationRow5Cell2_txtExecutedByUserTB";
				created.Name = "ExecutedByUser";
				// The lambda reads the model each time it is invoked rather than once here, so it
				// sees the receipt as it is at that later moment.
				created.ValueNode = (() => this.Model.FenlalioReceiverReceipt.Value.UserThatExecute);
				created.CssClass = "MVCViewTextBox";
				// The parent is read from the row 5 cell 2 field at this moment, so that cell has
				// to be stored first for the text box to get a non-null parent.
				created.ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell2;
				// The current user value is copied in only when the receipt has a value; otherwise
				// this method leaves Value unset.
				if (this.Model.FenlalioReceiverReceipt.HasValue)
					created.Value = this.Model.FenlalioReceiverReceipt.Value.UserThatExecute;
				// Sets a limit of 100 characters on the text box's value.
				created.MaxLength = 100;
				current._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell2TxtExecutedByUserTB = created;
				// Three conditions must all hold: the receipt is present, its user node is not
				// null, and that node is enabled. Any other case leaves the node's NodeId
				// untouched.
				if (this.Model.FenlalioReceiverReceipt.HasValue && ((this.Model.FenlalioReceiverReceipt.Value.UserThatExecute != null) && this.Model.FenlalioReceiverReceipt.Value.UserThatExecute.IsEnabled))
				{
					// The identifier wraps the model node, and its Name is set below to the same
					// string as the text box Id, which ties the node to this element.
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.FenlalioReceiverReceipt.Value.UserThatExecute);
					identifier.Name = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow5_tdTableActionAndDocumentInformationRow5Cell2_txtExecutedByUserTB";
					this.Model.FenlalioReceiverReceipt.Value.UserThatExecute.NodeId = identifier;
				}
			}
        }
        
        /// <summary>
        /// Creates table row 6 of the action and document information table and fills its Cells
        /// collection with cell 1, then cell 2.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow6Element()
        {
			if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6 == null))
			{
				FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated current = this;
				MVCViewTableRow created = new MVCViewTableRow(null);
				created.Controller = this;
				created.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow6";
				// The row's parent is whatever the table field holds at this point, so the table
				// has to be initialized before this row.
				created.ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation;
				// The row is stored before the cell initializers run, because each cell reads this
				// field as its ParentElement.
				current._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6 = created;
				// A new cell collection is created only inside the null branch, so a second call
				// does not clear or duplicate the cells.
				this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6.Cells = new MVCViewTableCellCollection();
				// The initializer runs before the add. If cell 1 was already built, the
				// initializer does nothing and the existing cell is added.
				this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow6TableActionAndDocumentInformationRow6Cell1Element();
				this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6.Cells.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1);
				// Cell 2 is added after cell 1, which sets the order of the two cells within the
				// row.
				this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow6TableActionAndDocumentInformationRow6Cell2Element();
				this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6.Cells.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2);
			}
        }
        
        /// <summary>
        /// Creates the first cell of row 6 with the "Label" CSS class and places the document type
        /// label inside it.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow6TableActionAndDocumentInformationRow6Cell1Element()
        {
			if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1 == null))
			{
				FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated current = this;
				MVCViewTableCell created = new MVCViewTableCell(null);
				created.Controller = this;
				created.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow6_tdTableActionAndDocumentInformationRow6Cell1";
				created.CssClass = "Label";
				created.ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6;
				// The cell is stored before the label initializer runs, because the label takes
				// this field as its parent.
				current._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1 = created;
				// This child collection is new and belongs only to this cell. The document type
				// label is its single entry.
				this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow6TableActionAndDocumentInformationRow6Cell1DocumentTypeLBElement();
				this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1LblDocumentTypeLB);
			}
        }
        
        /// <summary>
        /// Creates the "Document Type :" label, and records the values of a format sentence in an
        /// HTML data attribute when the label text is a format wrapper.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow6TableActionAndDocumentInformationRow6Cell1DocumentTypeLBElement()
        {
			if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1LblDocumentTypeLB == null))
			{
				FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated current = this;
				MVCViewLabel created = new MVCViewLabel(null);
				created.Controller = this;
				created.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow6_tdTableActionAndDocumentInformationRow6Cell1_lblDocumentTypeLB";
				created.ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1;
				current._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1LblDocumentTypeLB = created;
				// The text is wrapped as a fixed string value instead of a raw string, which is
				// what the type check below inspects.
				this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1LblDocumentTypeLB.Text = new StringValueWrapper("Document Type :");
				// The sentence attribute is written only when Text is a StringFormatValueWrapper;
				// for any other wrapper type the label gets no data-sentencevalues attribute.
				if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1LblDocumentTypeLB.Text is StringFormatValueWrapper))
				{
					List<object> sentenceParameters = new List<object>();
					StringFormatValueWrapper castedText = (this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1LblDocumentTypeLB.Text as StringFormatValueWrapper);
					// Each format value becomes one entry, in the same order as Values. ClientId
					// is always empty, and a value without HasValue becomes an empty string. For
					// example, values "A" and a missing one give
					// [{ClientId:"",Value:"A"},{ClientId:"",Value:""}].
					foreach (IValueWrapper<string> item in castedText.Values)
					{
						sentenceParameters.Add(new
						{
							ClientId = string.Empty,
							Value = item.HasValue ? item.Value : string.Empty
						});
					}
					// The list is serialized through JsonHelper for use inside an HTML attribute
					// and stored under data-sentencevalues on the label.
					this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1LblDocumentTypeLB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
				}
			}
        }
        
        /// <summary>
        /// Creates the second cell of row 6 with the "Field" CSS class and places the document type
        /// text box inside it.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow6TableActionAndDocumentInformationRow6Cell2Element()
        {
			if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2 == null))
			{
				FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated current = this;
				MVCViewTableCell created = new MVCViewTableCell(null);
				created.Controller = this;
				created.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow6_tdTableActionAndDocumentInformationRow6Cell2";
				created.CssClass = "Field";
				// The parent is the row 6 field, so this cell is built through the row
				// initializer, which has already stored the row.
				created.ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6;
				// The cell is stored before its child initializer runs, so the document type text
				// box can read it as its parent.
				current._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2 = created;
				this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// After this call, the text box field is added as the cell's only child, in the
				// same way the label is added to cell 1.
				this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow6TableActionAndDocumentInformationRow6Cell2DocumentTypeTBElement();
				this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2TxtDocumentTypeTB);
			}
        }
    }
}

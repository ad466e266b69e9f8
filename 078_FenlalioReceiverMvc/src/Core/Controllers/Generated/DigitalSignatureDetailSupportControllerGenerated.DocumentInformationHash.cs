/*
 * Builds one part of the view-element tree for the digital signature detail form. It covers a
 * "File Hash:" label span, a value cell whose span is bound to Model.DocumentInformationHash, and
 * the main table's third row, which holds a "Signature Information" fieldset and an inner table of
 * five rows. Each Initialize method creates its element only while the backing field is null, then
 * sets the Controller, the Id and a ParentElement read from the parent's field. Container methods
 * assign their own field first, then create a child collection, call each child's Initialize
 * method and add the child's field. As a result, a repeated call changes nothing, and a child
 * links to its parent only if the parent's field is already set.
 */
namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Receiver.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts;
    using System.Collections.Generic;

	public abstract partial class DigitalSignatureDetailSupportControllerGenerated : FenlalioReceiverSupportControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {

		
		

		
		
		/// <summary>
		/// Creates the label span for the hash row once; its ParentElement is read from the row-3
		/// first-cell field, so that cell must already be assigned or the span gets a null parent.
		/// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow3FieldSet1TableRow3Cell1DocumentInformationHashElement()
		{
			if(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1SpnDocumentInformationHash == null)
			{
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1SpnDocumentInformationHash = new MVCViewSpan()
					{
						Controller = this,
						
						
						Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow3_tdFieldSet1TableRow3Cell1_spnDocumentInformationHash",
						ParentElement=_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1,
					};
				
				
				// The label text is a fixed wrapper and is not tied to any model property, unlike
				// the value span below.
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1SpnDocumentInformationHash.Text = new StringValueWrapper("File Hash:");
				
				// When the text is a format wrapper, its argument values are written to the
				// element as JSON in the data-sentencevalues attribute, so they travel with the
				// rendered span.
				if(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1SpnDocumentInformationHash.Text is StringFormatValueWrapper)
				{
					List<object> textGetModeValueValues = new List<object>();
					StringFormatValueWrapper textGetModeValueInstance = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1SpnDocumentInformationHash.Text as StringFormatValueWrapper;
					// Each format argument becomes an object with an empty Id; an argument without
					// a value is sent as an empty string, so the list length always matches the
					// argument count. For example, arguments "abc" and an empty wrapper give
					// [{Id:"",Value:"abc"},{Id:"",Value:""}].
					foreach(IValueWrapper<string> value in textGetModeValueInstance.Values)
					{
						textGetModeValueValues.Add(new {Id = string.Empty, Value=value.HasValue?value.Value:string.Empty});
					}
					_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1SpnDocumentInformationHash.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textGetModeValueValues);
				}
			}
		}
		
		/// <summary>
		/// Creates the second cell of the hash row, styled with the InfoField class, and fills it
		/// with the value span.
		/// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow3FieldSet1TableRow3Cell2Element()
		{
			if(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2 == null)
			{
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2 = new MVCViewTableCell()
				{
					Controller = this,
					
					
					Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow3_tdFieldSet1TableRow3Cell2",
					CssClass = "InfoField",
						ParentElement=_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3 
						};
				// The child collection is created only on first construction, so later calls do
				// not reset or duplicate the children.
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is assigned above before this call, which lets the value span
				// read it as its ParentElement; if the span was created earlier, this call does
				// nothing and the existing span is added.
				InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow3FieldSet1TableRow3Cell2DocumentInformationHashValueElement();
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2SpnDocumentInformationHashValue);
			}
		}
		
		/// <summary>
		/// Creates the span that shows the document hash and links the model property to this
		/// element.
		/// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow3FieldSet1TableRow3Cell2DocumentInformationHashValueElement()
		{
			if(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2SpnDocumentInformationHashValue == null)
			{
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2SpnDocumentInformationHashValue = new MVCViewSpan()
					{
						Controller = this,
						
						
						Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow3_tdFieldSet1TableRow3Cell2_spnDocumentInformationHashValue",
						ValueNode=()=>Model.DocumentInformationHash,
						ParentElement=_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2,
					};
				
				// Text takes the model's hash wrapper as it is at this moment; when that wrapper
				// reports no value, Text is set to null instead.
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2SpnDocumentInformationHashValue.Text = (Model.DocumentInformationHash.HasValue)?Model.DocumentInformationHash:null;
				
				// Same serialization as for the label: any format arguments go to
				// data-sentencevalues, and missing values become empty strings.
				if(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2SpnDocumentInformationHashValue.Text is StringFormatValueWrapper)
				{
					List<object> textGetModeValueValues = new List<object>();
					StringFormatValueWrapper textGetModeValueInstance = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2SpnDocumentInformationHashValue.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in textGetModeValueInstance.Values)
					{
						textGetModeValueValues.Add(new {Id = string.Empty, Value=value.HasValue?value.Value:string.Empty});
					}
					_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2SpnDocumentInformationHashValue.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textGetModeValueValues);
				}
				
				
				// A node identifier is attached only when the hash wrapper exists and is enabled;
				// a disabled or null hash keeps its current NodeId.
				if(!object.ReferenceEquals(Model.DocumentInformationHash, null) && Model.DocumentInformationHash.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier modelDocumentInformationHashIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.DocumentInformationHash);
					// The identifier's Name is set to exactly the span's Id, which pairs the model
					// value with this rendered element by that string; changing one without the
					// other breaks the pairing.
					modelDocumentInformationHashIdentifier.Name = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow3_tdFieldSet1TableRow3Cell2_spnDocumentInformationHashValue";
					Model.DocumentInformationHash.NodeId = modelDocumentInformationHashIdentifier;
				}
			}
		}
		
		/// <summary>
		/// Creates the main table's third row once; its ParentElement comes from the main table
		/// field, which must be set before this runs.
		/// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3Element()
		{
			if(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3 == null)
			{
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3",
					ParentElement=_frmDigitalSignatureDetailFormTblMainTable ,
						};
				// Table rows keep their cells in a Cells collection rather than ChildElements, so
				// the single cell is added there.
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3.Cells = new MVCViewTableCellCollection();
				// The row field is assigned first so the cell built here can take it as its
				// parent.
				InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Element();
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1);
			}
		}
		
		/// <summary>
		/// Creates the only cell of row 3 and places the signature fieldset inside it.
		/// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Element()
		{
			if(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1 == null)
			{
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1 = new MVCViewTableCell()
				{
					Controller = this,
					
					
					Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1",
						ParentElement=_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3 
						};
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is already set, so the fieldset created by this call gets the
				// cell as its ParentElement.
				InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetElement();
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSet);
			}
		}
		
		/// <summary>
		/// Creates the fieldset whose legend is the fixed text "Signature Information" and which
		/// wraps the inner content table.
		/// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetElement()
		{
			if(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSet == null)
			{
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSet = new MVCViewFieldSet()
				{
					Controller = this,
					
					
					Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet",
					Legend = new StringValueWrapper("Signature Information"),
						ParentElement=_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1 
						};
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset field is assigned before this call so the inner table can use it as
				// its parent.
				InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableElement();
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSet.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTable);
			}
		}
		
		/// <summary>
		/// Creates the inner table with the Content class and builds its five rows one after
		/// another.
		/// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableElement()
		{
			if(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTable == null)
			{
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTable = new MVCViewTable()
				{
					Controller = this,
					
					
					Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable",
					CssClass = "Content",
						ParentElement=_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSet 
						};
				// Rows are added to ChildElements here rather than to a Cells collection, matching
				// how this table holds its children.
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each row is first initialized and then its field is appended, so the order of
				// these pairs fixes the row order 1 to 5 in the collection. A row whose field was
				// already set is appended as it is, without being rebuilt.
				InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow1Element();
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTable.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1);
				InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow2Element();
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTable.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2);
				InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow3Element();
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTable.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3);
				InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow4Element();
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTable.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4);
				InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Element();
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTable.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5);
			}
		}


		
	}
}

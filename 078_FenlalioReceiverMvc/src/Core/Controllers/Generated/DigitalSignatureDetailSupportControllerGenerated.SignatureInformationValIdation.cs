/*
 * Builds part of the view-element tree for the digital signature detail form: the second cell of
 * row four, which holds a span bound to the SignatureInformationValIdation model node, and row
 * five, whose single two-column cell holds a "Signature Detail" fieldset. Each Initialize method
 * creates its element only when the shared field for that element is null. It then sets
 * Controller, Id and ParentElement, calls the initializer of its child and appends the child's
 * field to its own collection. Parents assign their field before initializing children, because
 * each child reads its parent's field to set ParentElement. Model must be available before the
 * span is built, since its text, value delegate and node id all come from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Receiver.Entities;
using Fenlalio.Receiver.Mvc.Core;
using Fenlalio.Receiver.Mvc.Core.Models;


namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
	///<summary>
	///   A strongly typed controller class for DigitalSignatureDetailSupport.
	///</summary>
	public abstract partial class DigitalSignatureDetailSupportControllerGenerated : FenlalioReceiverSupportControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel> 
	{

		    ///<summary>
		    ///   Initialization method for element frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow4_tdRow3Cell1FieldSetTableRow4Cell2.
		    ///</summary>
		    public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow4Row3Cell1FieldSetTableRow4Cell2Element()
		    {
		
		        // The null check makes this method idempotent. A second call leaves the existing
		        // cell and everything under it untouched, so running the tree setup again never
		        // adds the span to this cell twice.
		        if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2 == null)
		        {
		            MVCViewTableCell tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2;
		            // The chained assignment stores the new cell both in the shared field and in a
		            // local. The setup below writes through the local, while every other method
		            // sees the same instance through the field.
		            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2 = tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2 = new MVCViewTableCell();
		            // The back-reference to this controller is how the element reaches the
		            // controller and its Model. The span below depends on it through its
		            // Model-based delegate.
		            tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2.Controller = this;
		            // The Id is the full chain of ancestor ids joined by underscores, from the
		            // form down to this cell. The span's Id and node name extend it with one more
		            // segment, which keeps each id distinct within the form.
		            tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow4_tdRow3Cell1FieldSetTableRow4Cell2";
		            tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2.CssClass = "InfoField";
		            // The row field is read at this moment. If the row-four initializer has not
		            // assigned it yet, ParentElement stays null, so this method has to run after
		            // the row exists.
		            tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4;
		            // The child collection is created before the child initializer runs, so the
		            // Add below has a target. It is created only when the cell itself is new,
		            // because of the guard above.
		            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
		            // The span initializer must run before the Add, because it is what assigns the
		            // span field that gets appended. If the span already existed, the initializer
		            // returns without changes and the existing span is added.
		            InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow4Row3Cell1FieldSetTableRow4Cell2SignatureInformationValIdationValueElement();
		            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue);
		
		        }
		
		    }
		
		
		    ///<summary>
		    ///   Initialization method for element frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow4_tdRow3Cell1FieldSetTableRow4Cell2_spnSignatureInformationValIdationValue.
		    ///</summary>
		    public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow4Row3Cell1FieldSetTableRow4Cell2SignatureInformationValIdationValueElement()
		    {
		
		        // This is the same lazy guard as in the cell. The binding, the attribute and the
		        // node id below are set only when the span is first built, so a later change of
		        // Model is not reapplied to Text or NodeId.
		        if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue == null)
		        {
		            MVCViewSpan tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue;
		            // The new span goes into both the shared field and a local, as in the other
		            // initializers. The cell above reads the field right after this method
		            // returns.
		            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue = tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue = new MVCViewSpan();
		            tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue.Controller = this;
		            // The span's Id extends its cell's Id with the
		            // spnSignatureInformationValIdationValue segment. The same string is reused
		            // below as the node identifier name, so the two must stay equal.
		            tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow4_tdRow3Cell1FieldSetTableRow4Cell2_spnSignatureInformationValIdationValue";
		            // ValueNode is a delegate, so it reads Model.SignatureInformationValIdation
		            // each time it is invoked. Text on the next line, by contrast, captures the
		            // node once, at build time.
		            tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue.ValueNode = () => Model.SignatureInformationValIdation;
		            tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2;
		            // Text receives the model node only when HasValue is true; otherwise Text is
		            // null. A null Text also makes the StringFormatValueWrapper check below false,
		            // so no attribute is written.
		            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue.Text = Model.SignatureInformationValIdation.HasValue ? Model.SignatureInformationValIdation : null;
		
		            // When the text is a format wrapper, its argument values are handed to the
		            // page as a JSON attribute rather than being resolved into a string here.
		            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue.Text is StringFormatValueWrapper)
		            {
		            	// The entries are collected as objects so that anonymous types with id and
		            	// name members can be serialized together.
		            	var values = new List<object>();
		            	// The cast is guaranteed to succeed, because the is check above has just
		            	// confirmed the runtime type.
		            	var format = (StringFormatValueWrapper)_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue.Text;
		            	// Each value in format.Values is read as a string wrapper. The loop keeps
		            	// the order of the values, so the entries in the attribute line up with
		            	// the positions of the format arguments.
		            	foreach(IValueWrapper<string> format1 in format.Values)
		            	{
		            		// Each entry gets an empty id and a name. A value without HasValue
		            		// gives an empty name instead of null. For example, values "A" and an
		            		// empty wrapper produce two entries whose names are "A" and "".
		            		values.Add(new 
		            		           {
		            		           	id = string.Empty,
		            		           	name = format1.HasValue ? format1.Value : string.Empty
		            		           });
		            	}
		                // The list is serialized by JsonHelper for use as an HTML attribute and
		                // stored under data-sentencevalues on the span. An empty Values collection
		                // yields an empty list rather than no attribute.
		                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
		            }
		
		            // ReferenceEquals tests for null without invoking any overloaded equality
		            // operator on the node type. Nodes that are disabled get no identifier and
		            // keep whatever NodeId they already had.
		            if (!Object.ReferenceEquals(Model.SignatureInformationValIdation, null) && Model.SignatureInformationValIdation.IsEnabled)
		            {
		                // The identifier wraps the model node itself and takes the span's full Id
		                // as its Name. This ties the model value back to the element that displays
		                // it.
		                var tempNodeId = new MVCViewElementNodeIdentifier(Model.SignatureInformationValIdation);
		                tempNodeId.Name = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow4_tdRow3Cell1FieldSetTableRow4Cell2_spnSignatureInformationValIdationValue";
		                // The identifier is written onto the model node, not onto the span, so the
		                // link from the value to the element is carried by the model object
		                // itself.
		                Model.SignatureInformationValIdation.NodeId = tempNodeId;
		            }
		
		        }
		
		    }
		
		
		    ///<summary>
		    ///   Initialization method for element frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5.
		    ///</summary>
		    public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Element()
		    {
		
		        // This is the lazy guard for row five of the inner fieldset table. A repeated call
		        // keeps the existing row and its cell.
		        if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5 == null)
		        {
		            MVCViewTableRow tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5;
		            // The new row is stored in both the shared field and a local. The cell
		            // initializer called below reads this field to find its parent.
		            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5 = tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5 = new MVCViewTableRow();
		            tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5.Controller = this;
		            tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5";
		            // The parent is the inner fieldset table field, read now. That table must
		            // already be assigned, or the row is left without a parent link.
		            tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTable;
		            // Rows keep their cells in a Cells collection instead of ChildElements. It is
		            // created before the cell initializer runs so that the Add below has a target.
		            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5.Cells = new MVCViewTableCellCollection();
		
		            // The cell initializer runs first so that the cell field is assigned before it
		            // is appended. On a repeated call, the existing cell is appended instead.
		            InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Element();
		            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1);
		
		        }
		
		    }
		
		
		    ///<summary>
		    ///   Initialization method for element frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5_tdRow3Cell1FieldSetTableRow5Cell1.
		    ///</summary>
		    public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Element()
		    {
		
		        // This is the lazy guard for the single cell of row five. Its fieldset is built
		        // only when the cell is new.
		        if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1 == null)
		        {
		            MVCViewTableCell tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1;
		            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1 = tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1 = new MVCViewTableCell();
		            tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1.Controller = this;
		            tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5_tdRow3Cell1FieldSetTableRow5Cell1";
		            // This cell uses the InfoTextArea style class, whereas the row-four value cell
		            // uses InfoField.
		            tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1.CssClass = "InfoTextArea";
		            tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5;
		            // A ColumnSpan of 2 lets this one cell cover two columns of the fieldset
		            // table.
		            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1.ColumnSpan = new IntValueWrapper(2);
		            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
		            // The nested fieldset is initialized before the Add, so its field is assigned
		            // and already holds its own child table when it is attached to this cell.
		            InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Row3Cell1FieldSetTableRow5Cell1FieldSetElement();
		            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSet);
		            // The span is set to 2 again after the child is attached, so the final value
		            // is still 2.
		            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1.ColumnSpan = new IntValueWrapper(2);
		
		        }
		
		    }
		
		
		    ///<summary>
		    ///   Initialization method for element frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5_tdRow3Cell1FieldSetTableRow5Cell1_fdsRow3Cell1FieldSetTableRow5Cell1FieldSet.
		    ///</summary>
		    public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Row3Cell1FieldSetTableRow5Cell1FieldSetElement()
		    {
		
		        // This is the lazy guard for the nested fieldset. A repeated call keeps the
		        // existing fieldset and its table.
		        if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSet == null)
		        {
		            MVCViewFieldSet tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSet;
		            // The fieldset is stored in both the shared field and a local. The cell
		            // initializer appends it through the field immediately after this method
		            // returns.
		            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSet = tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSet = new MVCViewFieldSet();
		            tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSet.Controller = this;
		            tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSet.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5_tdRow3Cell1FieldSetTableRow5Cell1_fdsRow3Cell1FieldSetTableRow5Cell1FieldSet";
		            // The parent link reads the row-five cell field, which the cell initializer
		            // assigns before it calls this method.
		            tempFrmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSet.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1;
		            // The legend is a fixed string wrapper rather than a model binding, so
		            // "Signature Detail" is the same for every request.
		            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSet.Legend = new StringValueWrapper("Signature Detail");
		            // The child collection is created before the table initializer runs, so the
		            // Add below has somewhere to put the table.
		            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
		            // The fieldset's inner table is initialized first, so its field is assigned
		            // when it is appended. If the table already existed, that same table is added.
		            InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Row3Cell1FieldSetTableRow5Cell1FieldSetRow3Cell1FieldSetTableRow5Cell1FieldSetTableElement();
		            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSet.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTable);
		
		        }
		
		    }
		
		}

}

/*
 * Builds part of the message display page's view tree: table rows and cells for the sender and
 * message date, their labels, and a read-only text box for the sending user. Each Initialize
 * method creates its element only while its field is still null, so repeated calls reuse the same
 * instance. A row method creates the row, then runs each cell initializer and adds the resulting
 * field, and a cell method does the same for its child element. Each element gets this controller
 * as Controller and the current value of its parent's field as ParentElement. Visibility rules are
 * delegates over Model, evaluated when read rather than when the element is built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated;

#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    public abstract partial class MessageDisplayControllerGenerated:AlneDexMVCControllerBase<MessageDisplayModel>
    {


		
		
		
		
		
		
		
		
		
		
		
		
		
		
		

        		/// <summary>
        		/// Creates the third, "Validation"-styled cell of row 2 with no children.
        		/// ParentElement copies the row-2 field at this moment, so it stays null unless row
        		/// 2 was created before this call.
        		/// </summary>
        		public virtual void
InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow2Cell3Element()
{
    
    if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell3 == null)
    {
    	
		_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell3 = new MVCViewTableCell() {
				
					Controller = this,
				
				        
				        Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow2_tdCell3",
				        CssClass = "Validation",
				ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2,				 };
    }
}			
		public virtual void
InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow3Element()
{
    
    if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3 == null)
    {
    	
		// The IsVisible delegate runs each time visibility is read, so it reflects Model as it is
		// then. It hides the row when the message's SentByUserCode equals
		// CommonSettings.SystemUserCode. object.Equals also gives a defined result when either
		// side is null, for example true when both are null.
		_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3 = new MVCViewTableRow() {
				
					Controller = this,
				
				        
				        Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow3",
				        IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.Message.Value.SentByUserCode.Value, CommonSettings.SystemUserCode)),
				ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo,				 };
			// The Cells collection must exist before the Add calls below. The order of the Add
			// calls fixes the cell order: label cell, field cell, then validation cell.
			_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3.Cells = new MVCViewTableCellCollection();
			// Each initializer has to run before its matching Add, because Add passes the field,
			// which stays null until the initializer assigns it.
			InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow3Cell1Element();
			_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3.Cells.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell1);
			InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow3Cell2Element();
			_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3.Cells.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell2);
			InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow3Cell3Element();
			_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3.Cells.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell3);
    }
}				
		
		public virtual void
InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow3Cell1Element()
{
    
    if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell1 == null)
    {
    	
		_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell1 = new MVCViewTableCell() {
				
					Controller = this,
				
				        
				        Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow3_tdCell1",
				        CssClass = "Label",
				ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3,				 };
			// Starts an empty child list; the only child added is the sender label built just
			// below.
			_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>{
			
				
}										;
			InitializeMessageFromUserLabelElement();
			_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell1.ChildElements.Add(_lblMessageFromUserLabel);
    }
}			
		public virtual void
InitializeMessageFromUserLabelElement()
{
    
    if (_lblMessageFromUserLabel == null)
    {
    	// One wrapper instance backs HelpText, Title and Text, so all three read "From (User):".
    	StringValueWrapper HelpText = new StringValueWrapper("From (User):");
		StringValueWrapper Title = HelpText;
		StringValueWrapper Text = HelpText;
		_lblMessageFromUserLabel = new MVCViewLabel("CommonLibrary.Messages.MessageDisplay.lblMessageFromUserLabel"){
				
					Controller = this,
				
				        
				        Id = "lblMessageFromUserLabel",
				ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell1,				
												
						HelpText = HelpText,
				Title = Title,
				Text = Text,
				 };
		// The {name, value} list is built only when the label text is a format wrapper. Each
		// format value becomes an entry with an empty name, and an unset value becomes an empty
		// string. The list is serialized into the data-sentencevalues attribute. For example,
		// values "3" and unset give [{name:"", value:"3"}, {name:"", value:""}].
		if(_lblMessageFromUserLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		{
			var values = new List<object>();
			var v = _lblMessageFromUserLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			foreach (var fv in v.Values)
			{
				values.Add(new { name = string.Empty, value = fv.HasValue ? fv.Value : string.Empty });
			}
			_lblMessageFromUserLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
		}
    }
}			
		public virtual void
InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow3Cell2Element()
{
    
    if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell2 == null)
    {
    	
		// Field cell for the sender; its only child is the txtMessageFromUser text box.
		_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell2 = new MVCViewTableCell() {
				
					Controller = this,
				
				        
				        Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow3_tdCell2",
				        CssClass = "Field",
				ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3,				 };
			_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>{
			
				
}										;
			InitializeMessageFromUserElement();
			_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell2.ChildElements.Add(_txtMessageFromUser);
    }
}						
		public virtual void
InitializeMessageFromUserElement()
{
    
    if (_txtMessageFromUser == null)
    {
    	// Help text is empty, and Title shares the same wrapper instance.
    	StringValueWrapper HelpText = new StringValueWrapper("");
		StringValueWrapper Title = HelpText;
		// The text box is never editable (IsEnabled = false). ValueNode is a delegate that reads
		// Model.SentByUser each time it is called, while Value takes the node held at
		// construction. IsVisible is true only when FromSupplierCompany exists, has a value, and
		// that value is false; a null or true flag hides it.
		_txtMessageFromUser = new MVCViewTextBox("CommonLibrary.Messages.MessageDisplay.txtMessageFromUser"){
				
					Controller = this,
				
				        
				        Id = "txtMessageFromUser",
				        
				Name = "txtMessageFromUser",
				ValueNode = (Func<INode>)(() =>Model.SentByUser),
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.FromSupplierCompany != null && Model.FromSupplierCompany.Value.HasValue && !Model.FromSupplierCompany.Value.Value),
				IsEnabled = false,
				ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell2,				
												
						HelpText = HelpText,
				Title = Title,
				Value = Model.SentByUser,
				        
				 };
				// The identifier is attached only when the SentByUser node exists and is enabled.
				// Its Name equals the text box's Name, "txtMessageFromUser", which ties the model
				// node to this element. A null or disabled node keeps whatever NodeId it already
				// had.
				if (Model.SentByUser != null && Model.SentByUser.IsEnabled)
				{
					var _txtMessageFromUser_Info = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SentByUser);
					_txtMessageFromUser_Info.Name = "txtMessageFromUser";
					Model.SentByUser.NodeId = _txtMessageFromUser_Info;
				}
    }
}			
		public virtual void
InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow3Cell3Element()
{
    
    if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell3 == null)
    {
    	
		// Validation cell for the sender row, created empty like the row-2 validation cell.
		_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell3 = new MVCViewTableCell() {
				
					Controller = this,
				
				        
				        Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow3_tdCell3",
				        CssClass = "Validation",
				ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3,				 };
    }
}							
		public virtual void
InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow10Element()
{
    
    if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10 == null)
    {
    	
		// Unlike row 3, row 10 has no IsVisible delegate, so the date row has no model-driven
		// visibility rule.
		_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10 = new MVCViewTableRow() {
				
					Controller = this,
				
				        
				        Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow10",
				ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo,				 };
			// Same build order as row 3. The collection is created first, then each cell is
			// initialized and added: label, field, validation.
			_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10.Cells = new MVCViewTableCellCollection();
			InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow10Cell1Element();
			_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10.Cells.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell1);
			InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow10Cell2Element();
			_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10.Cells.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell2);
			InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow10Cell3Element();
			_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10.Cells.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell3);
    }
}				
		
		public virtual void
InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow10Cell1Element()
{
    
    if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell1 == null)
    {
    	
		// "Label"-styled cell whose only child is the message date label.
		_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell1 = new MVCViewTableCell() {
				
					Controller = this,
				
				        
				        Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow10_tdCell1",
				        CssClass = "Label",
				ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10,				 };
			_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>{
			
				
}										;
			InitializeMessageDateLabelElement();
			_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell1.ChildElements.Add(_lblMessageDateLabel);
    }
}			
		public virtual void
InitializeMessageDateLabelElement()
{
    
    if (_lblMessageDateLabel == null)
    {
    	// As with the sender label, one wrapper supplies HelpText, Title and Text, so all three
    	// read "Message Date:".
    	StringValueWrapper HelpText = new StringValueWrapper("Message Date:");
		StringValueWrapper Title = HelpText;
		StringValueWrapper Text = HelpText;
		_lblMessageDateLabel = new MVCViewLabel("CommonLibrary.Messages.MessageDisplay.lblMessageDateLabel"){
				
					Controller = this,
				
				        
				        Id = "lblMessageDateLabel",
				ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell1,				
												
						HelpText = HelpText,
				Title = Title,
				Text = Text,
				 };
		// Same step as for the sender label: format values are turned into empty-named entries,
		// with unset values as empty strings, and stored as JSON in data-sentencevalues.
		if(_lblMessageDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		{
			var values = new List<object>();
			var v = _lblMessageDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			foreach (var fv in v.Values)
			{
				values.Add(new { name = string.Empty, value = fv.HasValue ? fv.Value : string.Empty });
			}
			_lblMessageDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
		}
    }
}			
		public virtual void
InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow10Cell2Element()
{
    
    if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell2 == null)
    {
    	
		// "Field"-styled cell for the date; its child is the element built by
		// InitializeMessageDateGenElement.
		_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell2 = new MVCViewTableCell() {
				
					Controller = this,
				
				        
				        Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow10_tdCell2",
				        CssClass = "Field",
				ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10,				 };
			_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>{
			
				
}										;
			// The initializer must run first so that _dtmbMessageDateGen is assigned before it is
			// added to the cell's children.
			InitializeMessageDateGenElement();
			_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell2.ChildElements.Add(_dtmbMessageDateGen);
    }
}					
		
    }
}

#pragma warning restore 1591

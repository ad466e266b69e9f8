/*
 * Lazily builds part of a document edit form's view-element tree: a text box bound to the model's
 * key location node, a validation cell, and the document information field set with its table,
 * first row and that row's first two cells. Each Initialize method creates its element only while
 * the backing field is null, so later calls do nothing. Each new element gets Controller, Id and
 * ParentElement. Containers get a fresh child collection, then call each child initializer and add
 * the field it filled. A child's ParentElement reads the parent's field at creation time, so the
 * parent field must be assigned before the child initializer runs.
 */
using System;
using System.Collections.Generic;

using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.DocumentsManager;

using Services = Fenlalio.CommonLibrary.Services;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel>
    {

	/// <summary>
    /// Initializes txtKeyLocation control
    /// </summary>
    public virtual void InitializeKeyLocationElement()
	{
		// One wrapper instance is shared as both HelpText and Title of the text box.
		var emptyString = new StringValueWrapper("");
		
		//create a MVCViewTextBox element for editing a value
		if (_txtKeyLocation == null)
		{
			// ValueNode is a lambda, so it re-reads Model.KeyLocationLabel each time it is
			// evaluated. Value captures the node held at this moment, so the two differ if the
			// model's node is later replaced.
			_txtKeyLocation = new MVCViewTextBox("CommonLibrary.Documents.DocumentEdit.txtKeyLocation")
						{
							Controller = this,
							Id = "txtKeyLocation",
							Name = "txtKeyLocation",
							ValueNode = () => Model.KeyLocationLabel,
							ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2,
							HelpText = emptyString,
							Title = emptyString,
							Value = Model.KeyLocationLabel,
						};

			// The label field is read as it stands now and is not initialized by this method, so
			// the label must be set up beforehand for the link to hold.
			_txtKeyLocation.AssociatedLabel = _lblKeyLocationLabel;

			// A NodeId is attached only when the node exists and is enabled. A null or disabled
			// node keeps whatever NodeId it already had.
			if (Object.ReferenceEquals(Model.KeyLocationLabel, null) == false && Model.KeyLocationLabel.IsEnabled == true)
			{
				// The identifier's Name matches the text box Id, and its SentenceCode matches the
				// code passed to the text box constructor, so the node can be traced back to this
				// control.
				var newNodeId = new MVCViewElementNodeIdentifier(Model.KeyLocationLabel);
				newNodeId.Name = "txtKeyLocation";
				newNodeId.Label = new StringValueWrapper("Key Location:");
				newNodeId.SentenceCode = new StringValueWrapper("CommonLibrary.Documents.DocumentEdit.txtKeyLocation");
				Model.KeyLocationLabel.NodeId = newNodeId;
			}
		}

		
		
	}
	
		




    /// <summary>
    /// Initializes tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1Cell3 element
    /// </summary>
    public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell3Element()
	{
		//create a MVCViewTableCell element for displaying validation
		if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell3 == null)
		{
			// This cell gets no child collection, unlike the content cells, and is created with a
			// null constructor argument.
			_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell3 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow1_tdCell3",
						CssClass = "Validation",
						ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1,
					};
		}
	}
	
		






   /// <summary>
    /// Initializes fdsDocumentInformationFieldSet child elements
    /// </summary>
    public virtual void InitializeCTC1DocumentInformationFieldSetElement()
	{
		//create a MVCViewFieldSet element
		if (_tdCTC1FdsDocumentInformationFieldSet == null)
		{
			// The field must be assigned before the table initializer runs below, because the
			// table reads this field as its ParentElement.
			_tdCTC1FdsDocumentInformationFieldSet = new MVCViewFieldSet(null)
					{
						Controller = this,
						Id = "tdCTC1_fdsDocumentInformationFieldSet",
						ParentElement = _tdCTC1,
						SentenceCode = "CommonLibrary.Documents.DocumentEdit.swDocumentInformation",
					};
			// The legend is set after the object initializer as a fixed English text wrapper,
			// while SentenceCode carries the lookup code for the section.
			_tdCTC1FdsDocumentInformationFieldSet.Legend = new StringValueWrapper("Document Information");

			//child element collection cannot be null, but can be empty
			_tdCTC1FdsDocumentInformationFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// If the table was already created by a direct call before this field set existed, the
			// null check skips it. The existing table is then added as is, with the ParentElement
			// it got at that time.
			InitializeCTC1DocumentInformationFieldSetDocumentInformationTableElement();
			_tdCTC1FdsDocumentInformationFieldSet.ChildElements.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable);
		}
	}
		
		

    /// <summary>
    /// Initializes tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableElement element
    /// </summary>
    public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableElement()
	{
		//create a MVCViewTable element for displaying data
		if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable == null)
		{
			// Same pattern one level down: the table's field is set first, so each row created
			// below can take it as its ParentElement.
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable = new MVCViewTable(null)
					{
						Controller = this,
						Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable",
						CssClass = "Form",
						ParentElement = _tdCTC1FdsDocumentInformationFieldSet,
					};

			//child element collection cannot be null, but can be empty
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Rows 0 through 7 are created and added in this order, which fixes their order in
			// ChildElements. Moving a pair of lines reorders the rows.
			InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow0Element();
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable.ChildElements.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0);
			InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow1Element();
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable.ChildElements.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1);
			InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow2Element();
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable.ChildElements.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2);
			InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow3Element();
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable.ChildElements.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3);
			InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow4Element();
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable.ChildElements.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4);
			InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow5Element();
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable.ChildElements.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5);
			InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow6Element();
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable.ChildElements.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6);
			InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow7Element();
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable.ChildElements.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7);
		}
	}
	
		

    /// <summary>
    /// Initializes tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0 element
    /// </summary>
    public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow0Element()
	{
		//create a MVCViewTableRow element for displaying or inputting a value
		if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0 == null)
		{
			// Rows hold their children in Cells, a MVCViewTableCellCollection, rather than in
			// ChildElements.
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0 = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow0",
						ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable,
					};

			// The collection is replaced only on first creation. Cells 1, 2 and 3 are then added
			// in call order.
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0.Cells = new MVCViewTableCellCollection();
			InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow0Cell1Element();
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell1);
			InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow0Cell2Element();
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell2);
			InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow0Cell3Element();
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell3);
		}
	}
				
				
    /// <summary>
    /// Initializes tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0Cell1 element
    /// </summary>
    public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow0Cell1Element()
	{
		//create a MVCViewTableCell element for displaying child elements contents
		if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell1 == null)
		{
			// The "Label" cell holds the caption for the lookup placed in cell 2 of the same row.
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell1 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow0_tdCell1",
						CssClass = "Label",
						ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0,
					};

			//child element collection cannot be null, but can be empty
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The label's ParentElement reads this cell's field, which was assigned above, so the
			// call must stay after the assignment.
			InitializeDocClassifLookupLabelElement();
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell1.ChildElements.Add(_lblDocClassifLookupLabel);
		}
	}
	
	/// <summary>
    /// Initializes lblDocClassifLookupLabel control
    /// </summary>
    public virtual void InitializeDocClassifLookupLabelElement()
	{
		// Once the label exists, the whole body is skipped, including the attribute step, so the
		// attribute reflects the Text held at first creation.
		if (_lblDocClassifLookupLabel == null)
		{
			// One wrapper holding "Doc Classification:" supplies help text, title and visible text
			// alike.
			var emptyStringWrapper = new StringValueWrapper("Doc Classification:");
			// AssociatedElementId links to the lookup's input by its id string
			// "txtDocClassifLookupText". It is not checked against any element here.
			_lblDocClassifLookupLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentEdit.lblDocClassifLookupLabel")
			{
				Controller = this,
				Id = "lblDocClassifLookupLabel",
				ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell1,
				HelpText = emptyStringWrapper,
				Title = emptyStringWrapper,
				Text = emptyStringWrapper,
				AssociatedElementId = "txtDocClassifLookupText",
			};

			// This branch runs only when Text holds a StringFormatValueWrapper, that is, a text
			// built from a format and values.
			if(_lblDocClassifLookupLabel.Text is StringFormatValueWrapper)
			{
				// Each format value becomes an anonymous object with an empty Key and its Sequence
				// set to the value text. Values [has "A", has none] give
				// [{Key:"",Sequence:"A"},{Key:"",Sequence:""}].
				var colItems = new System.Collections.Generic.List<object>();
				var textVw = _lblDocClassifLookupLabel.Text as StringFormatValueWrapper;
				foreach(var itemVw in textVw.Values)
				{
					// The explicit (string) cast requires each present value to be a string. A
					// value of another type throws InvalidCastException here.
					colItems.Add(new { Key = string.Empty, Sequence = itemVw.HasValue ? (string)itemVw.Value : string.Empty });
				}
				// The list is serialized into the data-sentencevalues HTML attribute, so the
				// values travel with the rendered label.
				_lblDocClassifLookupLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(colItems);
			}
		}
		
		
	}
	
		
	
	


   /// <summary>
    /// Initializes tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0Cell2 element
    /// </summary>
    public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow0Cell2Element()
	{
		//create a MVCViewTableCell element for displaying child elements contents
		if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell2 == null)
		{
			// The "Field" cell sits beside the label cell in row 0 and holds the lookup control
			// itself.
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell2 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow0_tdCell2",
						CssClass = "Field",
						ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0,
					};

			//child element collection cannot be null, but can be empty
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The lookup initializer runs after this cell's field is set. The field it fills,
			// _lkpDocClassifLookup, is then added as the cell's only child.
			InitializeDocClassifLookupElement();
			_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell2.ChildElements.Add(_lkpDocClassifLookup);
		}
	}		
	}
}

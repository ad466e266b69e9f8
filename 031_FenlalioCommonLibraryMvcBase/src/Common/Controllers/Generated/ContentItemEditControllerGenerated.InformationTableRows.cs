/*
 * Builds part of the content item edit screen as a tree of view elements held in controller
 * fields: three more rows of an information table, a standalone table cell, and a definition
 * fieldset that holds a code table. Each Initialize method creates its element only while its
 * field is null, then sets Controller, Id and ParentElement. Container methods also create a child
 * collection, call the child's Initialize method and add the child's field. A child reads its
 * parent from a field when it is constructed, so a container assigns its own field before it
 * initializes its children. Rows 2 to 4 share one shape: an empty spacer cell, then a cell holding
 * one label that shows a code naming pattern.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	public abstract partial class ContentItemEditControllerGenerated : AlneDexMVCControllerBase<ContentItemEditModel>
	{




		/// <summary>
		/// Creates the warning icon once, with padding on its right. The parent is read from the
		/// row 1 first-cell field as it stands when this runs, so calling this before that cell is
		/// assigned leaves ParentElement null.
		/// </summary>
		public virtual void InitializeMessageImageP2GenElement()
		{
			// The null guard makes repeated calls no-ops. To rebuild the image, the field must be
			// set back to null first.
			if (_imgMessageImageP2Gen == null)
			{
				// One wrapper instance is assigned to both HelpText and Title. Alt receives its
				// own separate wrapper with the same text.
				var wrapper=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warning");
				
					_imgMessageImageP2Gen = new MVCViewImage("CommonLibrary.Common.ContentItemEdit.imgMessageImageP2GenAlt")
				{
				   Controller =  this,
				   Id = "imgMessageImageP2Gen",
				   
					Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warning")
				,
					ParentElement = _divInformationDivTblTableInformationTrInformationRow1TdInformationCell1,
					
					HelpText = wrapper
				,
					Title = wrapper
				,
					Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\basic16 (52).png"))
				}; 
					 // The inline style goes through AddAttributes, keyed by a wrapper rather than
					 // a plain string. It is applied only on the first, constructing call.
					 _imgMessageImageP2Gen.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")]=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("padding-right:5px");

			}

		}





		/// <summary>
		/// Builds the second cell of information row 1. The cell field is assigned before
		/// InitializeContentItemCodesGenElement runs, so the span picks this cell up as its
		/// ParentElement.
		/// </summary>
		public virtual void InitializeInformationDivTableInformationInformationRow1InformationCell2Element()
		{
			if (_divInformationDivTblTableInformationTrInformationRow1TdInformationCell2 == null)
			{



					_divInformationDivTblTableInformationTrInformationRow1TdInformationCell2 = new MVCViewTableCell()
				{
				   Controller =  this,
				   Id = "divInformationDiv_tblTableInformation_trInformationRow1_tdInformationCell2",

					ParentElement = _divInformationDivTblTableInformationTrInformationRow1
				}; 

					// The collection must exist before the Add below, because the cell starts with
					// no ChildElements set.
					_divInformationDivTblTableInformationTrInformationRow1TdInformationCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					InitializeContentItemCodesGenElement();

					// If the span was already built by an earlier call, the guarded initializer
					// does nothing and the existing span is added. That span keeps whatever
					// ParentElement it had when it was built.
					_divInformationDivTblTableInformationTrInformationRow1TdInformationCell2.ChildElements.Add(_spnContentItemCodesGen);



			}

		}





		/// <summary>
		/// Builds the span with the caption "Content Item Codes:". Text, HelpText and Title all
		/// share the single wrapper created first.
		/// </summary>
		public virtual void InitializeContentItemCodesGenElement()
		{
			if (_spnContentItemCodesGen == null)
			{
				var wrapper=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Content Item Codes:");
				
					_spnContentItemCodesGen = new MVCViewSpan("CommonLibrary.Common.ContentItemEdit.spnContentItemCodesGen")
				{
				   Controller =  this,
				   Id = "spnContentItemCodesGen",
					ParentElement = _divInformationDivTblTableInformationTrInformationRow1TdInformationCell2,
					
					HelpText = wrapper
				,
					Title = wrapper
				,
					Text = wrapper
				}; 

				// This branch runs only when Text holds a StringFormatValueWrapper. It turns each
				// format value into an entry for a data attribute.
				if (_spnContentItemCodesGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var formatWrapperList=new List<Object>();

					var formatWrapper = _spnContentItemCodesGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var valueWrapper in formatWrapper.Values)
					{

						// Each entry has an empty propertyName. Its propertyValue is the value, or
						// an empty string when HasValue is false. For values [x, (no value)] the
						// list becomes [{propertyName:"", propertyValue:x}, {propertyName:"",
						// propertyValue:""}].
						formatWrapperList.Add(new
						{
							propertyName = string.Empty,
							propertyValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}
            
					// Written through the string-keyed Attributes indexer, unlike the style below,
					// which uses AddAttributes.
					_spnContentItemCodesGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatWrapperList);
				}
				 // Applied whether or not the branch above ran: 12px, bold, colour #0070C0.
				 _spnContentItemCodesGen.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")]=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("font-size: 12px; color: #0070C0; font-weight: bold;");

			}

		}




		/// <summary>
		/// Builds information row 2 under the information table field. The row field is assigned
		/// before its cells are built, so both cells take this row as their parent.
		/// </summary>
		public virtual void InitializeInformationDivTableInformationInformationRow2Element()
		{
			if (_divInformationDivTblTableInformationTrInformationRow2 == null)
			{



					_divInformationDivTblTableInformationTrInformationRow2 = new MVCViewTableRow()
				{
				   Controller =  this,
				   Id = "divInformationDiv_tblTableInformation_trInformationRow2",

					ParentElement = _divInformationDivTblTableInformation
				}; 

					// Cells must be created before the Adds. The order of the Adds fixes each
					// cell's position: spacer first, then the information cell.
					_divInformationDivTblTableInformationTrInformationRow2.Cells = new MVCViewTableCellCollection();

					// The spacer cell is initialized and added first so it takes the first
					// position in Cells.
					InitializeInformationDivTableInformationInformationRow2DummyCell1Element();
					_divInformationDivTblTableInformationTrInformationRow2.Cells.Add(_divInformationDivTblTableInformationTrInformationRow2TdDummyCell1);


					InitializeInformationDivTableInformationInformationRow2InformationCell1Element();
					_divInformationDivTblTableInformationTrInformationRow2.Cells.Add(_divInformationDivTblTableInformationTrInformationRow2TdInformationCell1);

			}

		}





		/// <summary>
		/// The spacer cell gets no ChildElements collection and no content.
		/// </summary>
		public virtual void InitializeInformationDivTableInformationInformationRow2DummyCell1Element()
		{
			if (_divInformationDivTblTableInformationTrInformationRow2TdDummyCell1 == null)
			{



					_divInformationDivTblTableInformationTrInformationRow2TdDummyCell1 = new MVCViewTableCell()
				{
				   Controller =  this,
				   Id = "divInformationDiv_tblTableInformation_trInformationRow2_tdDummyCell1",
	
					ParentElement = _divInformationDivTblTableInformationTrInformationRow2
				}; 

			}

		}





		/// <summary>
		/// Builds the cell that carries the login pattern label. The cell is assigned before the
		/// label is initialized so the label's ParentElement is non-null.
		/// </summary>
		public virtual void InitializeInformationDivTableInformationInformationRow2InformationCell1Element()
		{
			if (_divInformationDivTblTableInformationTrInformationRow2TdInformationCell1 == null)
			{



					_divInformationDivTblTableInformationTrInformationRow2TdInformationCell1 = new MVCViewTableCell()
				{
				   Controller =  this,
				   Id = "divInformationDiv_tblTableInformation_trInformationRow2_tdInformationCell1",

					ParentElement = _divInformationDivTblTableInformationTrInformationRow2
				}; 

					// The collection is created here because the new cell has none, and the Add
					// below needs it.
					_divInformationDivTblTableInformationTrInformationRow2TdInformationCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					// The label's initializer is guarded, so calling it again here does not create
					// a duplicate label.
					InitializeLoginltcompanyportalgtGenElement();

					_divInformationDivTblTableInformationTrInformationRow2TdInformationCell1.ChildElements.Add(_lblLoginltcompanyportalgtGen);



			}

		}





		/// <summary>
		/// The label text holds the entities &amp;lt; and &amp;gt; rather than literal angle
		/// brackets, preceded by a bullet character. The same wrapper feeds Text, HelpText and
		/// Title.
		/// </summary>
		public virtual void InitializeLoginltcompanyportalgtGenElement()
		{
			if (_lblLoginltcompanyportalgtGen == null)
			{
				var wrapper=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("• login_&lt;company/portal&gt;");
				
					_lblLoginltcompanyportalgtGen = new MVCViewLabel("CommonLibrary.Common.ContentItemEdit.lblLoginltcompanyportalgtGen")
				{
				   Controller =  this,
				   Id = "lblLoginltcompanyportalgtGen",
					ParentElement = _divInformationDivTblTableInformationTrInformationRow2TdInformationCell1,
					
					HelpText = wrapper
				,
					Title = wrapper
				,
					Text = wrapper
				}; 

				// Same format-value serialization as the codes span. Unlike the span, no style
				// attribute is added to this label afterwards.
				if (_lblLoginltcompanyportalgtGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var formatWrapperList=new List<Object>();

					var formatWrapper = _lblLoginltcompanyportalgtGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var valueWrapper in formatWrapper.Values)
					{

						formatWrapperList.Add(new
						{
							propertyName = string.Empty,
							propertyValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}
            
					_lblLoginltcompanyportalgtGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatWrapperList);
				}


			}

		}




		/// <summary>
		/// Row 3 repeats row 2's shape. Only the cell ids and the spacer name (DummyCell2) differ.
		/// </summary>
		public virtual void InitializeInformationDivTableInformationInformationRow3Element()
		{
			if (_divInformationDivTblTableInformationTrInformationRow3 == null)
			{



					_divInformationDivTblTableInformationTrInformationRow3 = new MVCViewTableRow()
				{
				   Controller =  this,
				   Id = "divInformationDiv_tblTableInformation_trInformationRow3",

					ParentElement = _divInformationDivTblTableInformation
				}; 

					// Cells are added in order: spacer first, then the widget pattern cell.
					_divInformationDivTblTableInformationTrInformationRow3.Cells = new MVCViewTableCellCollection();

					InitializeInformationDivTableInformationInformationRow3DummyCell2Element();
					_divInformationDivTblTableInformationTrInformationRow3.Cells.Add(_divInformationDivTblTableInformationTrInformationRow3TdDummyCell2);


					InitializeInformationDivTableInformationInformationRow3InformationCell1Element();
					_divInformationDivTblTableInformationTrInformationRow3.Cells.Add(_divInformationDivTblTableInformationTrInformationRow3TdInformationCell1);

			}

		}





		/// <summary>
		/// This spacer is an empty cell with only its id and its parent row set.
		/// </summary>
		public virtual void InitializeInformationDivTableInformationInformationRow3DummyCell2Element()
		{
			if (_divInformationDivTblTableInformationTrInformationRow3TdDummyCell2 == null)
			{



					_divInformationDivTblTableInformationTrInformationRow3TdDummyCell2 = new MVCViewTableCell()
				{
				   Controller =  this,
				   Id = "divInformationDiv_tblTableInformation_trInformationRow3_tdDummyCell2",
	
					ParentElement = _divInformationDivTblTableInformationTrInformationRow3
				}; 

			}

		}





		/// <summary>
		/// Holds the widget_&lt;widget_name&gt; label. The cell is assigned before the label is
		/// initialized so the label's parent resolves.
		/// </summary>
		public virtual void InitializeInformationDivTableInformationInformationRow3InformationCell1Element()
		{
			if (_divInformationDivTblTableInformationTrInformationRow3TdInformationCell1 == null)
			{



					_divInformationDivTblTableInformationTrInformationRow3TdInformationCell1 = new MVCViewTableCell()
				{
				   Controller =  this,
				   Id = "divInformationDiv_tblTableInformation_trInformationRow3_tdInformationCell1",

					ParentElement = _divInformationDivTblTableInformationTrInformationRow3
				}; 

					_divInformationDivTblTableInformationTrInformationRow3TdInformationCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					// The label is built, or already exists, before it is added below.
					InitializeWidgetltwidgetnamegtGenElement();

					_divInformationDivTblTableInformationTrInformationRow3TdInformationCell1.ChildElements.Add(_lblWidgetltwidgetnamegtGen);



			}

		}





		/// <summary>
		/// The label text holds entity-escaped angle brackets. Text, HelpText and Title share one
		/// wrapper.
		/// </summary>
		public virtual void InitializeWidgetltwidgetnamegtGenElement()
		{
			if (_lblWidgetltwidgetnamegtGen == null)
			{
				var wrapper=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("• widget_&lt;widget_name&gt;");
				
					_lblWidgetltwidgetnamegtGen = new MVCViewLabel("CommonLibrary.Common.ContentItemEdit.lblWidgetltwidgetnamegtGen")
				{
				   Controller =  this,
				   Id = "lblWidgetltwidgetnamegtGen",
					ParentElement = _divInformationDivTblTableInformationTrInformationRow3TdInformationCell1,
					
					HelpText = wrapper
				,
					Title = wrapper
				,
					Text = wrapper
				}; 

				// When Text is a format wrapper, each value missing HasValue is written as an
				// empty string into data-sentencevalues.
				if (_lblWidgetltwidgetnamegtGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var formatWrapperList=new List<Object>();

					var formatWrapper = _lblWidgetltwidgetnamegtGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var valueWrapper in formatWrapper.Values)
					{

						formatWrapperList.Add(new
						{
							propertyName = string.Empty,
							propertyValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}
            
					_lblWidgetltwidgetnamegtGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatWrapperList);
				}


			}

		}




		/// <summary>
		/// Row 4 follows the same shape, with spacer DummyCell3 and a cell holding the
		/// widget-and-company pattern.
		/// </summary>
		public virtual void InitializeInformationDivTableInformationInformationRow4Element()
		{
			if (_divInformationDivTblTableInformationTrInformationRow4 == null)
			{



					_divInformationDivTblTableInformationTrInformationRow4 = new MVCViewTableRow()
				{
				   Controller =  this,
				   Id = "divInformationDiv_tblTableInformation_trInformationRow4",

					ParentElement = _divInformationDivTblTableInformation
				}; 

					// The spacer is added before the information cell, so it comes first in Cells.
					_divInformationDivTblTableInformationTrInformationRow4.Cells = new MVCViewTableCellCollection();

					InitializeInformationDivTableInformationInformationRow4DummyCell3Element();
					_divInformationDivTblTableInformationTrInformationRow4.Cells.Add(_divInformationDivTblTableInformationTrInformationRow4TdDummyCell3);


					InitializeInformationDivTableInformationInformationRow4InformationCell1Element();
					_divInformationDivTblTableInformationTrInformationRow4.Cells.Add(_divInformationDivTblTableInformationTrInformationRow4TdInformationCell1);

			}

		}





		/// <summary>
		/// Empty spacer cell with no children collection.
		/// </summary>
		public virtual void InitializeInformationDivTableInformationInformationRow4DummyCell3Element()
		{
			if (_divInformationDivTblTableInformationTrInformationRow4TdDummyCell3 == null)
			{



					_divInformationDivTblTableInformationTrInformationRow4TdDummyCell3 = new MVCViewTableCell()
				{
				   Controller =  this,
				   Id = "divInformationDiv_tblTableInformation_trInformationRow4_tdDummyCell3",
	
					ParentElement = _divInformationDivTblTableInformationTrInformationRow4
				}; 

			}

		}





		/// <summary>
		/// The cell field is set before the label is initialized so the label's ParentElement
		/// points at this cell.
		/// </summary>
		public virtual void InitializeInformationDivTableInformationInformationRow4InformationCell1Element()
		{
			if (_divInformationDivTblTableInformationTrInformationRow4TdInformationCell1 == null)
			{



					_divInformationDivTblTableInformationTrInformationRow4TdInformationCell1 = new MVCViewTableCell()
				{
				   Controller =  this,
				   Id = "divInformationDiv_tblTableInformation_trInformationRow4_tdInformationCell1",

					ParentElement = _divInformationDivTblTableInformationTrInformationRow4
				}; 

					_divInformationDivTblTableInformationTrInformationRow4TdInformationCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					InitializeWidgetltwidgetnamegtltcompanygGenElement();

					_divInformationDivTblTableInformationTrInformationRow4TdInformationCell1.ChildElements.Add(_lblWidgetltwidgetnamegtltcompanygGen);



			}

		}





		/// <summary>
		/// The text combines the widget and company placeholders, written with &amp;lt; and
		/// &amp;gt; entities after a bullet character.
		/// </summary>
		public virtual void InitializeWidgetltwidgetnamegtltcompanygGenElement()
		{
			if (_lblWidgetltwidgetnamegtltcompanygGen == null)
			{
				var wrapper=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("• widget_&lt;widget_name&gt;_&lt;company&gt;");
				
					_lblWidgetltwidgetnamegtltcompanygGen = new MVCViewLabel("CommonLibrary.Common.ContentItemEdit.lblWidgetltwidgetnamegtltcompanygGen")
				{
				   Controller =  this,
				   Id = "lblWidgetltwidgetnamegtltcompanygGen",
					ParentElement = _divInformationDivTblTableInformationTrInformationRow4TdInformationCell1,
					
					HelpText = wrapper
				,
					Title = wrapper
				,
					Text = wrapper
				}; 

				// Each format value becomes an entry with an empty propertyName and either its
				// value or an empty string.
				if (_lblWidgetltwidgetnamegtltcompanygGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var formatWrapperList=new List<Object>();

					var formatWrapper = _lblWidgetltwidgetnamegtltcompanygGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var valueWrapper in formatWrapper.Values)
					{

						formatWrapperList.Add(new
						{
							propertyName = string.Empty,
							propertyValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}
            
					_lblWidgetltwidgetnamegtltcompanygGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatWrapperList);
				}


			}

		}



		/// <summary>
		/// Creates a table cell with CssClass "Validation" under the code explanation row. It has
		/// no children collection, and its parent is read from _trCodeExplanationRow at
		/// construction.
		/// </summary>
		public virtual void InitializeCodeExplanationRowCell1Element()
		{
			if (_trCodeExplanationRowTdCell1 == null)
			{



					_trCodeExplanationRowTdCell1 = new MVCViewTableCell()
				{
				   Controller =  this,
				   Id = "trCodeExplanationRow_tdCell1",
					CssClass ="Validation",

					ParentElement = _trCodeExplanationRow
				}; 

			}

		}





		/// <summary>
		/// Builds the definition fieldset. HelpText, Title and Legend share one wrapper, and
		/// SentenceCode is set alongside. The parent is taken from _trContentItemRowTdCell1 as it
		/// stands when this runs.
		/// </summary>
		public virtual void InitializeContentItemDefinitionP2GenElement()
		{
			if (_fdsContentItemDefinitionP2Gen == null)
			{
				var wrapper=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Content Item Definition");
				
					_fdsContentItemDefinitionP2Gen = new MVCViewFieldSet("CommonLibrary.Common.ContentItemEdit.fdsContentItemDefinitionP2Gen")
				{
				   Controller =  this,
				   Id = "fdsContentItemDefinitionP2Gen",
					ParentElement = _trContentItemRowTdCell1,
					
					HelpText = wrapper
				,
					Title = wrapper
				,
					Legend = wrapper
,
					SentenceCode = @"CommonLibrary.Common.ContentItemEdit.fdsContentItemDefinitionP2Gen.ScreenElementHelpText"
				}; 

					// Children are set up only after the fieldset field is assigned, so the table
					// built next records the fieldset as its parent.
					_fdsContentItemDefinitionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					// The guard inside the table's initializer means an already-built table is
					// reused rather than replaced.
					InitializeContentItemHTMLCodeTableElement();

					_fdsContentItemDefinitionP2Gen.ChildElements.Add(_tblContentItemHTMLCodeTable);

			}

		}





		/// <summary>
		/// Builds the full-width code table inside the fieldset and attaches its first row as its
		/// only child.
		/// </summary>
		public virtual void InitializeContentItemHTMLCodeTableElement()
		{
			if (_tblContentItemHTMLCodeTable == null)
			{



					_tblContentItemHTMLCodeTable = new MVCViewTable()
				{
				   Controller =  this,
				   Id = "tblContentItemHTMLCodeTable",
					CssClass ="FullWidth",

					ParentElement = _fdsContentItemDefinitionP2Gen
				}; 

					// The table uses ChildElements for its rows, not the Cells collection that the
					// information rows use.
					_tblContentItemHTMLCodeTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					// The row initializer runs after the table field is assigned, and whatever
					// _tblContentItemHTMLCodeTableTrRow1 then holds is added.
					InitializeContentItemHTMLCodeTableRow1Element();

					_tblContentItemHTMLCodeTable.ChildElements.Add(_tblContentItemHTMLCodeTableTrRow1);

			}

		}


 
	}
}

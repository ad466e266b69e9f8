/*
 * Builds part of a view-element tree that displays an import/export configuration: the key owner
 * value cell of header row 3, two separator rows, row 4 with a "Description: " label and the
 * description value, and row 5, which holds a nested "Data Mappings" field set with a mapping list
 * table. Each Initialize method creates its element only while its backing field is null, sets
 * Controller, Id and ParentElement, then calls its children's Initialize methods and adds their
 * fields to its own cell or child collection. A parent's field is assigned before its children are
 * initialized, so each child's ParentElement points at the new parent. Display text is read from
 * Model.ImpExpConfigInEdition, and format-wrapped text also gets its values written to a
 * data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
	public abstract partial class ImpExpConfigDisplayControllerGenerated : AlneDexMVCControllerBase<ImpExpConfigDisplayModel>
	{
		/// <summary>
		/// Builds the value cell beside the key owner in header row 3 and fills it with the key
		/// owner span.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow3Cell2Element()
		{
			// The null check makes repeated calls harmless: a second call keeps the existing cell
			// and does not add the span a second time.
			if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 == null)
			{
				// ParentElement reads the row 3 field at this moment, so if row 3 has not been
				// built yet the cell's parent stays null.
				_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2", CssClass = "Field", ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow3 };
				_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Runs after the cell field is assigned, so the span created here gets this cell
				// as its ParentElement.
				InitializeHeaderP2GenHeaderTableRow3Cell2KeyOwnerElement();
				_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnKeyOwner);
			}
		}
		
		/// <summary>
		/// Creates the span showing the key owner of the configuration being edited.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow3Cell2KeyOwnerElement()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnKeyOwner == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnKeyOwner = new MVCViewSpan(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2_spnKeyOwner", ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 };
				// Text is null when no configuration is in edition or its KeyOwner has no value;
				// otherwise the KeyOwner wrapper itself is assigned, not its unwrapped string.
				_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnKeyOwner.Text = Model.ImpExpConfigInEdition.HasValue && Model.ImpExpConfigInEdition.Value.KeyOwner.HasValue ? Model.ImpExpConfigInEdition.Value.KeyOwner : null;
			// The attribute is written only for format-wrapped text; a null or plain wrapper
			// leaves Attributes untouched.
			if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnKeyOwner.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnKeyOwner.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> v in stringFormatValueWrapper.Values)
					sentenceValues.Add(new { VariableName = string.Empty, VariableValue = v.HasValue ? v.Value : string.Empty });
				// Assigning by key replaces any earlier data-sentencevalues entry rather than
				// adding a second one.
				_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnKeyOwner.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}}
		}
		
		/// <summary>
		/// Adds a separator row styled LineSeparator between rows 3 and 4, holding a single cell.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableLineSeparator3Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrLineSeparator3 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrLineSeparator3 = new MVCViewTableRow(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trLineSeparator3", CssClass = "LineSeparator", ParentElement = this._fdsHeaderP2GenTblHeaderTable };
				_fdsHeaderP2GenTblHeaderTableTrLineSeparator3.Cells = new MVCViewTableCellCollection();
				InitializeHeaderP2GenHeaderTableLineSeparator3Cell1Element();
				_fdsHeaderP2GenTblHeaderTableTrLineSeparator3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrLineSeparator3TdCell1);
			}
		}
		
		/// <summary>
		/// Creates the separator's only cell.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableLineSeparator3Cell1Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrLineSeparator3TdCell1 == null)
			{
				// A span of 2 stretches the one cell across the Label and Field columns used by
				// the two-cell rows.
				_fdsHeaderP2GenTblHeaderTableTrLineSeparator3TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trLineSeparator3_tdCell1", ParentElement = this._fdsHeaderP2GenTblHeaderTableTrLineSeparator3, ColumnSpan = new IntValueWrapper(2) };
					_fdsHeaderP2GenTblHeaderTableTrLineSeparator3TdCell1.ColumnSpan = new IntValueWrapper(2);
			}
		}
		
		/// <summary>
		/// Builds header row 4 as a label cell followed by a value cell; the order of the two Add
		/// calls fixes their column order.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow4Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow4 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow4 = new MVCViewTableRow(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4", ParentElement = this._fdsHeaderP2GenTblHeaderTable };
				_fdsHeaderP2GenTblHeaderTableTrRow4.Cells = new MVCViewTableCellCollection();
				InitializeHeaderP2GenHeaderTableRow4Cell1Element();
				_fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1);
				InitializeHeaderP2GenHeaderTableRow4Cell2Element();
				_fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2);
			}
		}
		
		/// <summary>
		/// The label cell is styled Label and holds the description label.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow4Cell1Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell1", CssClass = "Label", ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow4 };
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDescriptionGenElement();
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1.ChildElements.Add(_lblDescriptionGen);
			}
		}
		
		/// <summary>
		/// Creates the "Description: " label; one wrapper instance serves as its help text, title
		/// and visible text.
		/// </summary>
		public virtual void InitializeDescriptionGenElement()
		{
			if (_lblDescriptionGen == null)
			{
				// Because all three properties share this wrapper, changing its value would change
				// all three at once.
				StringValueWrapper titleGenConst = new StringValueWrapper("Description: ");
				_lblDescriptionGen = new MVCViewLabel(@"CommonLibrary.Importexport.ImpExpConfigDisplay.lblDescriptionGen") { Controller = this, Id = "lblDescriptionGen", ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow4TdCell1, HelpText = titleGenConst, Title = titleGenConst, Text = titleGenConst };
			// Same sentence-value step as for the key owner span, applied to the label text.
			if (_lblDescriptionGen.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = _lblDescriptionGen.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> v in stringFormatValueWrapper.Values)
					sentenceValues.Add(new { VariableName = string.Empty, VariableValue = v.HasValue ? v.Value : string.Empty });
				_lblDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}}
		}
		
		/// <summary>
		/// The value cell is styled Field and holds the description span.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow4Cell2Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell2", CssClass = "Field", ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow4 };
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeHeaderP2GenHeaderTableRow4Cell2DescriptionElement();
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnDescription);
			}
		}
		
		/// <summary>
		/// Creates the span showing the description of the configuration being edited.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow4Cell2DescriptionElement()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnDescription == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnDescription = new MVCViewSpan(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell2_spnDescription", ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 };
				// As with the key owner, Text is null unless a configuration is in edition and its
				// Description has a value.
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnDescription.Text = Model.ImpExpConfigInEdition.HasValue && Model.ImpExpConfigInEdition.Value.Description.HasValue ? Model.ImpExpConfigInEdition.Value.Description : null;
			// Only format-wrapped description text gets the data-sentencevalues attribute.
			if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnDescription.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnDescription.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> v in stringFormatValueWrapper.Values)
					sentenceValues.Add(new { VariableName = string.Empty, VariableValue = v.HasValue ? v.Value : string.Empty });
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}}
		}
		
		/// <summary>
		/// Second separator row, placed after row 4; built the same way as the first, with its own
		/// fields.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableLineSeparator4Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrLineSeparator4 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrLineSeparator4 = new MVCViewTableRow(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trLineSeparator4", CssClass = "LineSeparator", ParentElement = this._fdsHeaderP2GenTblHeaderTable };
				_fdsHeaderP2GenTblHeaderTableTrLineSeparator4.Cells = new MVCViewTableCellCollection();
				InitializeHeaderP2GenHeaderTableLineSeparator4Cell1Element();
				_fdsHeaderP2GenTblHeaderTableTrLineSeparator4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrLineSeparator4TdCell1);
			}
		}
		
		/// <summary>
		/// Creates the second separator's only cell, again spanning both columns.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableLineSeparator4Cell1Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrLineSeparator4TdCell1 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrLineSeparator4TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trLineSeparator4_tdCell1", ParentElement = this._fdsHeaderP2GenTblHeaderTableTrLineSeparator4, ColumnSpan = new IntValueWrapper(2) };
					_fdsHeaderP2GenTblHeaderTableTrLineSeparator4TdCell1.ColumnSpan = new IntValueWrapper(2);
			}
		}
		
		/// <summary>
		/// Row 5 has a single cell, which carries the nested mapping field set instead of a label
		/// and value pair.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow5Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow5 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow5 = new MVCViewTableRow(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow5", ParentElement = this._fdsHeaderP2GenTblHeaderTable };
				_fdsHeaderP2GenTblHeaderTableTrRow5.Cells = new MVCViewTableCellCollection();
				InitializeHeaderP2GenHeaderTableRow5Cell1Element();
				_fdsHeaderP2GenTblHeaderTableTrRow5.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1);
			}
		}
		
		/// <summary>
		/// The cell spans both columns so the nested field set gets the full table width.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow5Cell1Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell1", ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow5, ColumnSpan = new IntValueWrapper(2) };
				_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The field set is created after this cell's field is set, so its ParentElement is
				// this cell.
				InitializeHeader1P2GenElement();
				_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1.ChildElements.Add(_fdsHeader1P2Gen);
					_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1.ColumnSpan = new IntValueWrapper(2);
			}
		}
		
		/// <summary>
		/// Creates the "Data Mappings" field set; the shared wrapper supplies its help text, title
		/// and legend.
		/// </summary>
		public virtual void InitializeHeader1P2GenElement()
		{
			if (_fdsHeader1P2Gen == null)
			{
				StringValueWrapper titleGenConst = new StringValueWrapper("Data Mappings");
				// SentenceCode is a separate key from the string passed to the constructor; it
				// ends in ScreenElementHelpText.
				_fdsHeader1P2Gen = new MVCViewFieldSet(@"CommonLibrary.Importexport.ImpExpConfigDisplay.fdsHeader1P2Gen") { Controller = this, Id = "fdsHeader1P2Gen", ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow5TdCell1, HelpText = titleGenConst, Title = titleGenConst, Legend = titleGenConst, SentenceCode = "CommonLibrary.Importexport.ImpExpConfigDisplay.fdsHeader1P2Gen.ScreenElementHelpText" };
				_fdsHeader1P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The mapping table is built before being added, so the field set's only child is
				// the table.
				InitializeHeader1P2GenMappingListTableElement();
				_fdsHeader1P2Gen.ChildElements.Add(_fdsHeader1P2GenTblMappingListTable);
			}
		}
		
		/// <summary>
		/// Creates the mapping list table, styled Form, inside the field set.
		/// </summary>
		public virtual void InitializeHeader1P2GenMappingListTableElement()
		{
			if (_fdsHeader1P2GenTblMappingListTable == null)
			{
				_fdsHeader1P2GenTblMappingListTable = new MVCViewTable(null) { Controller = this, Id = "fdsHeader1P2Gen_tblMappingListTable", CssClass = "Form", ParentElement = this._fdsHeader1P2Gen };
				// Rows of this table go into ChildElements, not a Cells collection as rows do.
				_fdsHeader1P2GenTblMappingListTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeHeader1P2GenMappingListTableRow1Element();
				_fdsHeader1P2GenTblMappingListTable.ChildElements.Add(_fdsHeader1P2GenTblMappingListTableTrRow1);
			}
		}
		
		/// <summary>
		/// Builds the first row of the mapping table with one cell.
		/// </summary>
		public virtual void InitializeHeader1P2GenMappingListTableRow1Element()
		{
			if (_fdsHeader1P2GenTblMappingListTableTrRow1 == null)
			{
				_fdsHeader1P2GenTblMappingListTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "fdsHeader1P2Gen_tblMappingListTable_trRow1", ParentElement = this._fdsHeader1P2GenTblMappingListTable };
				_fdsHeader1P2GenTblMappingListTableTrRow1.Cells = new MVCViewTableCellCollection();
				// The cell initializer must set the cell field before the Add below; otherwise the
				// field is still null when it is added to Cells.
				InitializeHeader1P2GenMappingListTableRow1Cell1Element();
				_fdsHeader1P2GenTblMappingListTableTrRow1.Cells.Add(_fdsHeader1P2GenTblMappingListTableTrRow1TdCell1);
			}
		}
	}
}

/*
 * Builds, on demand, a nested chain of view elements for the attachments tab: a fieldset titled
 * "Attachments List", a table with the "Form" CSS class inside it, one row in that table, and one
 * cell in that row that holds a documents grid. Each initializer creates its element only while
 * the backing field is null. It then gives the element an empty child collection, runs the
 * initializer of the next level down, and adds that level's field to the collection. Calling the
 * fieldset initializer therefore builds the whole chain in a single pass, top to bottom.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
	{
		/// <summary>
		/// Entry point of the chain below. It reads the field of the content-table cell as the
		/// fieldset's parent, so that cell should already be built, or ParentElement is left
		/// holding null.
		/// </summary>
		public virtual void InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1BasicDataContainerElement()
		{
			// The null check makes repeat calls do nothing, so the header table is never added to
			// ChildElements a second time.
			if (this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainer == null)
			{
				this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet
				{
					Controller = this,
					Id = @"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer",
					ParentElement =  _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1,
				};
				// When adding the ChildElements property, _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainer initialization is finished, so we set the properties that are dependent on that.
				_frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainer.Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Attachments List");
				// The collection has to exist before the nested initializer returns and before the
				// Add below, because Add is called on this property.
				_frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// Runs before the Add so that the header-table field holds an element when it is
				// read. If that field was already set by an earlier call, the existing instance is
				// reused and its ParentElement stays as it was then.
				this.InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1BasicDataContainerHeaderTableElement();

				// Appends the one child this fieldset gets here, so its ChildElements ends up with
				// exactly one entry, the header table.
				this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainer.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTable);
			}
		}

		/// <summary>
		/// Builds the table that sits inside the fieldset. ParentElement is copied once from the
		/// fieldset field at creation and is never refreshed here, so calling this before the
		/// fieldset exists leaves the parent null for good.
		/// </summary>
		public virtual void InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1BasicDataContainerHeaderTableElement()
		{
			// Skipping when the field is already set keeps Row1 from being appended again on later
			// calls.
			if (this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTable == null)
			{
				// The Id is the fieldset's Id plus "_tblHeaderTable". Each level adds one
				// underscore-separated segment, so an Id spells out the element's full ancestor
				// path.
				this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
				{
					Controller = this,
					Id = @"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable",
					CssClass = @"Form",
					ParentElement =  _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainer,
				};
				// When adding the ChildElements property, _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTable initialization is finished, so we set the properties that are dependent on that.
				this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// Builds Row1 first, so that the field read by the next line is filled in.
				this.InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1BasicDataContainerHeaderTableRow1Element();

				// After this line the table has a single child, Row1.
				this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTable.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1);
			}
		}
		
		/// <summary>
		/// Builds the single row of the header table. Like the other levels, it takes its parent
		/// from the field one level up as that field is at the moment of creation.
		/// </summary>
		public virtual void InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1BasicDataContainerHeaderTableRow1Element()
		{
			// Guards against building a second row object and against adding the cell twice.
			if (this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1 == null)
			{
				// The row is an MVCViewTableRow, so its children go in a Cells collection of type
				// MVCViewTableCellCollection rather than in ChildElements.
				this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
				{
					Controller = this,
					Id = @"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1",
					ParentElement =  _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTable,
				};
				// When adding the Cells property, _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1 initialization is finished, so we set the properties that are dependent on that.
				this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Creates the cell before the Add below reads the cell's field.
				this.InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1BasicDataContainerHeaderTableRow1BasicDataContainerHeaderTableRow1Cell1Element();

				// The row ends up with exactly one cell.
				this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1.Cells.Add(this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1TdBasicDataContainerHeaderTableRow1Cell1);
			}
		}
		
		/// <summary>
		/// Innermost level in this chain. It builds the cell and puts the documents grid into it.
		/// </summary>
		public virtual void InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1BasicDataContainerHeaderTableRow1BasicDataContainerHeaderTableRow1Cell1Element()
		{
			// A second call finds the field set and leaves the cell and its children as they are.
			if (this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1TdBasicDataContainerHeaderTableRow1Cell1 == null)
			{
				// Example of the Id: the row's Id "…_tblHeaderTable_trRow1" plus
				// "_tdBasicDataContainerHeaderTableRow1Cell1" gives the Id set below.
				this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1TdBasicDataContainerHeaderTableRow1Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
				{
					Controller = this,
					Id = @"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1",
					ParentElement =  _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1,
				};
				// When adding the ChildElements property, _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1TdBasicDataContainerHeaderTableRow1Cell1 initialization is finished, so we set the properties that are dependent on that.
				this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1TdBasicDataContainerHeaderTableRow1Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// The grid initializer reads this cell's field as its parent, so it has to run
				// after the cell is assigned above and before the grid field is read on the next
				// line.
				this.InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1BasicDataContainerHeaderTableRow1BasicDataContainerHeaderTableRow1Cell1DocumentsGrIdElement();

				// Appends whatever the grid field holds after that call, so the cell's
				// ChildElements ends up with that single entry.
				this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1TdBasicDataContainerHeaderTableRow1Cell1.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1TdBasicDataContainerHeaderTableRow1Cell1GrdDocumentsGrId);
			}
		}
	}
}

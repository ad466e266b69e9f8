/*
 * Builds, on demand, one part of the view-element tree for the batch input process management
 * page: the main table's middle row, its single cell, a form table inside that cell, and a search
 * widget with its two "all these words" text boxes. Each Initialize method creates its element
 * only while its backing field is still null, then sets Controller, Id and ParentElement. It then
 * runs each child's initializer and adds the child to its collection, so calling one method builds
 * the whole subtree beneath it. Child ids are the parent's id plus an underscore and the child's
 * own part. Both text boxes read and write the same model node,
 * SearchCriteria.Value.AllWords2Search.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
	/// <summary>
	///  Interface elements for the 'BatchInputProcessManagement' controller.
	/// </summary>
	public abstract partial class BatchInputProcessManagementControllerGenerated : AlneDexMVCManagementControllerBase<Models.BatchInputProcessManagementModel>
	{
		/// <summary>
		/// Creates the middle row of the main table. ParentElement takes whatever _tblMainTable
		/// holds at the moment of this call, so the row is linked to the main table only if that
		/// field is already assigned.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			// The null check makes repeat calls do nothing, so a second call neither rebuilds the
			// row nor adds its cell twice.
			if (this._tblMainTableTrRowMiddle == null)
			{
				this._tblMainTableTrRowMiddle = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle",
					ParentElement = this._tblMainTable,
				};
	 			// The collection must exist before the Add below; the child is added only after
	 			// its initializer returns, because its field stays null until then.
	 			this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				// If the cell was already built by an earlier direct call, this returns at once
				// and the existing cell is the one added.
				this.InitializeMainTableRowMiddleCell1Element();
				this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1",
					ParentElement = this._tblMainTableTrRowMiddle,
				};
	 			this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormElement();
				this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}

		/// <summary>
		/// The form table inside the middle cell. Its children are created and added one at a time,
		/// and the order of the Add calls is the order they hold in ChildElements: widget row,
		/// first separator, title row, friendly-text row, grid row, second separator.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
					CssClass = "Form",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1,
				};
	 			this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				this.InitializeMainTableRowMiddleCell1FormGridRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
			}
		}

		/// <summary>
		/// The row that holds the search widget; it has exactly one cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
				};
	 			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				// The SingleTD class is applied to the widget's only cell.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
				};
	 			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				// One empty wrapper serves as both HelpText and Title; Title is replaced with real
				// text further down, while HelpText stays empty.
				StringValueWrapper commonValueExpression1 = new StringValueWrapper("");
				// IsVisible is a delegate, so it is evaluated each time it is read. The widget
				// shows only while CustomSearchMode is false.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
					IsVisible = new DelegateValueWrapper<bool?>(()=> { return !Model.CustomSearchMode.Value.Value;}),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
					HelpText = commonValueExpression1,
					Title = commonValueExpression1,
				};
				// The child controls must be created first, because the assignments below read
				// their fields; moved after those lines, the widget would receive null fields.
				this.InitializeAllWords2SearchElement();
				this.InitializeAllWords2SearchAdvancedElement();
				this.InitializeNameElement();
				this.InitializeDescriptionElement();
				this.InitializeGoButtonElement();
				this.InitializeSearchButtonElement();
				this.InitializeCollapseFieldsElement();
				this.InitializeAdvancedSearchElement();
				// The constructor argument is the bottom-section code; the widget's own title code
				// is set here separately.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Batch Input Processes");
				// The simple search uses _txtAllWords2Search with the Go button. The advanced top
				// section uses _txtAllWords2SearchAdvanced. Both are bound to the same criterion,
				// so a value typed in either mode lands in the same field.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				// Bottom-section fields are added in this order: Name, then Description.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtName);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtDescription);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				// The top section holds only the advanced copy of the all-words box.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
			}
		}

		public virtual void InitializeAllWords2SearchElement()
		{
			if (this._txtAllWords2Search == null)
			{
				// Shared empty wrapper for HelpText and Title, which are never changed afterwards.
				StringValueWrapper commonValueExpression1 = new StringValueWrapper("");
				// ValueNode re-reads the model node each time it is called. Value is taken once,
				// at creation.
				this._txtAllWords2Search = new MVCViewTextBox("CommonLibrary.Batchinput.BatchInputProcessManagement.txtAllWords2Search")
				{
					Controller = this,
					Id = "txtAllWords2Search",
					Name = "txtAllWords2Search",
					ValueNode = () => { return this.Model.SearchCriteria.Value.AllWords2Search; },
					HelpText = commonValueExpression1,
					Title = commonValueExpression1,
					Value = this.Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80,
				};
				// Builds an identifier for the model node under this box's name and stores it on
				// the node itself.
				MVCViewElementNodeIdentifier commonValueExpression2 = null;
				// The widget initializer calls this method before the advanced one. The assignment
				// at the advanced method then overwrites NodeId, so afterwards the node's
				// identifier carries the name txtAllWords2SearchAdvanced.
				commonValueExpression2 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				commonValueExpression2.Name = "txtAllWords2Search";
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = commonValueExpression2;
				// The label's Text is the same wrapper object as the identifier's Label, not a
				// copy of its string.
				commonValueExpression2.Label = new StringValueWrapper("...all these words");
				MVCViewLabel label = new MVCViewLabel("CommonLibrary.Batchinput.BatchInputProcessManagement.txtAllWords2Search")
				{
					Id = "AllWords2SearchLabel",
					Controller = this,
					Text = commonValueExpression2.Label,
				}
				;
				this._txtAllWords2Search.AssociatedLabel = label;
				// The box is stored in ViewData under its Name.
				this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
				// Pressing Enter in this box fires the element whose id GetId returns for
				// btnGoButton, so a simple search can run from the keyboard.
				this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
			}
		}

		/// <summary>
		/// Mirrors InitializeAllWords2SearchElement with its own id, name, label id and ViewData
		/// key. It adds no Enter-key trigger.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			if (this._txtAllWords2SearchAdvanced == null)
			{
				StringValueWrapper commonValueExpression1 = new StringValueWrapper("");
				this._txtAllWords2SearchAdvanced = new MVCViewTextBox("CommonLibrary.Batchinput.BatchInputProcessManagement.txtAllWords2SearchAdvanced")
				{
					Controller = this,
					Id = "txtAllWords2SearchAdvanced",
					Name = "txtAllWords2SearchAdvanced",
					ValueNode = () => { return this.Model.SearchCriteria.Value.AllWords2Search; },
					HelpText = commonValueExpression1,
					Title = commonValueExpression1,
					Value = this.Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80,
				};
				MVCViewElementNodeIdentifier commonValueExpression2 = null;
				commonValueExpression2 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				commonValueExpression2.Name = "txtAllWords2SearchAdvanced";
				// This replaces the NodeId set by the simple box, since both boxes point at the
				// same node.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = commonValueExpression2;
				commonValueExpression2.Label = new StringValueWrapper("...all these words");
				MVCViewLabel label = new MVCViewLabel("CommonLibrary.Batchinput.BatchInputProcessManagement.txtAllWords2SearchAdvanced")
				{
					Id = "AllWords2SearchAdvancedLabel",
					Controller = this,
					Text = commonValueExpression2.Label,
				}
				;
				this._txtAllWords2SearchAdvanced.AssociatedLabel = label;
				// Stored in ViewData under its own key, so it does not collide with the simple
				// box's entry.
				this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
			}
		}
	}
}

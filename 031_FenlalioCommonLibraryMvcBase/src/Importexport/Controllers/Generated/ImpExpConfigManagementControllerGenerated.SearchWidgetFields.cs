/*
 * Builds the form table inside the main table's middle cell, then the search widget inside it,
 * using a chain of virtual initializers that create view elements lazily. Each initializer does
 * nothing if its backing field is already set. Otherwise it creates the element, sets Controller,
 * Id and ParentElement, calls the initializers of its children, and adds the fields they fill to
 * its own child collection. The text-box initializers bind each box to a node of
 * Model.SearchCriteria, attach an identifier and label to that node, and register the box in
 * ViewData under its name.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
	public abstract partial class ImpExpConfigManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigManagementModel>
	{
		/// <summary>
		///  Initializes the main table row middle cell 1 form element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			// The null guard makes repeated calls harmless: once the table exists, its children
			// are neither rebuilt nor added a second time.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
				_tblMainTableTrRowMiddleTdCell1TblForm.Controller = this;
				_tblMainTableTrRowMiddleTdCell1TblForm.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
				_tblMainTableTrRowMiddleTdCell1TblForm.CssClass = "Form";
				// The parent cell field is only read here, never created, so it holds whatever was
				// assigned before this method ran.
				_tblMainTableTrRowMiddleTdCell1TblForm.ParentElement = _tblMainTableTrRowMiddleTdCell1;
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Each child initializer fills the field that the following Add reads, so every
				// call must come before its Add. This order also fixes the row order: widget row,
				// separator 1, title row, friendly text, grid row, separator 2.
				InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				InitializeMainTableRowMiddleCell1FormTitleRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormGridRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
			}
		}
		/// <summary>
		///  Initializes the main table row middle cell 1 form widget row element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				// The form table field is assigned before this initializer is called, so the
				// ParentElement assigned below points at a real table rather than null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Controller = this;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The widget row holds exactly one cell, which wraps the search widget.
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}
		/// <summary>
		///  Initializes the main table row middle cell 1 form widget row cell 1 element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Controller = this;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
				// The SingleTD CSS class is applied to this single cell, which spans the row's
				// content.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.CssClass = "SingleTD";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}
		/// <summary>
		///  Initializes the main table row middle cell 1 form widget row cell 1 search widget element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				// One empty wrapper serves as both HelpText and Title at construction time. The
				// Title is replaced with the real heading further down.
				StringValueWrapper defaultStringValueWrapper = new StringValueWrapper(String.Empty);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget("CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// The delegate is evaluated whenever visibility is read, not once at build
						// time. The widget therefore follows the model's current CustomSearchMode
						// and shows only while that value is false.
						return !Model.CustomSearchMode.Value.Value;

					}) as IValueWrapper<bool?>,
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
					HelpText = defaultStringValueWrapper,
					Title = defaultStringValueWrapper
				};
				
				
				// These calls create every text box, button and link that the assignments below
				// wire into the widget. They must run first, or the widget would be handed null
				// fields.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeObjectNameElement();
				InitializeKeyOwnerElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				
				// The three sentence codes share the widget's name prefix and differ only in their
				// suffix, which keys the widget's own title and its two sections.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// This replaces the empty Title set at construction with the widget's heading.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Import / Export Configurations");
				// Simple search pairs the single text box with the Go button. Advanced search uses
				// the Search button, plus the toggle and collapse links that show or hide the
				// extra sections.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				// Fields appear in the bottom section in the order they are added: object name
				// first, then key owner.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtObjectName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtKeyOwner);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				// The top section holds the advanced text box, which is bound to the same
				// AllWords2Search node as the simple search box.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}
		}
		/// <summary>
		///  Initializes the all words 2 search element.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			// The guard keeps the first instance, so the ViewData entry and the key-press trigger
			// are each registered only once.
			if (_txtAllWords2Search == null)
			{
				StringValueWrapper defaultStringValueWrapper = new StringValueWrapper(String.Empty);
				_txtAllWords2Search = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.Importexport.ImpExpConfigManagement.txtAllWords2Search")
				{
					Controller = this,
					Id = "txtAllWords2Search",
					Name = "txtAllWords2Search",
					ValueNode = () =>
					{
						// ValueNode reads the model each time it is invoked, while Value below
						// captures the node as it is at construction.
						return Model.SearchCriteria.Value.AllWords2Search;

					},
					HelpText = defaultStringValueWrapper,
					Title = defaultStringValueWrapper,
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80
				};
				MVCViewElementNodeIdentifier valueAsObject;
				// The identifier wraps the model node. It carries the box's name and label, so the
				// node can be traced back to this element.
				valueAsObject = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				valueAsObject.Name = "txtAllWords2Search";
				// Assigning NodeId links the model node back to its identifier, giving a two-way
				// link between node and element.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = valueAsObject;
				// The same label wrapper becomes the label element's Text, so both share one label
				// instance.
				valueAsObject.Label = new StringValueWrapper("...all these words");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel associatedLabelForAllWords2Search = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Importexport.ImpExpConfigManagement.txtAllWords2Search")
				{
					Id = "AllWords2SearchLabel",
					Controller = this,
					Text = valueAsObject.Label
				};
				_txtAllWords2Search.AssociatedLabel = associatedLabelForAllWords2Search;
				// The ViewData key matches the box's Name and Id, so the view can look the element
				// up by that string.
				ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				// The trigger targets the Go button's id as resolved by GetId, so pressing Enter
				// in this box triggers the simple search.
				_txtAllWords2Search.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
			}
		}
		/// <summary>
		///  Initializes the all words 2 search advanced element.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			// Unlike the simple box, this one gets no Enter-key trigger; it is submitted through
			// the widget's advanced Search button.
			if (_txtAllWords2SearchAdvanced == null)
			{
				StringValueWrapper defaultStringValueWrapper = new StringValueWrapper(String.Empty);
				_txtAllWords2SearchAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.Importexport.ImpExpConfigManagement.txtAllWords2SearchAdvanced")
				{
					Controller = this,
					Id = "txtAllWords2SearchAdvanced",
					Name = "txtAllWords2SearchAdvanced",
					ValueNode = () =>
					{
						// This box reads and displays the same AllWords2Search node as the simple
						// search box, so both show one shared value.
						return Model.SearchCriteria.Value.AllWords2Search;

					},
					HelpText = defaultStringValueWrapper,
					Title = defaultStringValueWrapper,
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80
				};
				MVCViewElementNodeIdentifier valueAsObject;
				valueAsObject = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				valueAsObject.Name = "txtAllWords2SearchAdvanced";
				// The widget initializer calls this method after the simple box's initializer.
				// During that build, the shared node's NodeId therefore ends up as the identifier
				// named txtAllWords2SearchAdvanced.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = valueAsObject;
				valueAsObject.Label = new StringValueWrapper("...all these words");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel associatedLabelForAllWords2SearchAdvanced = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Importexport.ImpExpConfigManagement.txtAllWords2SearchAdvanced")
				{
					Id = "AllWords2SearchAdvancedLabel",
					Controller = this,
					Text = valueAsObject.Label
				};
				_txtAllWords2SearchAdvanced.AssociatedLabel = associatedLabelForAllWords2SearchAdvanced;
				// The ViewData key uses the advanced name, so it does not collide with the simple
				// box's entry.
				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}
		/// <summary>
		///  Initializes the object name element.
		/// </summary>
		public virtual void InitializeObjectNameElement()
		{
			if (_txtObjectName == null)
			{
				StringValueWrapper defaultStringValueWrapper = new StringValueWrapper(String.Empty);
				// The same pattern as the search boxes is used here, but with a MaxLength of 100
				// instead of 80.
				_txtObjectName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.Importexport.ImpExpConfigManagement.txtObjectName")
				{
					Controller = this,
					Id = "txtObjectName",
					Name = "txtObjectName",
					ValueNode = () =>
					{
						// The box is bound to the ObjectName node of the search criteria, which is
						// separate from the word-search node.
						return Model.SearchCriteria.Value.ObjectName;

					},
					HelpText = defaultStringValueWrapper,
					Title = defaultStringValueWrapper,
					Value = Model.SearchCriteria.Value.ObjectName,
					MaxLength = 100
				};
				MVCViewElementNodeIdentifier valueAsObject;
				valueAsObject = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ObjectName);
				valueAsObject.Name = "txtObjectName";
				// Because ObjectName has its own node, this NodeId assignment does not affect the
				// identifiers of the search boxes.
				Model.SearchCriteria.Value.ObjectName.NodeId = valueAsObject;
				valueAsObject.Label = new StringValueWrapper("Object Name");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel associatedLabelForObjectName = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Importexport.ImpExpConfigManagement.txtObjectName")
				{
					Id = "ObjectNameLabel",
					Controller = this,
					Text = valueAsObject.Label
				};
				_txtObjectName.AssociatedLabel = associatedLabelForObjectName;
				// With this entry registered, the object-name box is available in ViewData when
				// the widget's bottom section is rendered.
				ViewData["txtObjectName"] = _txtObjectName;
			}
		}
	}
}

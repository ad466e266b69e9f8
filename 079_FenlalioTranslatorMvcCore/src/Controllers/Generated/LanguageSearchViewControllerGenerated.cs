//PRQA S 1020,1026 EOF

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	/// <summary>
	/// Class <c>LanguageSearchViewControllerGenerated</c> 
	///   is responsible for maintaining the logic of the LanguageSearchView view.
	/// </summary>
	///
	public abstract partial class LanguageSearchViewControllerGenerated : TranslatorControllerBase<LanguageSearchViewModel>
	{
		/// <summary>
		/// The area name here is read by every click trigger and paginator postback in this class,
		/// so all client calls go to the "Core" area. The controller name in those triggers is
		/// written out as the literal "LanguageSearchView". Renaming the controller therefore means
		/// changing each of those literals as well as the values below.
		/// </summary>
		private const String AREA_NAME = "Core";
		private const String CONTROLLER_NAME = "LanguageSearchView";
		private const String VIEW_NAME = "LanguageSearchView";

		/// <summary>
		/// Method responsible for GetReleaseName method.
		/// </summary>
		public override String ReleaseName
		{
			// The same "Translator" literal is passed as the last argument of every
			// CreditManagementHelper.CreditViewAction call in the action methods. Keep the two in
			// step if the release name ever changes.
			get {
				return "Translator";
			}
		}

		/// <summary>
		/// Method responsible for GetAreaName method.
		/// </summary>
		public override String AreaName
		{
			// Returns the same AREA_NAME constant that the click triggers and paginator postbacks
			// use, so base-class routing and client calls agree on the area.
			get { return AREA_NAME; }
		}

		/// <summary>
		/// Method responsible for GetControllerName method.
		/// </summary>
		public override String ControllerName
		{
			// Must match the ControllerName literal set on every MVCViewElementCallActionTrigger
			// and paginator PostBackTrigger below, or client calls would route to a different
			// controller than the one that built the page.
			get {
				return "LanguageSearchView";
			}
		}

		/// <summary>
		/// Method responsible for GetViewName method.
		/// </summary>
		public override String ViewName
		{
			// Every action that renders calls View(this.ViewName, this.Model). One view therefore
			// serves both the single-select and the multiple-select perspective. Which results
			// section shows is decided by the IsVisible delegates on the two result divs, not by
			// choosing a different view.
			get {
				return "LanguageSearchView";
			}
		}

		/// <summary>
		/// Method responsible for GetScreenCode method.
		/// </summary>
		public override String ScreenCode
		{
			// ScreenCode is the prefix of the sentence codes passed to element constructors, such
			// as "Translator.Core.LanguageSearchView.btnSearch". It is also the first part of the
			// credit keys built in the actions. For example, Search records
			// "Translator.Core.LanguageSearchView" + ".LanguageSearchView.Search".
			// InitModelInternal also passes it to GetScreenLabelSentenceValue to obtain the page
			// name.
			get {
				return "Translator.Core.LanguageSearchView";
			}
		}

		#region Attributes

		/// <summary>
		/// Class member responsible for holding the currently specified perspective.
		/// </summary>
		private LanguageSearchViewPerspectiveEnum? _currentPerspective;

		/// <summary>
		/// Class member responsible for holding the currently specified initial action.
		/// </summary>
		private LanguageSearchViewInitActionEnum? _currentInitAction;


		/// <summary>
		/// Exposes the language code that SelectSingle receives in its elementCode argument.
		/// SelectSingle stores it as its first step, before any credit or meta-action check, so an
		/// override of SelectSingleInternal or ProcessSelectSingleBoundArguments can read it.
		/// </summary>
		public String SelectSingleElementCode
		{
			get
			{
				return _selectSingleElementCode;
			}
			set
			{
				_selectSingleElementCode = value;
			}
		}

		/// <summary>
		/// Written directly by SelectSingle rather than through the property setter.
		/// </summary>
		private String _selectSingleElementCode;

		/// <summary>
		/// Holds the raw inputText query argument of the Search action, stored before any credit
		/// check. Model.SearchInputText is filled separately, in FillModel, from the service
		/// response.
		/// </summary>
		public String SearchInputText
		{
			get
			{
				return _searchInputText;
			}
			set
			{
				_searchInputText = value;
			}
		}

		/// <summary>
		/// Written directly by Search rather than through the property setter.
		/// </summary>
		private String _searchInputText;

		#endregion Attributes

		#region Controller Elements


		/// <summary>
		/// Class member responsible for element frmMainForm.
		/// </summary>
		protected MVCViewForm _frmMainForm = null;

		/// <summary>
		/// Class member responsible for element frmMainForm_fdsSearchSectionFieldSet.
		/// </summary>
		protected MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet = null;

		/// <summary>
		/// Class member responsible for element frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable.
		/// </summary>
		protected MVCViewTable _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = null;

		/// <summary>
		/// Class member responsible for element frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0.
		/// </summary>
		protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = null;

		/// <summary>
		/// Class member responsible for element frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell1.
		/// </summary>
		protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = null;

		/// <summary>
		/// Class member responsible for element lblSearchInputTextLabel.
		/// </summary>
		protected MVCViewLabel _lblSearchInputTextLabel = null;

		/// <summary>
		/// Class member responsible for element frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell2.
		/// </summary>
		protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = null;

		/// <summary>
		/// Class member responsible for element txtSearchInputText.
		/// </summary>
		protected MVCViewTextBox _txtSearchInputText = null;

		/// <summary>
		/// Class member responsible for element frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell3.
		/// </summary>
		protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = null;

		/// <summary>
		/// Class member responsible for element frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1.
		/// </summary>
		protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = null;

		/// <summary>
		/// Class member responsible for element frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1_tdCell1.
		/// </summary>
		protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = null;

		/// <summary>
		/// Class member responsible for element divMainButtons.
		/// </summary>
		protected MVCViewDiv _divMainButtons = null;

		/// <summary>
		/// Class member responsible for element btnCancel.
		/// </summary>
		protected MVCViewButton _btnCancel = null;

		/// <summary>
		/// Class member responsible for element btnSearch.
		/// </summary>
		protected MVCViewButton _btnSearch = null;

		/// <summary>
		/// Class member responsible for element frmMainForm_divSingleSelectResultsSection.
		/// </summary>
		protected MVCViewDiv _frmMainFormDivSingleSelectResultsSection = null;

		/// <summary>
		/// Class member responsible for element grdSingleSelectResults.
		/// </summary>
		protected MVCViewGrid _grdSingleSelectResults = null;

		/// <summary>
		/// Class member responsible for element grdSingleSelectResults_lnkLinkChangePagingStyle.
		/// </summary>
		protected MVCViewLink _grdSingleSelectResultsLnkLinkChangePagingStyle = null;

		/// <summary>
		/// Class member responsible for element frmMainForm_divMultipleSelectResultsSection.
		/// </summary>
		protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSection = null;

		/// <summary>
		/// Class member responsible for element grdMultipleSelectResults.
		/// </summary>
		protected MVCViewGrid _grdMultipleSelectResults = null;

		/// <summary>
		/// Class member responsible for element grdMultipleSelectResults_lnkLinkChangePagingStyle.
		/// </summary>
		protected MVCViewLink _grdMultipleSelectResultsLnkLinkChangePagingStyle = null;

		/// <summary>
		/// Class member responsible for element frmMainForm_divMultipleSelectResultsSection_divSelectButton.
		/// </summary>
		protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSectionDivSelectButton = null;

		/// <summary>
		/// Class member responsible for element btnSelectGen.
		/// </summary>
		protected MVCViewButton _btnSelectGen = null;


		#endregion Controller Element

		#region Init Elements 

		/// <summary>
		/// Created on first use by BreadCrumbAvailabledScreenCodes. It stays null until that method
		/// is called.
		/// </summary>
		private List<String> availableScreenCodes;

		/// <summary>
		/// BreadCrumb Method
		/// </summary>
		///
		public override List<String> BreadCrumbAvailabledScreenCodes()
		{
			// Lazy creation means callers always get a non-null list. The same instance is
			// returned on each call, so entries a caller adds stay visible to later callers on
			// this controller instance. Nothing in this class adds entries, so here it is empty.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<String>();
			}

			return availableScreenCodes;
		}

		/// <summary>
		/// Method responsible for initialization of frmMainForm element.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// Every Initialize…Element method guards on its field being null, which makes repeated
			// InitializeElements calls in one request cheap no-ops. A rebuild only happens after
			// CleanElements sets the fields back to null.
			if (_frmMainForm == null)
			{
				// The form field is assigned before any child is initialized. This order matters:
				// each child constructor copies the parent field into ParentElement, so building a
				// child first would give it a null parent. The same rule holds all the way down
				// the tree.
				_frmMainForm = new MVCViewForm() { Controller = this /* Id: */, Id = "frmMainForm" };
				
				//Child Elements Init
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				//frmMainForm_fdsSearchSectionFieldSet.
				InitializeMainFormSearchSectionFieldSetElement();
				// Each child initializer assigns its own field, and the Add that follows reads
				// that field. The call must therefore come before the Add. The three Adds fix the
				// render order: the search fieldset, then the single-select results, then the
				// multiple-select results.
				_frmMainForm.ChildElements.Add((MVCViewElement)_frmMainFormFdsSearchSectionFieldSet);
				
				//frmMainForm_divSingleSelectResultsSection.
				InitializeMainFormSingleSelectResultsSectionElement();
				_frmMainForm.ChildElements.Add((MVCViewElement)_frmMainFormDivSingleSelectResultsSection);
				
				//frmMainForm_divMultipleSelectResultsSection.
				InitializeMainFormMultipleSelectResultsSectionElement();
				_frmMainForm.ChildElements.Add((MVCViewElement)_frmMainFormDivMultipleSelectResultsSection);

				// The view reads the tree root from ViewData under the key "frmMainForm". The line
				// after this registers an Enter-key trigger on the form that targets the id of
				// btnSearch, so pressing Enter in the form acts like clicking Search.
				this.ViewData["frmMainForm"] = _frmMainForm;

				///OnKeyPress Event
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearch")));

			}
		}
		/// <summary>
		/// Method responsible for initialization of frmMainForm_fdsSearchSectionFieldSet element.
		/// </summary>
		public virtual void InitializeMainFormSearchSectionFieldSetElement()
		{
			// Built once per element tree. Its title, help text and legend depend on
			// Model.CurrentPerspective at the moment of building, so the model must already be set
			// before InitializeElements runs.
			if (_frmMainFormFdsSearchSectionFieldSet == null)
			{
				// HelpText and Title come from the perspective placeholder methods. For the
				// "SearchTitle" key they return an empty-text wrapper in the Single and Multiple
				// perspectives and null in Default.
				_frmMainFormFdsSearchSectionFieldSet = new MVCViewFieldSet() { Controller = this /* Id: */, Id = "frmMainForm_fdsSearchSectionFieldSet" /* ParentElement: */, ParentElement = (MVCViewElement)_frmMainForm,  /* HelpText: */ HelpText = InitializePerspectivePlaceholderHelpText("SearchTitle"),  /* Title: */ Title = InitializePerspectivePlaceholderToolTip("SearchTitle") };
				// The legend is set after construction because
				// InitializePerspectivePlaceholderValue needs the fieldset instance to attach a
				// perspective-specific sentence code to it. For example, the Single perspective
				// gives the legend "Select Language" and the code
				// "Translator.Core.LanguageSearchView.Single_SearchTitle".
				_frmMainFormFdsSearchSectionFieldSet.Legend = InitializePerspectivePlaceholderValue("SearchTitle", _frmMainFormFdsSearchSectionFieldSet);
				
				//Child Elements Init
				_frmMainFormFdsSearchSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				//frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable.
				InitializeMainFormSearchSectionFieldSetSearchSectionTableElement();
				_frmMainFormFdsSearchSectionFieldSet.ChildElements.Add((MVCViewElement)_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable);
			}
		}
		/// <summary>
		/// Method responsible for initialization of frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable element.
		/// </summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableElement()
		{
			if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable == null)
			{
				// The "Form" table has two rows: row 0 holds the label, input and validation
				// cells, and row 1 holds the button line.
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = new MVCViewTable() { Controller = this /* Id: */, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable" /* CssClass: */, CssClass = "Form" /* ParentElement: */, ParentElement = (MVCViewElement)_frmMainFormFdsSearchSectionFieldSet };
				
				//Child Elements Init
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				//frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0.
				InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element();
				// Row 0 must be built before row 1 so the rows render in that order.
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add((MVCViewElement)_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0);
				
				//frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1.
				InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add((MVCViewElement)_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1);
			}
		}
		/// <summary>
		/// Method responsible for initialization of frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0 element.
		/// </summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element()
		{
			if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 == null)
			{
				// Rows keep their cells in a Cells collection rather than ChildElements. The three
				// Adds below give the left-to-right order: label, field, validation.
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = new MVCViewTableRow() { Controller = this /* Id: */, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0" /* ParentElement: */, ParentElement = (MVCViewElement)_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable };
				
				//Cells Init
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
				
				//frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell1.
				InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element();
				// Cell 1, which holds the label, is built before cell 2, which holds the text box.
				// The text box initializer relies on this order when it links back to the label.
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1);
				
				//frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell2.
				InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2);
				
				//frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell3.
				InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3);
			}
		}
		/// <summary>
		/// Method responsible for initialization of frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell1 element.
		/// </summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element()
		{
			if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 == null)
			{
				// The "Label" CSS class marks this as the caption column of the form table.
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = new MVCViewTableCell() { Controller = this /* Id: */, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell1" /* CssClass: */, CssClass = "Label" /* ParentElement: */, ParentElement = (MVCViewElement)_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 };
				
				//Child Elements Init
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				//lblSearchInputTextLabel.
				InitializeSearchInputTextLabelElement();
				// The label field is set by InitializeSearchInputTextLabelElement just above this
				// Add.
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements.Add((MVCViewElement)_lblSearchInputTextLabel);
			}
		}
		/// <summary>
		/// Method responsible for initialization of lblSearchInputTextLabel element.
		/// </summary>
		public virtual void InitializeSearchInputTextLabelElement()
		{
			if (_lblSearchInputTextLabel == null)
			{
				// A single wrapper instance is shared as HelpText, Title and Text. The hover text
				// and help text therefore show the same "Search for" caption as the label itself.
				var /* Text: */ __lblSearchInputTextLabel_Text_ = new StringValueWrapper(@"Search for");
				// The constructor argument is the element's sentence code, built as ScreenCode
				// plus "." plus the element id. Other elements in this class follow the same
				// pattern.
				_lblSearchInputTextLabel = new MVCViewLabel("Translator.Core.LanguageSearchView.lblSearchInputTextLabel") { Controller = this /* Id: */, Id = "lblSearchInputTextLabel" /* ParentElement: */, ParentElement = (MVCViewElement)_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1,  /* HelpText: */ HelpText = __lblSearchInputTextLabel_Text_,  /* Title: */ Title = __lblSearchInputTextLabel_Text_,  /* Text: */ Text = __lblSearchInputTextLabel_Text_ };

				// This id must equal the Id given to the text box in
				// InitializeSearchInputTextElement ("txtSearchInputText"), or the label would
				// point at no element.
				_lblSearchInputTextLabel.AssociatedElementId = "txtSearchInputText";

				// Runs only when the text is a StringFormatValueWrapper. Each of its values
				// becomes a pair of an empty string and the value's text, using an empty string
				// when the value has none. For example, values "de" and one without a value become
				// [("", "de"), ("", "")]. The list is then serialized into the data-sentencevalues
				// HTML attribute. The same block recurs for every text-bearing element below.
				if (_lblSearchInputTextLabel.Text is StringFormatValueWrapper)
				{
					List<Object> @__Arguments_ = new List<Object>();
					StringFormatValueWrapper @__fvw = _lblSearchInputTextLabel.Text as StringFormatValueWrapper;
					// Values are added in their own order, so the position of each pair in the
					// attribute matches its position in the format wrapper.
					foreach (IValueWrapper<String> ___v in @__fvw.Values)
					{
						@__Arguments_.Add(
						
							new Tuple<String, String>(String.Empty,
						    ___v.HasValue ? ___v.Value : String.Empty)
						
							);
					}
					_lblSearchInputTextLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@__Arguments_); 				
				}
			}
		}
		/// <summary>
		/// Method responsible for initialization of frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell2 element.
		/// </summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element()
		{
			if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 == null)
			{
				// The "Field" CSS class marks the input column of the form table.
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = new MVCViewTableCell() { Controller = this /* Id: */, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell2" /* CssClass: */, CssClass = "Field" /* ParentElement: */, ParentElement = (MVCViewElement)_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 };
				
				//Child Elements Init
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				//txtSearchInputText.
				InitializeSearchInputTextElement();
				// The text box field is set by InitializeSearchInputTextElement just before this
				// Add.
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements.Add((MVCViewElement)_txtSearchInputText);
			}
		}
		/// <summary>
		/// Method responsible for initialization of txtSearchInputText element.
		/// </summary>
		public virtual void InitializeSearchInputTextElement()
		{
			if (_txtSearchInputText == null)
			{
				// The text box starts with an empty wrapper, which it uses as both its help text
				// and its title.
				var /* Text: */ __txtSearchInputText_Text_ = new StringValueWrapper(@"");
				// Name sets the form field name "txtSearchInputText". The Search button, however,
				// reads the box through a delegate on the element itself rather than through this
				// name.
				_txtSearchInputText = new MVCViewTextBox("Translator.Core.LanguageSearchView.txtSearchInputText") { Controller = this /* Id: */, Id = "txtSearchInputText" /* Name: */, Name = "txtSearchInputText" /* ParentElement: */, ParentElement = (MVCViewElement)_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2,  /* HelpText: */ HelpText = __txtSearchInputText_Text_,  /* Title: */ Title = __txtSearchInputText_Text_ };
				
				// By the time this runs, _lblSearchInputTextLabel is already built, because row 0
				// initializes cell 1 before cell 2. Calling this initializer on its own first
				// would leave AssociatedLabel null.
				_txtSearchInputText.AssociatedLabel = this._lblSearchInputTextLabel;
			}
		}
		/// <summary>
		/// Method responsible for initialization of frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell3 element.
		/// </summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element()
		{
			if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 == null)
			{
				// The validation cell is created with no ChildElements collection and no children.
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = new MVCViewTableCell() { Controller = this /* Id: */, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell3" /* CssClass: */, CssClass = "Validation" /* ParentElement: */, ParentElement = (MVCViewElement)_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 };
				
			}
		}
		/// <summary>
		/// Method responsible for initialization of frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1 element.
		/// </summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element()
		{
			if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 == null)
			{
				// Row 1 has a single cell, which holds the button line.
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = new MVCViewTableRow() { Controller = this /* Id: */, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1" /* ParentElement: */, ParentElement = (MVCViewElement)_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable };
				
				//Cells Init
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
				
				//frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1_tdCell1.
				InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1);
			}
		}
		/// <summary>
		/// Method responsible for initialization of frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1_tdCell1 element.
		/// </summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element()
		{
			if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 == null)
			{
				// A ColumnSpan of 3 makes the single cell of row 1 stretch across the three cells
				// of row 0, so the buttons span the full width of the form.
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = new MVCViewTableCell() { Controller = this /* Id: */, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1_tdCell1" /* ParentElement: */, ParentElement = (MVCViewElement)_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1, ColumnSpan = new IntValueWrapper(3) };

				//Child Elements Init
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				//divMainButtons.
				InitializeMainButtonsElement();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements.Add((MVCViewElement) _divMainButtons);
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}
		/// <summary>
		/// Method responsible for initialization of divMainButtons element.
		/// </summary>
		public virtual void InitializeMainButtonsElement()
		{
			if (_divMainButtons == null)
			{
				// The div uses the button-line CSS class. Its two buttons are added Cancel first,
				// then Search, which sets their render order.
				_divMainButtons = new MVCViewDiv() { Controller = this /* Id: */, Id = "divMainButtons" /* CssClass: */, CssClass = "FenlalioButtonLine" /* ParentElement: */, ParentElement = (MVCViewElement)_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 };
				
				//Child Elements Init
				_divMainButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				//btnCancel.
				InitializeCancelElement();
				_divMainButtons.ChildElements.Add((MVCViewElement)_btnCancel);
				
				//btnSearch.
				InitializeSearchElement();
				_divMainButtons.ChildElements.Add((MVCViewElement)_btnSearch);
			}
		}
		/// <summary>
		/// Method responsible for initialization of btnCancel element.
		/// </summary>
		public virtual void InitializeCancelElement()
		{
			if (_btnCancel == null)
			{
				var /* Text: */ __btnCancel_Text_ = new StringValueWrapper(@"Cancel and close");
				// The button label "Cancel and close" is also used as its hover text and help
				// text.
				_btnCancel = new MVCViewButton("Translator.Core.LanguageSearchView.btnCancel") { Controller = this /* Id: */, Id = "btnCancel" /* ParentElement: */, ParentElement = (MVCViewElement)_divMainButtons,  /* HelpText: */ HelpText = __btnCancel_Text_,  /* Title: */ Title = __btnCancel_Text_,  /* Text: */ Text = __btnCancel_Text_ };
				if (_btnCancel.Text is StringFormatValueWrapper)
				{
					List<Object> @__Arguments_ = new List<Object>();
					StringFormatValueWrapper @__fvw = _btnCancel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> ___v in @__fvw.Values)
					{
						@__Arguments_.Add(
						
							new Tuple<String, String>(String.Empty,
						    ___v.HasValue ? ___v.Value : String.Empty)
						
							);
					}
					_btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@__Arguments_); 				
				}
			
				//OnClick Event
				_btnCancel.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
				ControllerName = "LanguageSearchView" /* ActionName: */, ActionName = "Cancel" /* UseAjax: */, UseAjax = true /* BlockForm: */, BlockForm = true /* Method: */, Method = HttpVerbs.Get
				});
				// The click trigger added just above calls the Cancel action by Ajax GET and
				// blocks the form while the call runs. The key "LanguageSearchView.Cancel" passed
				// here is the same one Cancel() checks with HasCreditsToPerformAction.
				GetServiceActionConfiguration(new String[]{"LanguageSearchView.Cancel"}, _btnCancel);


							
			}
		}
		/// <summary>
		/// Method responsible for initialization of btnSearch element.
		/// </summary>
		public virtual void InitializeSearchElement()
		{
			if (_btnSearch == null)
			{
				var /* Text: */ __btnSearch_Text_ = new StringValueWrapper(@"Search");
				// The Search button's sentence code follows the same ScreenCode-plus-id pattern as
				// the label.
				_btnSearch = new MVCViewButton("Translator.Core.LanguageSearchView.btnSearch") { Controller = this /* Id: */, Id = "btnSearch" /* ParentElement: */, ParentElement = (MVCViewElement)_divMainButtons,  /* HelpText: */ HelpText = __btnSearch_Text_,  /* Title: */ Title = __btnSearch_Text_,  /* Text: */ Text = __btnSearch_Text_ };
				if (_btnSearch.Text is StringFormatValueWrapper)
				{
					List<Object> @__Arguments_ = new List<Object>();
					StringFormatValueWrapper @__fvw = _btnSearch.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> ___v in @__fvw.Values)
					{
						@__Arguments_.Add(
						
							new Tuple<String, String>(String.Empty,
						    ___v.HasValue ? ___v.Value : String.Empty)
						
							);
					}
					_btnSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@__Arguments_); 				
				}
			
				//OnClick Event
				_btnSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
				ControllerName = "LanguageSearchView" /* ActionName: */, ActionName = "Search" /* UseAjax: */, UseAjax = true /* BlockForm: */, BlockForm = true /* Method: */, Method = HttpVerbs.Get /* Arguments: */, Arguments = new MVCViewArgumentCollection(new[]{ new MVCViewArgument(){
				// The argument name "inputText" must match the parameter of Search(String
				// inputText) for MVC model binding. The value is taken from _txtSearchInputText
				// through a delegate when the trigger fires, not when the tree is built, so the
				// text typed at click time is sent. AddEncodeUri asks for the text to be
				// URI-encoded, because it travels in a GET request.
				Name = "inputText", Value = new MVCViewFormElementArgumentValue()
				{
					Element = () => { return _txtSearchInputText; },
																															
					AddEncodeUri = true}}})
				});
				// Uses the key "LanguageSearchView.Search", which is the same key the Search
				// action checks for credits.
				GetServiceActionConfiguration(new String[]{"LanguageSearchView.Search"}, _btnSearch);


							
			}
		}
		/// <summary>
		/// Method responsible for initialization of frmMainForm_divSingleSelectResultsSection element.
		/// </summary>
		public virtual void InitializeMainFormSingleSelectResultsSectionElement()
		{
			if (_frmMainFormDivSingleSelectResultsSection == null)
			{
				// Both result sections are always built. This delegate is evaluated when
				// visibility is read, so only the section matching Model.CurrentPerspective shows.
				// In the Default perspective neither results section is visible, because each
				// delegate tests for one specific perspective.
				_frmMainFormDivSingleSelectResultsSection = new MVCViewDiv() { Controller = this /* Id: */, Id = "frmMainForm_divSingleSelectResultsSection" /* IsVisible: */, IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.CurrentPerspective. Equals(LanguageSearchViewPerspectiveEnum.Single); }) /* ParentElement: */, ParentElement = (MVCViewElement)_frmMainForm };
				
				//Child Elements Init
				_frmMainFormDivSingleSelectResultsSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				//grdSingleSelectResults.
				InitializeSingleSelectResultsElement();
				// The grid field is assigned by InitializeSingleSelectResultsElement just above
				// this Add.
				_frmMainFormDivSingleSelectResultsSection.ChildElements.Add((MVCViewElement)_grdSingleSelectResults);
			}
		}
		/// <summary>
		/// Method responsible for initialization of grdSingleSelectResults element.
		/// </summary>
		public virtual void InitializeSingleSelectResultsElement()
		{
			if (_grdSingleSelectResults == null)
			{
				var /* Text: */ __grdSingleSelectResults_Text_ = new StringValueWrapper(@"");
				// ValueNode is a delegate, so the grid reads Model.Languages when it needs the
				// data rather than keeping a snapshot. IsSelectable is false: in this grid a
				// language is picked with the per-row "Select" link, not with a selection
				// checkbox.
				_grdSingleSelectResults = new MVCViewGrid("Translator.Core.LanguageSearchView.grdSingleSelectResults") { Controller = this /* Id: */, Id = "grdSingleSelectResults" /* ValueNode: */, ValueNode = () => { return this.Model.Languages; } /* ParentElement: */, ParentElement = (MVCViewElement)_frmMainFormDivSingleSelectResultsSection,  /* HelpText: */ HelpText = __grdSingleSelectResults_Text_,  /* Title: */ Title = __grdSingleSelectResults_Text_ /* TableCssClass: */, TableCssClass = "FenlalioGrid" /* IsSelectable: */, IsSelectable = false /* IsMultiSelection: */ };

				/// Build Paginator
				if (this.Model.Languages.Value != null)
				{
					// Paginators are built only when Model.Languages already holds a value. With
					// no result set, the grid gets no paginators and no change-paging-style link.
					// Both paginators take their totals from the same ChildNodesCount and
					// HasMoreChildNodes, so the numbered and the gradual paging views agree on the
					// size of the data.
					MVCViewNumberedPaginatorGrid _grdSingleSelectResultsPaginator = new MVCViewNumberedPaginatorGrid(this.Model.Languages.Value.ChildNodesCount, this.Model.Languages.Value.HasMoreChildNodes, _grdSingleSelectResults);
					// Page changes post back to the SingleSelectResultsGoToPage action in this
					// controller and area. That action's parameters (startIdx, endIdx, pageNumber
					// and the perspective) are what the postback must supply.
					_grdSingleSelectResultsPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					_grdSingleSelectResultsPaginator.PostBackTrigger.AreaName = AREA_NAME;
														
					_grdSingleSelectResultsPaginator.PostBackTrigger.ActionName = "SingleSelectResultsGoToPage";
					_grdSingleSelectResultsPaginator.PostBackTrigger.ControllerName = "LanguageSearchView";;
					_grdSingleSelectResults.Paginators.Add(_grdSingleSelectResultsPaginator);
				
					// The gradual-bind paginator posts to the same action as the numbered one, so
					// switching paging style does not change which server action loads a page.
					MVCViewGradualBindPaginatorGrid _grdSingleSelectResultsGradualBindPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.Languages.Value.ChildNodesCount, this.Model.Languages.Value.HasMoreChildNodes, _grdSingleSelectResults);
					_grdSingleSelectResultsGradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					_grdSingleSelectResultsGradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
														_grdSingleSelectResultsGradualBindPaginator.PostBackTrigger.ActionName = "SingleSelectResultsGoToPage";
					_grdSingleSelectResultsGradualBindPaginator.PostBackTrigger.ControllerName = "LanguageSearchView";;
					_grdSingleSelectResults.Paginators.Add(_grdSingleSelectResultsGradualBindPaginator);

					// The gradual-bind paginator starts as the active one. The numbered paginator
					// is the alternative that the change-paging-style link offers.
					_grdSingleSelectResults.ActivePaginator = _grdSingleSelectResultsGradualBindPaginator;

					//change paging style agent
					InitializeSingleSelectResultsLinkChangePagingStyleElement();
					// The link is built just above and handed to the grid as its paging-style
					// toggle. It only exists when the paginators exist.
					_grdSingleSelectResults.ChangePagingStyleButton = _grdSingleSelectResultsLnkLinkChangePagingStyle;
				}

				///Header Columns 
				///Header Column 1
				MVCViewGridHeaderColumn _thSSRNameCol = new MVCViewGridHeaderColumn("Translator.Core.LanguageSearchView.tdSSRNameColP2Gen@") { Id = "grdSingleSelectResults_thSSRNameCol" /* Text: */, Text = new StringValueWrapper("Name") /* DisplayOrderBy: */, DisplayOrderBy = false };
				// The header column id "grdSingleSelectResults_thSSRNameCol" is the HeaderId each
				// row's name cell refers to. DisplayOrderBy is false, so no sort control is
				// offered for it.
				_grdSingleSelectResults.HeaderColumns.Add(_thSSRNameCol);

				//Header Column 2
				MVCViewGridHeaderColumn _thSSRSelectCol = new MVCViewGridHeaderColumn() { Id = "grdSingleSelectResults_thSSRSelectCol" /* Text: */, Text = new StringValueWrapper("") /* DisplayOrderBy: */, DisplayOrderBy = false /* Width: */, Width = new Unit("10%")};
				// This unnamed 10% column holds each row's "Select" link and, like the name
				// column, cannot be sorted.
				_grdSingleSelectResults.HeaderColumns.Add(_thSSRSelectCol);

				///Factory Method For Grid Row Generation
				///						
				MVCViewGridRowCreator<LanguageSearchQueryQueryResultSetModelValueNode> _singleSelectResultsRowCreator = (rowIdxSingleSelectResults, item) =>
				{
				// The row creator is called once per result item with its row index. Each row
				// reuses the grid's IsVisible wrapper, so rows hide together with the grid when
				// the Single perspective is not active.
				var _grdSingleSelectResultsRow = new MVCViewGridRow(_grdSingleSelectResults, rowIdxSingleSelectResults) { Controller = this /* IsVisible: */ /* Inheritance, IsVisible */, IsVisible = _grdSingleSelectResults.IsVisible };
				
				///Cells Generation
				var _generatedGrdSingleSelectResultstdSSRNameCol = new MVCViewGridColumn(_grdSingleSelectResultsRow) { Id = "grdSingleSelectResultstd_thSSRNameCol" /* HeaderId: */, HeaderId = "grdSingleSelectResults_thSSRNameCol" };
				// The cell Id is the same for every row. The per-row uniqueness is carried by the
				// span's Id, which includes the row index.
				_grdSingleSelectResultsRow.Columns.Add(_generatedGrdSingleSelectResultstdSSRNameCol);
				///Elements Generation
				var _spnSSRName = this.InitializeSSRNameColP2GenSSRNameElement(_generatedGrdSingleSelectResultstdSSRNameCol, item, rowIdxSingleSelectResults);

				// The span comes from a virtual method, so a derived controller can change how
				// names are shown without touching the row creator.
				_generatedGrdSingleSelectResultstdSSRNameCol.Elements.Add(_spnSSRName);
				
				var _generatedGrdSingleSelectResultstdSSRSelectCol = new MVCViewGridColumn(_grdSingleSelectResultsRow) { Id = "grdSingleSelectResultstd_thSSRSelectCol" /* HeaderId: */, HeaderId = "grdSingleSelectResults_thSSRSelectCol" /* Width: */, Width = new Unit("10%") };
				// The width of 10% matches the header column's width, so cells and header stay
				// aligned.
				_grdSingleSelectResultsRow.Columns.Add(_generatedGrdSingleSelectResultstdSSRSelectCol);
				///Elements Generation
				var _lnkSelectItem = this.InitializeSelectItemP3GenElement(_generatedGrdSingleSelectResultstdSSRSelectCol, item, rowIdxSingleSelectResults);

				// The "Select" link, built per item, is the only way this grid passes a chosen
				// language back to the server.
				_generatedGrdSingleSelectResultstdSSRSelectCol.Elements.Add(_lnkSelectItem);
				return _grdSingleSelectResultsRow;
				};
				// Couples Model.Languages with the row-creator lambda. Rows are produced from the
				// items of that node, with the lambda called for each one.
				_grdSingleSelectResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<LanguageSearchQueryQueryResultSetModelValueNode, LanguageSearchQueryQueryResultSetModel>(this.Model.Languages, _singleSelectResultsRowCreator);
				// The node id is only assigned when Languages is non-null and enabled, and it
				// names the node after this grid.
				if (this.Model.Languages != null && this.Model.Languages.IsEnabled)
				{
					this.Model.Languages.NodeId = new MVCViewElementNodeIdentifier(this.Model.Languages) { Name = "grdSingleSelectResults" };
				}
			}
		}
		/// <summary>
		/// Method responsible for initialization of tdSSRNameColP2Gen_spnSSRName element.
		/// </summary>
		public virtual MVCViewSpan InitializeSSRNameColP2GenSSRNameElement(MVCViewElement sSRNameColColumn, LanguageSearchQueryQueryResultSetModelValueNode item, int rowIdxSingleSelectResults)
		{
			// The row index makes the id unique. For example, row 3 gets
			// "tdSSRNameColP2Gen_spnSSRName_3".
			MVCViewSpan _spnSSRName = new MVCViewSpan() { Controller = this /* Id: */, Id = String.Format("tdSSRNameColP2Gen_spnSSRName_{0}", rowIdxSingleSelectResults) };
			_spnSSRName.ParentElement = sSRNameColColumn;
			/* Text: */ _spnSSRName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
				// Text was set just above to the item's Name wrapper, or to null when the item or
				// its Name has no value. A null Text fails the type test, so no
				// data-sentencevalues attribute is written for that row.
				if (_spnSSRName.Text is StringFormatValueWrapper)
				{
					List<Object> @__Arguments_ = new List<Object>();
					StringFormatValueWrapper @__fvw = _spnSSRName.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> ___v in @__fvw.Values)
					{
						@__Arguments_.Add(
						
							new Tuple<String, String>(String.Empty,
						    ___v.HasValue ? ___v.Value : String.Empty)
						
							);
					}
					_spnSSRName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@__Arguments_); 				
				}
			// Returned to the row creator, which adds it to the name cell.
			return _spnSSRName;
		}
		/// <summary>
		/// Method responsible for initialization of lnkSelectItem element.
		/// </summary>
		public virtual MVCViewLink InitializeSelectItemP3GenElement(MVCViewElement sSRSelectColColumn, LanguageSearchQueryQueryResultSetModelValueNode item, int rowIdxSingleSelectResults)
		{
				// A new "Select" wrapper is created per row. Unlike the guarded initializers, this
				// method has no null guard and builds a fresh link on every call.
				var /* Text: */ __lnkSelectItem_Text_ = new StringValueWrapper(@"Select");
				// The id carries the row index, so row 0 gets "lnkSelectItemP3Gen_0".
				// OpenInNewWindow is a delegate that always returns false.
				MVCViewLink _lnkSelectItem = new MVCViewLink("Translator.Core.LanguageSearchView.lnkSelectItemP3Gen@") { Controller = this /* Id: */, Id = String.Format("lnkSelectItemP3Gen_{0}", rowIdxSingleSelectResults) /* ParentElement: */, ParentElement = sSRSelectColColumn,  /* HelpText: */ HelpText = __lnkSelectItem_Text_,  /* Title: */ Title = __lnkSelectItem_Text_,  /* Text: */ Text = __lnkSelectItem_Text_ /* OpenInNewWindow: */, OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; }) };
				if (_lnkSelectItem.Text is StringFormatValueWrapper)
				{
					List<Object> @__Arguments_ = new List<Object>();
					StringFormatValueWrapper @__fvw = _lnkSelectItem.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> ___v in @__fvw.Values)
					{
						@__Arguments_.Add(
						
							new Tuple<String, String>(String.Empty,
						    ___v.HasValue ? ___v.Value : String.Empty)
						
							);
					}
					_lnkSelectItem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@__Arguments_); 				
				}
			
				//OnClick Event
				_lnkSelectItem.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "LanguageSearchView" /* ActionName: */, ActionName = "SelectSingle" /* UseAjax: */, UseAjax = true /* BlockForm: */, BlockForm = true /* Method: */, Method = HttpVerbs.Get /* Arguments: */, Arguments = new MVCViewArgumentCollection(new[]{ new MVCViewArgument(){
				// The argument name "elementCode" matches the parameter of SelectSingle(String
				// elementCode). Its value, the row item's Code, is fixed when the row is built,
				// unlike the Search argument, which is read at click time.
				Name = "elementCode", Value = item.Value.Code}})
				});
				// Registers the link under "LanguageSearchView.SelectSingle", which is the key
				// SelectSingle checks for credits.
				GetServiceActionConfiguration(new String[]{"LanguageSearchView.SelectSingle"}, _lnkSelectItem);
			// Returned to the row creator, which places it in the select cell.
			return _lnkSelectItem;
		}
		/// <summary>
		/// Method responsible for initialization of grdSingleSelectResults_lnkLinkChangePagingStyle element.
		/// </summary>
		public virtual void InitializeSingleSelectResultsLinkChangePagingStyleElement()
		{
			if (_grdSingleSelectResultsLnkLinkChangePagingStyle == null)
			{
				var /* Text: */ __grdSingleSelectResultsLnkLinkChangePagingStyle_Text_ = new StringValueWrapper(@"Change paging style");
				// IsVisible is a delegate that always returns true, so the toggle shows whenever
				// it has been built, that is whenever the grid has paginators. Its parent is the
				// grid itself.
				_grdSingleSelectResultsLnkLinkChangePagingStyle = new MVCViewLink("Translator.Core.LanguageSearchView.grdSingleSelectResults_lnkLinkChangePagingStyle") { Controller = this /* Id: */, Id = "grdSingleSelectResults_lnkLinkChangePagingStyle" /* IsVisible: */, IsVisible = new DelegateValueWrapper<bool?>(() => { return true; }) /* ParentElement: */, ParentElement = (MVCViewElement)_grdSingleSelectResults,  /* HelpText: */ HelpText = __grdSingleSelectResultsLnkLinkChangePagingStyle_Text_,  /* Title: */ Title = __grdSingleSelectResultsLnkLinkChangePagingStyle_Text_,  /* Text: */ Text = __grdSingleSelectResultsLnkLinkChangePagingStyle_Text_ /* OpenInNewWindow: */, OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; }) };
				if (_grdSingleSelectResultsLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<Object> @__Arguments_ = new List<Object>();
					StringFormatValueWrapper @__fvw = _grdSingleSelectResultsLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> ___v in @__fvw.Values)
					{
						@__Arguments_.Add(
						
							new Tuple<String, String>(String.Empty,
						    ___v.HasValue ? ___v.Value : String.Empty)
						
							);
					}
					_grdSingleSelectResultsLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@__Arguments_); 				
				}
			
				//OnClick Event
				_grdSingleSelectResultsLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
				ControllerName = "LanguageSearchView" /* ActionName: */, ActionName = "ChangePagingStyle" /* UseAjax: */, UseAjax = true /* BlockForm: */, BlockForm = true /* Method: */, Method = HttpVerbs.Post
				});
				// The click trigger above posts, by Ajax, to an action named "ChangePagingStyle"
				// and blocks the form meanwhile. Both grids' toggles use the same action name and
				// key.
				GetServiceActionConfiguration(new String[]{"LanguageSearchView.ChangePagingStyle"}, _grdSingleSelectResultsLnkLinkChangePagingStyle);


							
			}
		}
		/// <summary>
		/// Method responsible for initialization of frmMainForm_divMultipleSelectResultsSection element.
		/// </summary>
		public virtual void InitializeMainFormMultipleSelectResultsSectionElement()
		{
			if (_frmMainFormDivMultipleSelectResultsSection == null)
			{
				// This is the counterpart of the single-select section: it is visible only while
				// Model.CurrentPerspective equals Multiple. It holds the grid and then the button
				// line with the "Select" button.
				_frmMainFormDivMultipleSelectResultsSection = new MVCViewDiv() { Controller = this /* Id: */, Id = "frmMainForm_divMultipleSelectResultsSection" /* IsVisible: */, IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.CurrentPerspective. Equals(LanguageSearchViewPerspectiveEnum.Multiple); }) /* ParentElement: */, ParentElement = (MVCViewElement)_frmMainForm };
				
				//Child Elements Init
				_frmMainFormDivMultipleSelectResultsSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				//grdMultipleSelectResults.
				InitializeMultipleSelectResultsElement();
				_frmMainFormDivMultipleSelectResultsSection.ChildElements.Add((MVCViewElement)_grdMultipleSelectResults);
				
				//frmMainForm_divMultipleSelectResultsSection_divSelectButton.
				InitializeMainFormMultipleSelectResultsSectionSelectButtonElement();
				// The button line is added after the grid, so "Select" renders below the results.
				_frmMainFormDivMultipleSelectResultsSection.ChildElements.Add((MVCViewElement)_frmMainFormDivMultipleSelectResultsSectionDivSelectButton);
			}
		}
		/// <summary>
		/// Method responsible for initialization of grdMultipleSelectResults element.
		/// </summary>
		public virtual void InitializeMultipleSelectResultsElement()
		{
			if (_grdMultipleSelectResults == null)
			{
				var /* Text: */ __grdMultipleSelectResults_Text_ = new StringValueWrapper(@"");
				// Selection mode is on here (IsSelectable and IsMultiSelection are true). The
				// selection posted by btnSelectGen and by the paging postback comes from this
				// grid.
				_grdMultipleSelectResults = new MVCViewGrid("Translator.Core.LanguageSearchView.grdMultipleSelectResults") { Controller = this /* Id: */, Id = "grdMultipleSelectResults" /* ValueNode: */, ValueNode = () => { return this.Model.Languages; } /* ParentElement: */, ParentElement = (MVCViewElement)_frmMainFormDivMultipleSelectResultsSection,  /* HelpText: */ HelpText = __grdMultipleSelectResults_Text_,  /* Title: */ Title = __grdMultipleSelectResults_Text_ /* TableCssClass: */, TableCssClass = "FenlalioGrid" /* IsSelectable: */, IsSelectable = true /* IsMultiSelection: */, IsMultiSelection = true };

				/// Build Paginator
				if (this.Model.Languages.Value != null)
				{
					// As for the single grid, paginators exist only when Model.Languages has a
					// value. They are sized from the same ChildNodesCount and HasMoreChildNodes.
					MVCViewNumberedPaginatorGrid _grdMultipleSelectResultsPaginator = new MVCViewNumberedPaginatorGrid(this.Model.Languages.Value.ChildNodesCount, this.Model.Languages.Value.HasMoreChildNodes, _grdMultipleSelectResults);
					_grdMultipleSelectResultsPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					_grdMultipleSelectResultsPaginator.PostBackTrigger.AreaName = AREA_NAME;
														
					// Page changes post to MultipleSelectResultsGoToPage. That action also
					// receives the current grid selection and stores it before paging.
					_grdMultipleSelectResultsPaginator.PostBackTrigger.ActionName = "MultipleSelectResultsGoToPage";
					_grdMultipleSelectResultsPaginator.PostBackTrigger.ControllerName = "LanguageSearchView";;
					_grdMultipleSelectResults.Paginators.Add(_grdMultipleSelectResultsPaginator);
				
					MVCViewGradualBindPaginatorGrid _grdMultipleSelectResultsGradualBindPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.Languages.Value.ChildNodesCount, this.Model.Languages.Value.HasMoreChildNodes, _grdMultipleSelectResults);
					_grdMultipleSelectResultsGradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					_grdMultipleSelectResultsGradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
														// The gradual-bind paginator uses the same action as
														// the numbered paginator.
														_grdMultipleSelectResultsGradualBindPaginator.PostBackTrigger.ActionName = "MultipleSelectResultsGoToPage";
					_grdMultipleSelectResultsGradualBindPaginator.PostBackTrigger.ControllerName = "LanguageSearchView";;
					_grdMultipleSelectResults.Paginators.Add(_grdMultipleSelectResultsGradualBindPaginator);

					// As in the single grid, gradual binding is the starting paging style.
					_grdMultipleSelectResults.ActivePaginator = _grdMultipleSelectResultsGradualBindPaginator;

					//change paging style agent
					InitializeMultipleSelectResultsLinkChangePagingStyleElement();
					// This toggle is built by
					// InitializeMultipleSelectResultsLinkChangePagingStyleElement just above.
					_grdMultipleSelectResults.ChangePagingStyleButton = _grdMultipleSelectResultsLnkLinkChangePagingStyle;
				}

				///Header Columns 
				///Header Column 1
				MVCViewGridHeaderColumn _thMSRSelectionCol = new MVCViewGridHeaderColumn("checkHeaderColumn") { Id = "grdMultipleSelectResults_thCheck" /* Text: */, Text = new StringValueWrapper("") /* DisplayOrderBy: */, DisplayOrderBy = false /* Width: */, Width = new Unit("5%")};
				// The checkbox header column, 5% wide with an empty caption, has the id
				// "grdMultipleSelectResults_thCheck". The check cell of every row refers to that
				// id as its HeaderId.
				_grdMultipleSelectResults.HeaderColumns.Add(_thMSRSelectionCol);

				//Header Column 2
				MVCViewGridHeaderColumn _thMSRNameCol = new MVCViewGridHeaderColumn("Translator.Core.LanguageSearchView.tdMSRNameColP2Gen@") { Id = "grdMultipleSelectResults_thMSRNameCol" /* Text: */, Text = new StringValueWrapper("Name") /* DisplayOrderBy: */, DisplayOrderBy = false };
				// The name column header is not sortable (DisplayOrderBy is false).
				_grdMultipleSelectResults.HeaderColumns.Add(_thMSRNameCol);

				///Factory Method For Grid Row Generation
				///						
				MVCViewGridRowCreator<LanguageSearchQueryQueryResultSetModelValueNode> _multipleSelectResultsRowCreator = (rowIdxMultipleSelectResults, item) =>
				{
				// As in the single grid, each row shares the grid's IsVisible wrapper.
				var _grdMultipleSelectResultsRow = new MVCViewGridRow(_grdMultipleSelectResults, rowIdxMultipleSelectResults) { Controller = this /* IsVisible: */ /* Inheritance, IsVisible */, IsVisible = _grdMultipleSelectResults.IsVisible };
				
				///Cells Generation
				var _generatedGrdMultipleSelectResultstdChkRow = new MVCViewGridColumn(_grdMultipleSelectResultsRow) { Id = "grdMultipleSelectResults_tdCheck" /* HeaderId: */, HeaderId = "grdMultipleSelectResults_thCheck" /* CssClass: */, CssClass = "GridSelectionCell" };
				// The check cell uses the "GridSelectionCell" CSS class and holds both the
				// checkbox and the hidden row value.
				_grdMultipleSelectResultsRow.Columns.Add(_generatedGrdMultipleSelectResultstdChkRow);
				///Elements Generation

				
				///Checkbox Generation
				MVCViewCheckBox _chkCheck = new MVCViewCheckBox() { /* Id: */ Id = String.Format("grdMultipleSelectResults_chkCheck_{0}", rowIdxMultipleSelectResults) /* IsVisible: */, IsVisible = BooleanValueWrapper.TRUE /* Name: */, Name = "grdMultipleSelectResults_chkCheck" /* IsChecked: */, IsChecked = this.Model.SelectedItems.HasValue && this.Model.SelectedItems.Value.Any(obj => obj.Value.Equals(item.Value.Code.Value)) };
				// The checkbox built above is ticked when SelectedItems has a value and any of its
				// entries equals this row's Code. For example, SelectedItems holding "en" and "fr"
				// ticks the row whose Code is "fr". Every checkbox shares the name
				// "grdMultipleSelectResults_chkCheck", and ids differ by row index. The controller
				// is set after the object initializer.
				_chkCheck.Controller = this;
				_generatedGrdMultipleSelectResultstdChkRow.Elements.Add(_chkCheck);

				// The hidden field carries the row's Code under the shared name
				// "grdMultipleSelectResults_hdfRowValue". Its id includes the row index. Each
				// check cell therefore holds a checkbox and the code it stands for side by side.
				MVCViewHidden _hdfRowValue = new MVCViewHidden() { /* Id: */ Id = String.Format("grdMultipleSelectResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxMultipleSelectResults) /* Name: */, Name = "grdMultipleSelectResults_hdfRowValue" /* Value: */, Value = item.Value.Code };
				_hdfRowValue.Controller = this;
				// The hidden field is added after the checkbox, in the same check cell.
				_generatedGrdMultipleSelectResultstdChkRow.Elements.Add(_hdfRowValue);

				// The name cell refers to the header id set at the second header column.
				var _generatedGrdMultipleSelectResultstdMSRNameCol = new MVCViewGridColumn(_grdMultipleSelectResultsRow) { Id = "grdMultipleSelectResultstd_thMSRNameCol" /* HeaderId: */, HeaderId = "grdMultipleSelectResults_thMSRNameCol" };
				_grdMultipleSelectResultsRow.Columns.Add(_generatedGrdMultipleSelectResultstdMSRNameCol);
				///Elements Generation
				var _spnMSRName = this.InitializeMSRNameColP2GenMSRNameElement(_generatedGrdMultipleSelectResultstdMSRNameCol, item, rowIdxMultipleSelectResults);

				// The span comes from the virtual InitializeMSRNameColP2GenMSRNameElement, the
				// multi-grid twin of the single-grid span builder.
				_generatedGrdMultipleSelectResultstdMSRNameCol.Elements.Add(_spnMSRName);
				return _grdMultipleSelectResultsRow;
				};
				// Binds this grid's rows to the same Model.Languages node the single grid uses.
				// Both grids therefore always show the same result set.
				_grdMultipleSelectResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<LanguageSearchQueryQueryResultSetModelValueNode, LanguageSearchQueryQueryResultSetModel>(this.Model.Languages, _multipleSelectResultsRowCreator);
				if (this.Model.Languages != null && this.Model.Languages.IsEnabled)
				{
					// This assigns a new NodeId to the same Languages node the single grid named.
					// The multiple section is initialized after the single one in
					// InitializeMainFormElement, so when both run, the node ends up named
					// "grdMultipleSelectResults".
					this.Model.Languages.NodeId = new MVCViewElementNodeIdentifier(this.Model.Languages) { Name = "grdMultipleSelectResults" };
				}
			}
		}
		/// <summary>
		/// Method responsible for initialization of tdMSRNameColP2Gen_spnMSRName element.
		/// </summary>
		public virtual MVCViewSpan InitializeMSRNameColP2GenMSRNameElement(MVCViewElement mSRNameColColumn, LanguageSearchQueryQueryResultSetModelValueNode item, int rowIdxMultipleSelectResults)
		{
			// The row index makes the id unique. For example, row 0 gets
			// "tdMSRNameColP2Gen_spnMSRName_0".
			MVCViewSpan _spnMSRName = new MVCViewSpan() { Controller = this /* Id: */, Id = String.Format("tdMSRNameColP2Gen_spnMSRName_{0}", rowIdxMultipleSelectResults) };
			_spnMSRName.ParentElement = mSRNameColColumn;
			/* Text: */ _spnMSRName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
				// Text is the item's Name wrapper or null. Only a format wrapper gets the
				// data-sentencevalues attribute described for the label.
				if (_spnMSRName.Text is StringFormatValueWrapper)
				{
					List<Object> @__Arguments_ = new List<Object>();
					StringFormatValueWrapper @__fvw = _spnMSRName.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> ___v in @__fvw.Values)
					{
						@__Arguments_.Add(
						
							new Tuple<String, String>(String.Empty,
						    ___v.HasValue ? ___v.Value : String.Empty)
						
							);
					}
					_spnMSRName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@__Arguments_); 				
				}
			// Returned to the row creator for the name cell.
			return _spnMSRName;
		}
		/// <summary>
		/// Method responsible for initialization of grdMultipleSelectResults_lnkLinkChangePagingStyle element.
		/// </summary>
		public virtual void InitializeMultipleSelectResultsLinkChangePagingStyleElement()
		{
			if (_grdMultipleSelectResultsLnkLinkChangePagingStyle == null)
			{
				var /* Text: */ __grdMultipleSelectResultsLnkLinkChangePagingStyle_Text_ = new StringValueWrapper(@"Change paging style");
				// The toggle is always visible once built, is parented to the multiple grid, and
				// does not open a new window.
				_grdMultipleSelectResultsLnkLinkChangePagingStyle = new MVCViewLink("Translator.Core.LanguageSearchView.grdMultipleSelectResults_lnkLinkChangePagingStyle") { Controller = this /* Id: */, Id = "grdMultipleSelectResults_lnkLinkChangePagingStyle" /* IsVisible: */, IsVisible = new DelegateValueWrapper<bool?>(() => { return true; }) /* ParentElement: */, ParentElement = (MVCViewElement)_grdMultipleSelectResults,  /* HelpText: */ HelpText = __grdMultipleSelectResultsLnkLinkChangePagingStyle_Text_,  /* Title: */ Title = __grdMultipleSelectResultsLnkLinkChangePagingStyle_Text_,  /* Text: */ Text = __grdMultipleSelectResultsLnkLinkChangePagingStyle_Text_ /* OpenInNewWindow: */, OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; }) };
				if (_grdMultipleSelectResultsLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<Object> @__Arguments_ = new List<Object>();
					StringFormatValueWrapper @__fvw = _grdMultipleSelectResultsLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> ___v in @__fvw.Values)
					{
						@__Arguments_.Add(
						
							new Tuple<String, String>(String.Empty,
						    ___v.HasValue ? ___v.Value : String.Empty)
						
							);
					}
					_grdMultipleSelectResultsLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@__Arguments_); 				
				}
			
				//OnClick Event
				_grdMultipleSelectResultsLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
				ControllerName = "LanguageSearchView" /* ActionName: */, ActionName = "ChangePagingStyle" /* UseAjax: */, UseAjax = true /* BlockForm: */, BlockForm = true /* Method: */, Method = HttpVerbs.Post
				});
				// Registered under the same "LanguageSearchView.ChangePagingStyle" key as the
				// single grid's toggle.
				GetServiceActionConfiguration(new String[]{"LanguageSearchView.ChangePagingStyle"}, _grdMultipleSelectResultsLnkLinkChangePagingStyle);


							
			}
		}
		/// <summary>
		/// Method responsible for initialization of frmMainForm_divMultipleSelectResultsSection_divSelectButton element.
		/// </summary>
		public virtual void InitializeMainFormMultipleSelectResultsSectionSelectButtonElement()
		{
			if (_frmMainFormDivMultipleSelectResultsSectionDivSelectButton == null)
			{
				// The button line div sits inside the multiple-results section, so it is hidden
				// together with that section outside the Multiple perspective.
				_frmMainFormDivMultipleSelectResultsSectionDivSelectButton = new MVCViewDiv() { Controller = this /* Id: */, Id = "frmMainForm_divMultipleSelectResultsSection_divSelectButton" /* CssClass: */, CssClass = "FenlalioButtonLine" /* ParentElement: */, ParentElement = (MVCViewElement)_frmMainFormDivMultipleSelectResultsSection };
				
				//Child Elements Init
				_frmMainFormDivMultipleSelectResultsSectionDivSelectButton.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				//btnSelectGen.
				InitializeSelectGenElement();
				_frmMainFormDivMultipleSelectResultsSectionDivSelectButton.ChildElements.Add((MVCViewElement) _btnSelectGen);
			}
		}
		/// <summary>
		/// Method responsible for initialization of btnSelectGen element.
		/// </summary>
		public virtual void InitializeSelectGenElement()
		{
			if (_btnSelectGen == null)
			{
				var /* Text: */ __btnSelectGen_Text_ = new StringValueWrapper(@"Select");
				// The button is labelled "Select", and the same wrapper serves as its title and
				// help text.
				_btnSelectGen = new MVCViewButton("Translator.Core.LanguageSearchView.btnSelectGen") { Controller = this /* Id: */, Id = "btnSelectGen" /* ParentElement: */, ParentElement = (MVCViewElement)_frmMainFormDivMultipleSelectResultsSectionDivSelectButton,  /* HelpText: */ HelpText = __btnSelectGen_Text_,  /* Title: */ Title = __btnSelectGen_Text_,  /* Text: */ Text = __btnSelectGen_Text_ };
				if (_btnSelectGen.Text is StringFormatValueWrapper)
				{
					List<Object> @__Arguments_ = new List<Object>();
					StringFormatValueWrapper @__fvw = _btnSelectGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> ___v in @__fvw.Values)
					{
						@__Arguments_.Add(
						
							new Tuple<String, String>(String.Empty,
						    ___v.HasValue ? ___v.Value : String.Empty)
						
							);
					}
					_btnSelectGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@__Arguments_); 				
				}
			
				//OnClick Event
				_btnSelectGen.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
				ControllerName = "LanguageSearchView" /* ActionName: */, ActionName = "SelectMultiple" /* UseAjax: */, UseAjax = true /* BlockForm: */, BlockForm = true /* Method: */, Method = HttpVerbs.Post /* Arguments: */, Arguments = new MVCViewArgumentCollection(new[]{ new MVCViewArgument(){
				// The argument name "grdMultipleSelectResultsSelection" must match the parameter
				// of SelectMultiple. Its value is the grid's selection, located through
				// GetId("grdMultipleSelectResults") with MultiSelection on, and it is sent by Ajax
				// POST.
				Name = "grdMultipleSelectResultsSelection", Value = new MVCViewSelectionArgumentValue(){ GridId = GetId("grdMultipleSelectResults"), MultiSelection = true}}})
				});
				// Uses the same key, "LanguageSearchView.SelectMultiple", that SelectMultiple
				// checks for credits.
				GetServiceActionConfiguration(new String[]{"LanguageSearchView.SelectMultiple"}, _btnSelectGen);


							
			}
		}
		/// <summary>
		/// Method responsible for calling initialization of each element.
		/// </summary>
		public override void InitializeElements()
		{
			//Controller Element
			base.InitializeElements();
			
				// The whole element tree is built from its root. base.InitializeElements runs
				// first, and the model must already be set because several elements read Model
				// while being built.
				InitializeMainFormElement();

			// OnAfterInitializeElements runs only after the full tree exists, so a hook there can
			// reach any element field.
			this.OnAfterInitializeElements();
		}
		#endregion //#Init Elements 

		/// <summary>
		/// Obtains the source text from the sentence code graph for the given parameters.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <param name="element">The element code.</param>
		/// <returns></returns>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
		{
			// Only the key "SearchTitle" is recognized. Any other key, and any key in the Default
			// perspective, returns null. For example, Multiple with "SearchTitle" returns "Select
			// Languages" and, when element is not null, sets its sentence code to
			// "Translator.Core.LanguageSearchView.Multiple_SearchTitle". The sentence code is
			// skipped when element is null.
			IValueWrapper<String> __result = null;
			switch (this.Model.CurrentPerspective)
			{
				case LanguageSearchViewPerspectiveEnum.Single:
					if (key == "SearchTitle")
					{
						__result = new StringValueWrapper(@"Select Language");
						if(element != null) element.SetSentenceCode("Translator.Core.LanguageSearchView.Single_SearchTitle");
					}
					break;
				case LanguageSearchViewPerspectiveEnum.Multiple:
					if (key == "SearchTitle")
					{
						__result = new StringValueWrapper(@"Select Languages");
						if(element != null) element.SetSentenceCode("Translator.Core.LanguageSearchView.Multiple_SearchTitle");
					}
					break;
				case LanguageSearchViewPerspectiveEnum.Default:
					break;
			}
			return __result;
		}

		/// <summary>
		/// Obtains the help text from the sentence code graph for the given parameters.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
		{ 
			// Mirrors the placeholder value switch but returns an empty-text wrapper for
			// "SearchTitle" in Single and Multiple. It returns null for other keys and for
			// Default, and sets no sentence code.
			IValueWrapper<String> __result = null;
			switch (this.Model.CurrentPerspective)
			{
				case LanguageSearchViewPerspectiveEnum.Single:
					if (key == "SearchTitle")
					{
						__result = new StringValueWrapper(@"");
					}
					break;
				case LanguageSearchViewPerspectiveEnum.Multiple:
					if (key == "SearchTitle")
					{
						__result = new StringValueWrapper(@"");
					}
					break;
				case LanguageSearchViewPerspectiveEnum.Default:
					break;
			}
			return __result;
		}

		/// <summary>
		/// Obtains the tooltip text from the sentence code graph for the given parameters.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
		{ 
			// Same shape as the help-text method. The fieldset's Title takes this result.
			IValueWrapper<String> __result = null;
			switch (this.Model.CurrentPerspective)
			{
				case LanguageSearchViewPerspectiveEnum.Single:
					if (key == "SearchTitle")
					{
						__result = new StringValueWrapper(@"");
					}
					break;
				case LanguageSearchViewPerspectiveEnum.Multiple:
					if (key == "SearchTitle")
					{
						__result = new StringValueWrapper(@"");
					}
					break;
				case LanguageSearchViewPerspectiveEnum.Default:
					break;
			}
			return __result;
		}

		/// <summary>
		/// Setting fields to null makes the next InitializeElements rebuild those elements instead
		/// of returning early from their null guards. Without it, values computed once at build
		/// time, such as checkbox states or legends, would stay as they were when first built.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;

			
			_frmMainFormFdsSearchSectionFieldSet = null;

			
			_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = null;

			
			_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = null;

			
			_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = null;

			
			_lblSearchInputTextLabel = null;

			
			_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = null;

			
			_txtSearchInputText = null;

			
			_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = null;

			
			_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = null;

			
			_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = null;

			
			_divMainButtons = null;

			
			_btnCancel = null;

			
			_btnSearch = null;

			
			_frmMainFormDivSingleSelectResultsSection = null;

			
			_frmMainFormDivMultipleSelectResultsSection = null;

			
			_frmMainFormDivMultipleSelectResultsSectionDivSelectButton = null;

			
			_btnSelectGen = null;

		
		}

		/// <summary>
		/// Called by Single and Multiple right after the model is created and
		/// InitializeModelAttributes has run. It is empty here.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Called by Single and Multiple before SetModelDefaultValues. It is empty here.
		/// </summary>
		protected override void InitializeModelAttributes()
		{

		}
		


		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{

		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{

		}

		private void MainFormExtensibleAttributesUpdate()
		{

		}


		/// <summary>
		/// Method responsible for CreateModel.
		/// </summary>
		protected override LanguageSearchViewModel CreateModel()
		{
			// _currentInitAction and _currentPerspective stay null unless a GoToPage action has
			// set them. Those actions assign both fields just before calling InitializeModel, so a
			// model created here afterwards carries the posted perspective.
			return new LanguageSearchViewModel(this._currentInitAction, this._currentPerspective);
		}


		/// <summary>
		/// This entry action opens the page in its single-select form.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Single()
		{
			if(this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				// The init action is Single. The perspective falls back to Single when
				// _currentPerspective is null, which is the case unless a GoToPage action set it.
				// A Single model makes the single-select section visible.
				Model = new LanguageSearchViewModel(LanguageSearchViewInitActionEnum.Single, this._currentPerspective ?? LanguageSearchViewPerspectiveEnum.Single);
				this.AfterModelInstanciation();
			
				// The order here is BeforeModelInstanciation, then model creation, then
				// AfterModelInstanciation, then attribute setup, then default values. The hooks
				// around the model creation see the model before and after it exists.
				InitializeModelAttributes(); //sets extensible attributes
				SetModelDefaultValues(); // AnnotatedModelInstanceInitializer Defaults
			}
			
			// The result starts as an EmptyResult. It stays empty for Ajax requests when credits
			// are lacking or the before-meta-action fails; in those cases only a message is added.
			ActionResult __result = new EmptyResult();
			// The credit key "LanguageSearchView.Single" is the action's own key. Every action in
			// this class follows the pattern "LanguageSearchView." plus its action name.
			if (HasCreditsToPerformAction("LanguageSearchView.Single"))
			{
				if (this.ExecuteBeforeActionMetaAction("Single"))
				{
					__result = SingleInternal();
					// The after-meta-action runs whenever the internal action ran. The credit is
					// recorded only if IsActionSuccesful. The key recorded is ScreenCode +
					// ".LanguageSearchView.Single", that is
					// "Translator.Core.LanguageSearchView.LanguageSearchView.Single".
					this.ExecuteAfterActionMetaAction("Single");
					
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LanguageSearchView.Single", "LanguageSearchView", "Translator");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Single");
					if (!Request.IsAjaxRequest())
					{
						// A non-Ajax request still gets a full page. The elements must be built
						// first, because the view reads the tree from ViewData.
						this.InitializeElements();
						__result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					// Same fallback as above, used when credits are insufficient.
					this.InitializeElements();
					__result = this.View(this.ViewName, this.Model);
				}
			}
			return __result;
		}
		
		protected virtual ActionResult SingleInternal()
		{
			// InitModel loads the model. In this class the load goes through InitModelInternal,
			// which calls the service. If that started a redirect, an EmptyResult is returned so
			// that no view is rendered on top of it.
			this.InitModel();

			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

			// AvoidInitializingElements lets a caller skip building the tree. The view is still
			// returned.
			if (!AvoidInitializingElements)
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}

			return View(this.ViewName, this.Model);
		}

		protected virtual string GetSingleHyperLink()
		{
			// Builds a relative link of the form "Core/LanguageSearchView/Single?Perspective="
			// plus the perspective enum's name. With the Single perspective that gives
			// "Core/LanguageSearchView/Single?Perspective=Single".
			var url = new StringBuilder();
			url.Append("Core/LanguageSearchView/Single");
			url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			return url.ToString();
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Multiple()
		{
			if(this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				// Same as Single but with the Multiple init action and a Multiple perspective
				// fallback, which makes the multiple-select section visible.
				Model = new LanguageSearchViewModel(LanguageSearchViewInitActionEnum.Multiple, this._currentPerspective ?? LanguageSearchViewPerspectiveEnum.Multiple);
				this.AfterModelInstanciation();
			
				InitializeModelAttributes(); //sets extensible attributes
				SetModelDefaultValues(); // AnnotatedModelInstanceInitializer Defaults
			}
			
			ActionResult __result = new EmptyResult();
			// The credit key is "LanguageSearchView.Multiple". The recorded credit key becomes
			// ScreenCode + ".LanguageSearchView.Multiple".
			if (HasCreditsToPerformAction("LanguageSearchView.Multiple"))
			{
				if (this.ExecuteBeforeActionMetaAction("Multiple"))
				{
					__result = MultipleInternal();
					this.ExecuteAfterActionMetaAction("Multiple");
					
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LanguageSearchView.Multiple", "LanguageSearchView", "Translator");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Multiple");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						__result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					__result = this.View(this.ViewName, this.Model);
				}
			}
			return __result;
		}
		
		protected virtual ActionResult MultipleInternal()
		{
			// Follows the same load, redirect and element-building sequence as SingleInternal.
			this.InitModel();

			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

			if (!AvoidInitializingElements)
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}

			return View(this.ViewName, this.Model);
		}

		protected virtual string GetMultipleHyperLink()
		{
			// For example, the Multiple perspective gives
			// "Core/LanguageSearchView/Multiple?Perspective=Multiple".
			var url = new StringBuilder();
			url.Append("Core/LanguageSearchView/Multiple");
			url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			return url.ToString();
		}
		
		
		// Current Page Hyperlink
		protected override string GetHyperLink()
		{
			// The link is chosen by the model's InitAction, not its perspective. It is null when
			// there is no model or the InitAction is neither Single nor Multiple.
			string __actionLink = null;
			if (Model != null)
			{
				if (Model.InitAction == LanguageSearchViewInitActionEnum.Single)
				{
					__actionLink = GetSingleHyperLink();
				}
				else if (Model.InitAction == LanguageSearchViewInitActionEnum.Multiple)
				{
					__actionLink = GetMultipleHyperLink();
				}
			}
			return __actionLink;
		}
		
		// Page Id
		protected override string GetPageId()
		{
			// Maps each perspective to a fixed page id. With no model at all, the Default
			// perspective's id is returned. A perspective outside the three listed returns null.
			string __pageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == LanguageSearchViewPerspectiveEnum.Default)
				{
					__pageId = "18000458";
				}
				else if (Model.CurrentPerspective == LanguageSearchViewPerspectiveEnum.Single)
				{
					__pageId = "18000467";
				}
				else if (Model.CurrentPerspective == LanguageSearchViewPerspectiveEnum.Multiple)
				{
					__pageId = "18000476";
				}
			}
			else // first time
			{
				__pageId = "18000458";
			}
			return __pageId;
		}
		
		// PackageId
		protected override string GetPackageId()
		{
			// Uses the same perspective mapping as GetPageId with a "core." prefix. Unlike
			// GetPageId, a missing model returns null here rather than the Default value.
			string __packageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == LanguageSearchViewPerspectiveEnum.Default)
				{
					__packageId = "core.18000458";
				}
				else if (Model.CurrentPerspective == LanguageSearchViewPerspectiveEnum.Single)
				{
					__packageId = "core.18000467";
				}
				else if (Model.CurrentPerspective == LanguageSearchViewPerspectiveEnum.Multiple)
				{
					__packageId = "core.18000476";
				}
			}
			return __packageId;
		}


		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SelectSingle(String elementCode)
		{
			// The code is stored first, so it is available even when model storage is disabled or
			// the credit check fails.
			this._selectSingleElementCode = elementCode;
			
			if (this.ModelStorageEnabled)
			{
				// When model storage is on, the bound-argument hook runs (it is empty here) and
				// then the context URL is updated. Both happen before the credit check.
				this.ProcessSelectSingleBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult __result = new EmptyResult();
			// The credit check and meta-action flow is the same as in the other actions, under the
			// key "LanguageSearchView.SelectSingle".
			if (HasCreditsToPerformAction("LanguageSearchView.SelectSingle"))
			{
				if (this.ExecuteBeforeActionMetaAction("SelectSingle"))
				{
					__result = SelectSingleInternal();
					this.ExecuteAfterActionMetaAction("SelectSingle");
					
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LanguageSearchView.SelectSingle", "LanguageSearchView", "Translator");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SelectSingle");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						__result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					__result = this.View(this.ViewName, this.Model);
				}
			}
			return __result;
		}
		
		protected virtual ActionResult SelectSingleInternal()
		{
			// Rebuilds the element tree and returns the page view for the current model.
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
		}

		protected virtual void ProcessSelectSingleBoundArguments()
		{
			
		}
		



		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SelectMultiple(string grdMultipleSelectResultsSelection)
		{
			
			if (this.ModelStorageEnabled)
			{
				// The posted selection string is parsed by ParseGridSelection and written into
				// Model.SelectedItems before the credit check. It is written only when model
				// storage is enabled.
				this.ProcessSelectMultipleSelectionArguments(grdMultipleSelectResultsSelection);
				this.UpdateCurrentContextUrl();
			}
			ActionResult __result = new EmptyResult();
			// The credit check runs under the key "LanguageSearchView.SelectMultiple".
			if (HasCreditsToPerformAction("LanguageSearchView.SelectMultiple"))
			{
				if (this.ExecuteBeforeActionMetaAction("SelectMultiple"))
				{
					__result = SelectMultipleInternal();
					this.ExecuteAfterActionMetaAction("SelectMultiple");
					
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LanguageSearchView.SelectMultiple", "LanguageSearchView", "Translator");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SelectMultiple");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						__result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					__result = this.View(this.ViewName, this.Model);
				}
			}
			return __result;
		}
		
		protected virtual ActionResult SelectMultipleInternal()
		{
			// Rebuilds the tree, so the checkboxes' IsChecked values are recomputed from the
			// SelectedItems just stored.
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
		}

		protected virtual void ProcessSelectMultipleSelectionArguments(string grdMultipleSelectResultsSelection)
		{
			// Replaces the model's SelectedItems with the parsed grid selection. The checkboxes'
			// IsChecked test reads this same node on the next row build.
			this.Model.SelectedItems.SetValueFromSelectionList(ParseGridSelection(grdMultipleSelectResultsSelection));
		}




		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Search(String inputText)
		{
			// The raw text is stored before any check. With model storage on, the empty
			// bound-argument hook runs and then the context URL is updated.
			this._searchInputText = inputText;
			
			if (this.ModelStorageEnabled)
			{
				this.ProcessSearchBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult __result = new EmptyResult();
			// The credit check runs under the key "LanguageSearchView.Search".
			if (HasCreditsToPerformAction("LanguageSearchView.Search"))
			{
				if (this.ExecuteBeforeActionMetaAction("Search"))
				{
					__result = SearchInternal();
					this.ExecuteAfterActionMetaAction("Search");
					
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LanguageSearchView.Search", "LanguageSearchView", "Translator");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Search");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						__result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					__result = this.View(this.ViewName, this.Model);
				}
			}
			return __result;
		}
		
		protected virtual ActionResult SearchInternal()
		{
			// Rebuilds the elements and returns the view for the current model.
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
		}

		protected virtual void ProcessSearchBoundArguments()
		{
			
		}
		




		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
		{
			
			// Cancel builds no model and does no argument processing. When permitted it returns
			// CloseModal(). An Ajax request that is refused gets an EmptyResult.
			ActionResult __result = new EmptyResult();
			if (HasCreditsToPerformAction("LanguageSearchView.Cancel"))
			{
				if (this.ExecuteBeforeActionMetaAction("Cancel"))
				{
					__result = CancelInternal();
					this.ExecuteAfterActionMetaAction("Cancel");
					
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LanguageSearchView.Cancel", "LanguageSearchView", "Translator");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Cancel");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						__result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					__result = this.View(this.ViewName, this.Model);
				}
			}
			return __result;
		}
		
		protected virtual ActionResult CancelInternal()
		{
			// CloseModal comes from the base class.
			return CloseModal();
		}




		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SingleSelectResultsGoToPage(int startIdx, int endIdx, int pageNumber, LanguageSearchViewPerspectiveEnum? currentPerspective, LanguageSearchViewInitActionEnum? currentInitAction)
		{

			// This runs only when model storage is off and no model exists. In that case the model
			// is rebuilt from the posted perspective and init action. For example, a posted Single
			// perspective gives a Single model, so the single-select section stays visible after
			// paging.
			if(!this.ModelStorageEnabled && (this.Model == null))
			{
				_currentPerspective = currentPerspective;
				_currentInitAction = currentInitAction;
				// Setting AvoidCallingInitTransaction makes InitModelInternal skip the service
				// call during this rebuild.
				AvoidCallingInitTransaction = true;
				InitializeModel(false, null, null, null);
			}

			// The three index values are passed through unchanged to the derived class's paging
			// logic.
			return SingleSelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		/// <summary>
		/// Derived controllers must supply this paging implementation. It is what the paginators'
		/// postbacks reach.
		/// </summary>
		protected abstract ActionResult SingleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber);
		


		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SingleSelectResultsOrderBy(String columnId, String sort)
		{

			// The argument pair is passed straight to the internal method.
			return SingleSelectResultsOrderByInternal(columnId, sort);
		}

		
		/// <summary>
		/// By default this returns an EmptyResult. The header columns here set DisplayOrderBy to
		/// false, so they offer no sort control.
		/// </summary>
		protected virtual ActionResult SingleSelectResultsOrderByInternal(String columnId, String sort)
		{
			return new EmptyResult();
		}
		


		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult MultipleSelectResultsGoToPage(int startIdx, int endIdx, int pageNumber, LanguageSearchViewPerspectiveEnum? currentPerspective, LanguageSearchViewInitActionEnum? currentInitAction, string grdMultipleSelectResultsSelection)
		{
			// The same rebuild happens as for the single-select grid, before the selection below
			// reads this.Model.
			if(!this.ModelStorageEnabled && (this.Model == null))
			{
				_currentPerspective = currentPerspective;
				_currentInitAction = currentInitAction;
				AvoidCallingInitTransaction = true;
				InitializeModel(false, null, null, null);
			}
			// The selection posted with the page request is written into SelectedItems before the
			// page changes, so ticks made on the current page are kept when the grid re-renders
			// another page.
			this.Model.SelectedItems.SetValueFromSelectionList(ParseGridSelection(grdMultipleSelectResultsSelection));

			// The three index values are passed to the derived class after the selection has been
			// saved.
			return MultipleSelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		/// <summary>
		/// Derived controllers must implement this paging step for the multiple grid.
		/// </summary>
		protected abstract ActionResult MultipleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber);
		


		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult MultipleSelectResultsOrderBy(String columnId, String sort, string grdMultipleSelectResultsSelection)
		{

			// The selection string is handed through to the internal method unchanged.
			return MultipleSelectResultsOrderByInternal(columnId, sort, grdMultipleSelectResultsSelection);
		}

		
		/// <summary>
		/// By default this returns an EmptyResult, like the single grid's order-by.
		/// </summary>
		protected virtual ActionResult MultipleSelectResultsOrderByInternal(String columnId, String sort, string grdMultipleSelectResultsSelection)
		{
			return new EmptyResult();
		}
		


		protected override void InitModelInternal()
		{
			// Skipped when AvoidCallingInitTransaction is set, as during a GoToPage rebuild. In
			// that case the model keeps whatever CreateModel gave it.
			if (!AvoidCallingInitTransaction)
			{
				InitLanguageSearchViewModelResponseMessage ___respMsg = null;
				// The using block disposes the service client once the call returns. The response
				// message is kept and read afterwards.
				using (CoreServiceClient __serviceClient = new CoreServiceClient())
				{
					// The request is created with the current user context.
					// FillInitModelRequestMessage can then add fields before the call; it is empty
					// here.
					InitLanguageSearchViewModelRequestMessage __reqMsg = new InitLanguageSearchViewModelRequestMessage(CurrentUserContext);
					
					FillInitModelRequestMessage(__reqMsg);
					
					___respMsg = __serviceClient.InitLanguageSearchViewModel(__reqMsg);
				}
			
				// FillModel, including its OnAfterFillModel hook, runs before the page name is
				// set. A hook therefore does not yet see the new CurrentPageName.
				FillModel(___respMsg);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "LanguageSearchView"));
			}
		}
		
		protected virtual void FillModel(InitLanguageSearchViewModelResponseMessage resp)
		{			
			// Languages is replaced only when the response holds at least one item. A null or
			// empty list leaves the existing value as it is, and a null Languages value means the
			// grids get no paginators. OriginalValue is set to the same transformed value.
			if(resp.Languages != null && resp.Languages.Count > 0)
			{ 
				this.Model.Languages.Value = CoreModelsAdapter.Transform(this.Model.Languages.Value, resp.Languages);
				this.Model.Languages.OriginalValue = this.Model.Languages.Value;
			}

			if(resp.SelectedItem != null)
			{
				// The selected item is taken from the response only when it is non-null.
				this.Model.SelectedItem.Value = resp.SelectedItem;
				this.Model.SelectedItem.OriginalValue = this.Model.SelectedItem.Value;
			}
			

			if(resp.SelectedItems != null && resp.SelectedItems.Count > 0)
			{ 
				// SelectedItems is replaced with a fresh node only when the response lists at
				// least one code. Each code then becomes a StringValueNode, and the checkboxes'
				// IsChecked test compares against those nodes.
				this.Model.SelectedItems.Value = new NodeBase<StringValueNode>();
				this.Model.SelectedItems.OriginalValue = this.Model.SelectedItems.Value;
				
				foreach(string ___item in resp.SelectedItems.Items)
				{ 
					this.Model.SelectedItems.Value.AddChildNode(new StringValueNode(___item));
				}
			}

			// This and the paging fields below follow one rule: a null response value leaves the
			// model's current value and OriginalValue as they were.
			if(resp.SearchInputText != null)
			{
				this.Model.SearchInputText.Value = resp.SearchInputText;
				this.Model.SearchInputText.OriginalValue = this.Model.SearchInputText.Value;
			}

			if (resp.StartIndex != null)
			{
				// The start index from the response is stored as both the value and the original
				// value.
				this.Model.StartIndex.Value = resp.StartIndex;
				this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
			}
			

			if (resp.EndIndex != null)
			{
				this.Model.EndIndex.Value = resp.EndIndex;
				this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
			}
			

			if (resp.PageNumber != null)
			{
				this.Model.PageNumber.Value = resp.PageNumber;
				this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
			}
			

			if(resp.CurrentPagingStyle != null)
			{
				// The paging style from the response is copied only when it is present.
				this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
			}

			


			// Runs last, after every field has been copied, so the hook sees the fully filled
			// model.
			this.OnAfterFillModel();
		}
		
		/// <summary>
		/// Called just before the service request is sent. It is empty here.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitLanguageSearchViewModelRequestMessage req)
		{
		
		}

	}
}

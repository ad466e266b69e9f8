/*
 * Serves a query-builder screen where a user picks the columns of a query. The abstract MVC
 * controller lazily builds a nested view-element tree: a form and table holding a title, two flat
 * trees for available and selected columns, and Cancel and Save buttons. It publishes the form to
 * the view through ViewData. The GET actions Select, AddColumn and RemoveSelectPath and the
 * SaveColumns post all run one pipeline: a credit check, the before meta-action, a virtual
 * *Internal method, the after meta-action, then a credit view record on success. InitModelInternal
 * fills the model from the query-builder service.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated
{
    /// <summary>
    /// Abstract base for the column-select screen, bound to QueryBuilderColumnSelectModel through
    /// the generic controller base. Element fields start null and are built on demand. Derived
    /// classes change the layout or behaviour by overriding the virtual Initialize*, *Internal,
    /// Process*BoundArguments and OnAfter* members rather than editing the pipeline methods.
    /// </summary>
    public abstract class QueryBuilderColumnSelectControllerGenerated :

		AlneDexMVCControllerBase<QueryBuilderColumnSelectModel>
    {
		private const string AREA_NAME = "Querybuilder";
		private const string CONTROLLER_NAME = "QueryBuilderColumnSelect";
		private const string VIEW_NAME = "QueryBuilderColumnSelect";

		public override string ReleaseName
		{
			get { return "CommonLibrary"; }
		}
		public override string AreaName
		{
			get { return AREA_NAME; }
		}
		public override string ControllerName
		{
			get { return "QueryBuilderColumnSelect"; }
		}
		public override string ViewName
		{
			get { return "QueryBuilderColumnSelect"; }
		}
		/// <summary>
		/// Also used as the prefix of every credit view key written below, e.g. SaveColumns records
		/// "CommonLibrary.Querybuilder.QueryBuilderColumnSelect.QueryBuilderColumnSelect.SaveColumns".
		/// </summary>
		public override string ScreenCode
		{
			get { return "CommonLibrary.Querybuilder.QueryBuilderColumnSelect"; }
		}
		
		/// <summary>
		/// Backing list for BreadCrumbAvailabledScreenCodes, created on first request and then
		/// reused for the lifetime of this controller instance.
		/// </summary>
		private List<string> availableScreenCodes;
		
		/// <summary>
		/// Returns the same list instance on every call, so entries a caller adds stay visible to
		/// later callers. The list starts empty.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}
		
		/// <summary>
		/// Perspective passed into the model. CreateModel hands it over as is, while Select
		/// converts a null value to the enum member with value 0.
		/// </summary>
		private QueryBuilderColumnSelectPerspectiveEnum? _currentPerspective = null;
		
		/// <summary>
		/// View-element fields for the whole screen, one per node of the tree. Each stays null
		/// until its Initialize* method runs, and CleanElements sets all of them back to null.
		/// </summary>
		protected MVCViewForm _frmMainForm = null;
		protected MVCViewTable _frmMainFormTblMainTable = null;
		protected MVCViewTableRow _frmMainFormTblMainTableTrTitleRow = null;
		protected MVCViewTableCell _frmMainFormTblMainTableTrTitleRowTdTitleCell = null;
		protected MVCViewLabel _lblSelectColumnsGen = null;
		protected MVCViewTableRow _frmMainFormTblMainTableTrQueryColumnsSelectionRow = null;
		protected MVCViewTableCell _frmMainFormTblMainTableTrQueryColumnsSelectionRowTdQueryColumnsSelectionCell = null;
		protected MVCViewDiv _divQueryColumnsSelectionDiv = null;
		protected MVCViewFlatTree _fltQueryColumnsSelectionFlatTree = null;
		protected MVCViewTableRow _trSelectedColumnsRow = null;
		protected MVCViewTableCell _trSelectedColumnsRowTdSelectedColumnsCell = null;
		protected MVCViewFieldSet _fdsSelectedColumnsArea = null;
		protected MVCViewDiv _divQueryColumnsSelectedDiv = null;
		protected MVCViewFlatTree _fltSelectedColumnsFlatTree = null;
		protected MVCViewTableRow _frmMainFormTblMainTableTrButtonsRow = null;
		protected MVCViewTableCell _frmMainFormTblMainTableTrButtonsRowTdButtonRowCell = null;
		protected MVCViewDiv _frmMainFormTblMainTableTrButtonsRowTdButtonRowCellDivButtonsDiv = null;
		protected MVCViewButton _btnCancelButton = null;
		protected MVCViewButton _btnSaveColumnsButton = null;

		/// <summary>
		/// Root of the lazy build. The form is assigned to its field before the table is
		/// initialized, because the table reads _frmMainForm as its ParentElement.
		/// ViewData["frmMainForm"] is only written when the form is first created, so a second call
		/// changes nothing until CleanElements clears the field.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm" };
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		/// <summary>
		/// Builds the table and adds its four rows in display order: title, column selection,
		/// selected columns, buttons. The order of the Add calls is the order the rows appear in.
		/// Each row initializer runs after the table field is set, so its ParentElement is not
		/// null.
		/// </summary>
		public virtual void InitializeMainFormMainTableElement()
		{
			if (_frmMainFormTblMainTable == null)
			{
				// Spans the full width of its container and uses the "Form" CSS class.
				_frmMainFormTblMainTable = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblMainTable", CssClass = "Form", Width=new System.Web.UI.WebControls.Unit("100%"), ParentElement = _frmMainForm };
				_frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement >();
				InitializeMainFormMainTableTitleRowElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrTitleRow);
				InitializeMainFormMainTableQueryColumnsSelectionRowElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrQueryColumnsSelectionRow);
				InitializeSelectedColumnsRowElement();
				_frmMainFormTblMainTable.ChildElements.Add(_trSelectedColumnsRow);
				InitializeMainFormMainTableButtonsRowElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrButtonsRow);
			}
		}
		
		/// <summary>
		/// Same pattern as every Initialize* method here: create the node only when its field is
		/// null, assign the field, then build and attach children. Calling it again returns without
		/// rebuilding.
		/// </summary>
		public virtual void InitializeMainFormMainTableTitleRowElement()
		{
			if (_frmMainFormTblMainTableTrTitleRow == null)
			{
				_frmMainFormTblMainTableTrTitleRow = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblMainTable_trTitleRow", ParentElement = _frmMainFormTblMainTable };
				_frmMainFormTblMainTableTrTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableTitleRowTitleCellElement();
				_frmMainFormTblMainTableTrTitleRow.Cells.Add(_frmMainFormTblMainTableTrTitleRowTdTitleCell);
			}
		}
		
		public virtual void InitializeMainFormMainTableTitleRowTitleCellElement()
		{
			if (_frmMainFormTblMainTableTrTitleRowTdTitleCell == null)
			{
				_frmMainFormTblMainTableTrTitleRowTdTitleCell = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblMainTable_trTitleRow_tdTitleCell", CssClass = "PageTitle", ParentElement = _frmMainFormTblMainTableTrTitleRow };
				_frmMainFormTblMainTableTrTitleRowTdTitleCell.ChildElements = new MVCViewElementCollection<MVCViewElement >();
				InitializeSelectColumnsGenElement();
				_frmMainFormTblMainTableTrTitleRowTdTitleCell.ChildElements.Add(_lblSelectColumnsGen);
			}
		}
		
		/// <summary>
		/// Builds the page title label from a fixed "Select Columns" wrapper that is shared as
		/// text, title and help text. The string passed to the constructor is the label's
		/// screen-element code.
		/// </summary>
		public virtual void InitializeSelectColumnsGenElement()
		{
			if (_lblSelectColumnsGen == null)
			{
				IValueWrapper<string> strSelectColumnsGen = new StringValueWrapper ("Select Columns");
				_lblSelectColumnsGen = new MVCViewLabel("CommonLibrary.Querybuilder.QueryBuilderColumnSelect.lblSelectColumnsGen") { Controller = this, Id = "lblSelectColumnsGen", ParentElement = _frmMainFormTblMainTableTrTitleRowTdTitleCell, HelpText = strSelectColumnsGen, Title = strSelectColumnsGen, Text = strSelectColumnsGen };
				// Only when the label's Text turns out to be a StringFormatValueWrapper: each
				// format value becomes an object with an empty idSentence and its value, or an
				// empty string when it has none. The list is serialized into the
				// data-sentencevalues HTML attribute for client-side use.
				if (_lblSelectColumnsGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = _lblSelectColumnsGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new { idSentence = "", finalSentence = (sentenceValue.HasValue ? sentenceValue.Value : String.Empty) });
					}
					_lblSelectColumnsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		public virtual void InitializeMainFormMainTableQueryColumnsSelectionRowElement()
		{
			if (_frmMainFormTblMainTableTrQueryColumnsSelectionRow == null)
			{
				_frmMainFormTblMainTableTrQueryColumnsSelectionRow = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblMainTable_trQueryColumnsSelectionRow", ParentElement = _frmMainFormTblMainTable };
				_frmMainFormTblMainTableTrQueryColumnsSelectionRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableQueryColumnsSelectionRowQueryColumnsSelectionCellElement();
				_frmMainFormTblMainTableTrQueryColumnsSelectionRow.Cells.Add(_frmMainFormTblMainTableTrQueryColumnsSelectionRowTdQueryColumnsSelectionCell);
			}
		}
		
		public virtual void InitializeMainFormMainTableQueryColumnsSelectionRowQueryColumnsSelectionCellElement()
		{
			if (_frmMainFormTblMainTableTrQueryColumnsSelectionRowTdQueryColumnsSelectionCell == null)
			{
				_frmMainFormTblMainTableTrQueryColumnsSelectionRowTdQueryColumnsSelectionCell = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblMainTable_trQueryColumnsSelectionRow_tdQueryColumnsSelectionCell", ParentElement = _frmMainFormTblMainTableTrQueryColumnsSelectionRow };
				_frmMainFormTblMainTableTrQueryColumnsSelectionRowTdQueryColumnsSelectionCell.ChildElements = new MVCViewElementCollection<MVCViewElement >();
				InitializeQueryColumnsSelectionDivElement();
				_frmMainFormTblMainTableTrQueryColumnsSelectionRowTdQueryColumnsSelectionCell.ChildElements.Add(_divQueryColumnsSelectionDiv);
			}
		}
		
		/// <summary>
		/// Wraps the available-columns tree in a div with the "ScrollableFlatTree" class, which
		/// puts it in a scrollable container.
		/// </summary>
		public virtual void InitializeQueryColumnsSelectionDivElement()
		{
			if (_divQueryColumnsSelectionDiv == null)
			{
				_divQueryColumnsSelectionDiv = new MVCViewDiv() { Controller = this, Id = "divQueryColumnsSelectionDiv", CssClass = "ScrollableFlatTree", ParentElement = _frmMainFormTblMainTableTrQueryColumnsSelectionRowTdQueryColumnsSelectionCell };
				_divQueryColumnsSelectionDiv.ChildElements = new MVCViewElementCollection<MVCViewElement >();
				InitializeQueryColumnsSelectionFlatTreeElement();
				_divQueryColumnsSelectionDiv.ChildElements.Add(_fltQueryColumnsSelectionFlatTree);
			}
		}
		
		/// <summary>
		/// Creates the flat tree of columns the user can pick from. It does not fill it. Nodes are
		/// expected to come from an override of
		/// OnAfterQueryColumnsSelectionFlatTreeElementHasInitialized, which runs once, right after
		/// creation.
		/// </summary>
		public virtual void InitializeQueryColumnsSelectionFlatTreeElement()
		{
			if (_fltQueryColumnsSelectionFlatTree == null)
			{
				_fltQueryColumnsSelectionFlatTree = new MVCViewFlatTree() { Controller = this, Id = "fltQueryColumnsSelectionFlatTree", ParentElement = _divQueryColumnsSelectionDiv };
				OnAfterQueryColumnsSelectionFlatTreeElementHasInitialized(_fltQueryColumnsSelectionFlatTree);
			}
		}
		
		public virtual void InitializeSelectedColumnsRowElement()
		{
			if (_trSelectedColumnsRow == null)
			{
				_trSelectedColumnsRow = new MVCViewTableRow() { Controller = this, Id = "trSelectedColumnsRow", ParentElement = _frmMainFormTblMainTable };
				_trSelectedColumnsRow.Cells = new MVCViewTableCellCollection();
				InitializeSelectedColumnsRowSelectedColumnsCellElement();
				_trSelectedColumnsRow.Cells.Add(_trSelectedColumnsRowTdSelectedColumnsCell);
			}
		}
		
		public virtual void InitializeSelectedColumnsRowSelectedColumnsCellElement()
		{
			if (_trSelectedColumnsRowTdSelectedColumnsCell == null)
			{
				_trSelectedColumnsRowTdSelectedColumnsCell = new MVCViewTableCell() { Controller = this, Id = "trSelectedColumnsRow_tdSelectedColumnsCell", ParentElement = _trSelectedColumnsRow };
				_trSelectedColumnsRowTdSelectedColumnsCell.ChildElements = new MVCViewElementCollection<MVCViewElement >();
				InitializeSelectedColumnsAreaElement();
				_trSelectedColumnsRowTdSelectedColumnsCell.ChildElements.Add(_fdsSelectedColumnsArea);
			}
		}
		
		/// <summary>
		/// Groups the selected-columns tree inside a fieldset whose legend, title and help text
		/// share one "Selected Columns" wrapper. SentenceCode gives the help text its own code,
		/// separate from the element code passed to the constructor.
		/// </summary>
		public virtual void InitializeSelectedColumnsAreaElement()
		{
			if (_fdsSelectedColumnsArea == null)
			{
				IValueWrapper<string> strSelectedColumnsArea = new StringValueWrapper ("Selected Columns");
				// Width is 99% rather than 100%, while the outer table is 100% wide.
				_fdsSelectedColumnsArea = new MVCViewFieldSet("CommonLibrary.Querybuilder.QueryBuilderColumnSelect.fdsSelectedColumnsArea") { Controller = this, Id = "fdsSelectedColumnsArea", Width=new System.Web.UI.WebControls.Unit("99%"), ParentElement = _trSelectedColumnsRowTdSelectedColumnsCell, HelpText = strSelectedColumnsArea, Title = strSelectedColumnsArea, Legend = strSelectedColumnsArea, SentenceCode = "CommonLibrary.Querybuilder.QueryBuilderColumnSelect.fdsSelectedColumnsArea.ScreenElementHelpText" };
				_fdsSelectedColumnsArea.ChildElements = new MVCViewElementCollection<MVCViewElement >();
				InitializeQueryColumnsSelectedDivElement();
				_fdsSelectedColumnsArea.ChildElements.Add(_divQueryColumnsSelectedDiv);
			}
		}
		
		public virtual void InitializeQueryColumnsSelectedDivElement()
		{
			if (_divQueryColumnsSelectedDiv == null)
			{
				// The selected-columns tree uses "ShortScrollableFlatTree", a different CSS class
				// from the available-columns div.
				_divQueryColumnsSelectedDiv = new MVCViewDiv() { Controller = this, Id = "divQueryColumnsSelectedDiv", CssClass = "ShortScrollableFlatTree", ParentElement = _fdsSelectedColumnsArea };
				_divQueryColumnsSelectedDiv.ChildElements = new MVCViewElementCollection<MVCViewElement >();
				InitializeSelectedColumnsFlatTreeElement();
				_divQueryColumnsSelectedDiv.ChildElements.Add(_fltSelectedColumnsFlatTree);
			}
		}
		
		/// <summary>
		/// Creates the tree of already-selected columns and hands it to
		/// OnAfterSelectedColumnsFlatTreeElementHasInitialized, the override point for filling it.
		/// </summary>
		public virtual void InitializeSelectedColumnsFlatTreeElement()
		{
			if (_fltSelectedColumnsFlatTree == null)
			{
				_fltSelectedColumnsFlatTree = new MVCViewFlatTree() { Controller = this, Id = "fltSelectedColumnsFlatTree", ParentElement = _divQueryColumnsSelectedDiv };
				OnAfterSelectedColumnsFlatTreeElementHasInitialized(_fltSelectedColumnsFlatTree);
			}
		}
		
		public virtual void InitializeMainFormMainTableButtonsRowElement()
		{
			if (_frmMainFormTblMainTableTrButtonsRow == null)
			{
				_frmMainFormTblMainTableTrButtonsRow = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblMainTable_trButtonsRow", ParentElement = _frmMainFormTblMainTable };
				_frmMainFormTblMainTableTrButtonsRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableButtonsRowButtonRowCellElement();
				_frmMainFormTblMainTableTrButtonsRow.Cells.Add(_frmMainFormTblMainTableTrButtonsRowTdButtonRowCell);
			}
		}
		
		public virtual void InitializeMainFormMainTableButtonsRowButtonRowCellElement()
		{
			if (_frmMainFormTblMainTableTrButtonsRowTdButtonRowCell == null)
			{
				// A 1% cell width keeps the button cell as narrow as its content allows.
				_frmMainFormTblMainTableTrButtonsRowTdButtonRowCell = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblMainTable_trButtonsRow_tdButtonRowCell", Width=new System.Web.UI.WebControls.Unit("1%"), ParentElement = _frmMainFormTblMainTableTrButtonsRow };
				_frmMainFormTblMainTableTrButtonsRowTdButtonRowCell.ChildElements = new MVCViewElementCollection<MVCViewElement >();
				InitializeMainFormMainTableButtonsRowButtonRowCellButtonsDivElement();
				_frmMainFormTblMainTableTrButtonsRowTdButtonRowCell.ChildElements.Add(_frmMainFormTblMainTableTrButtonsRowTdButtonRowCellDivButtonsDiv);
			}
		}
		
		/// <summary>
		/// Cancel is added before Save, so it renders first in the "FenlalioButtonLine" div.
		/// </summary>
		public virtual void InitializeMainFormMainTableButtonsRowButtonRowCellButtonsDivElement()
		{
			if (_frmMainFormTblMainTableTrButtonsRowTdButtonRowCellDivButtonsDiv == null)
			{
				_frmMainFormTblMainTableTrButtonsRowTdButtonRowCellDivButtonsDiv = new MVCViewDiv() { Controller = this, Id = "frmMainForm_tblMainTable_trButtonsRow_tdButtonRowCell_divButtonsDiv", CssClass = "FenlalioButtonLine", ParentElement = _frmMainFormTblMainTableTrButtonsRowTdButtonRowCell };
				_frmMainFormTblMainTableTrButtonsRowTdButtonRowCellDivButtonsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement >();
				InitializeCancelButtonElement();
				_frmMainFormTblMainTableTrButtonsRowTdButtonRowCellDivButtonsDiv.ChildElements.Add(_btnCancelButton);
				InitializeSaveColumnsButtonElement();
				_frmMainFormTblMainTableTrButtonsRowTdButtonRowCellDivButtonsDiv.ChildElements.Add(_btnSaveColumnsButton);
			}
		}
		
		/// <summary>
		/// Cancel only calls the client-side JavaScript method CloseModalSupportView on click. It
		/// starts no server action, so nothing the user changed is posted.
		/// </summary>
		public virtual void InitializeCancelButtonElement()
		{
			if (_btnCancelButton == null)
			{
				IValueWrapper<string> strCancel = new StringValueWrapper ("Cancel");
				_btnCancelButton = new MVCViewButton("CommonLibrary.Querybuilder.QueryBuilderColumnSelect.btnCancelButton") { Controller = this, Id = "btnCancelButton", ParentElement = _frmMainFormTblMainTableTrButtonsRowTdButtonRowCellDivButtonsDiv, HelpText = strCancel, Title = strCancel, Text = strCancel, OnClick = {
						new MVCViewElementJavascriptMethodCallTrigger
						{
							MethodName = "CloseModalSupportView"
						}
					}
				};
				if (_btnCancelButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = _btnCancelButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new { idSentence = "", finalSentence = (sentenceValue.HasValue ? sentenceValue.Value : String.Empty) });
					}
					_btnCancelButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Save posts the form by AJAX to the SaveColumns action of this controller.
		/// BypassFormSubmit is false, so the form data is submitted and reaches SaveColumns as
		/// frmData, and the form is blocked during the request.
		/// </summary>
		public virtual void InitializeSaveColumnsButtonElement()
		{
			if (_btnSaveColumnsButton == null)
			{
				IValueWrapper<string> strSaveColumns = new StringValueWrapper ("Save Columns");
				_btnSaveColumnsButton = new MVCViewButton("CommonLibrary.Querybuilder.QueryBuilderColumnSelect.btnSaveColumnsButton") { Controller = this, Id = "btnSaveColumnsButton", CssClass = "btn btn-sm btn-main", ParentElement = _frmMainFormTblMainTableTrButtonsRowTdButtonRowCellDivButtonsDiv, HelpText = strSaveColumns, Title = strSaveColumns, Text = strSaveColumns, OnClick = {
						new MVCViewElementPostBackTrigger
						{
							AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SaveColumns", UseAjax = true, BlockForm = true
						}
					}
				};
				if (_btnSaveColumnsButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = _btnSaveColumnsButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new { idSentence = "", finalSentence = (sentenceValue.HasValue ? sentenceValue.Value : String.Empty) });
					}
					_btnSaveColumnsButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Passes the same action key that SaveColumns checks with
				// HasCreditsToPerformAction, tying the button's configuration to that server
				// action.
				GetServiceActionConfiguration(new string[] { "QueryBuilderColumnSelect.SaveColumns" }, _btnSaveColumnsButton);
			}
		}

        /// <summary>
        /// Base elements are set up first and the form tree second. OnAfterInitializeElements runs
        /// last, so an override there can reach every element field.
        /// </summary>
        public override void InitializeElements()
        {
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
        }

		/// <summary>
		/// Empty extension point, called once per tree instance, right after the available-columns
		/// tree is created and before it is attached to its div.
		/// </summary>
		protected virtual void OnAfterQueryColumnsSelectionFlatTreeElementHasInitialized(MVCViewFlatTree element)
		{
		}
		/// <summary>
		/// Empty extension point for the selected-columns tree, called at the same stage as the one
		/// above.
		/// </summary>
		protected virtual void OnAfterSelectedColumnsFlatTreeElementHasInitialized(MVCViewFlatTree element)
		{
		}
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> returnValue = null;
			QueryBuilderColumnSelectPerspectiveEnum currentPerspective = Model.CurrentPerspective;
			return returnValue;
		}
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> returnValue = null;
			QueryBuilderColumnSelectPerspectiveEnum currentPerspective = Model.CurrentPerspective;
			return returnValue;
		}
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> returnValue = null;
			QueryBuilderColumnSelectPerspectiveEnum currentPerspective = Model.CurrentPerspective;
			return returnValue;
		}

		/// <summary>
		/// Sets every element field back to null so the next InitializeElements call rebuilds the
		/// whole tree and stores a new form in ViewData. Any element added to these fields must
		/// also be cleared here, or a stale node would be reused under a new parent.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblMainTable = null;
			_frmMainFormTblMainTableTrTitleRow = null;
			_frmMainFormTblMainTableTrTitleRowTdTitleCell = null;
			_lblSelectColumnsGen = null;
			_frmMainFormTblMainTableTrQueryColumnsSelectionRow = null;
			_frmMainFormTblMainTableTrQueryColumnsSelectionRowTdQueryColumnsSelectionCell = null;
			_divQueryColumnsSelectionDiv = null;
			_fltQueryColumnsSelectionFlatTree = null;
			_trSelectedColumnsRow = null;
			_trSelectedColumnsRowTdSelectedColumnsCell = null;
			_fdsSelectedColumnsArea = null;
			_divQueryColumnsSelectedDiv = null;
			_fltSelectedColumnsFlatTree = null;
			_frmMainFormTblMainTableTrButtonsRow = null;
			_frmMainFormTblMainTableTrButtonsRowTdButtonRowCell = null;
			_frmMainFormTblMainTableTrButtonsRowTdButtonRowCellDivButtonsDiv = null;
			_btnCancelButton = null;
			_btnSaveColumnsButton = null;
		}

        #region - ShowForm -

        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
        }
        #endregion - ShowForm -

        #region - SaveColumns -


        /// <summary>
        /// Target of the Save button. Model setup and form binding run before the credit check, so
        /// frmData is applied to the model even when the action is refused. On refusal of either
        /// check, a message is added. A non-AJAX request then re-renders the full view, while an
        /// AJAX request gets an EmptyResult.
        /// </summary>
        public System.Web.Mvc.ActionResult SaveColumns(System.Web.Mvc.FormCollection frmData)
		{
			// With model storage off there may be no model yet. InitializeModel(false) creates one
			// so UpdateValueNodes has a target.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			System.Web.Mvc.ActionResult returnValue = new System.Web.Mvc.EmptyResult();
			if (HasCreditsToPerformAction("QueryBuilderColumnSelect.SaveColumns"))
			{
				if (ExecuteBeforeActionMetaAction("SaveColumns"))
				{
					returnValue = SaveColumnsInternal(frmData); 
					ExecuteAfterActionMetaAction("SaveColumns");
					// The credit view is only recorded when IsActionSuccesful reports success
					// after both the internal action and the after meta-action have run.
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".QueryBuilderColumnSelect.SaveColumns", "QueryBuilderColumnSelect", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SaveColumns");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
			}
			return returnValue;
		}
		
		/// <summary>
		/// Action invoked on save button trigger event
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SaveColumnsInternal(System.Web.Mvc.FormCollection frmData)
		{	
			// Default behaviour saves nothing and only rebuilds the elements and renders the
			// screen. Real saving is expected in an override.
			InitializeElements();
			return View(ViewName, Model);
		}
		
		public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
		{
		}
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}

        #endregion

		#region - Hyperlink -
		/// <summary>
		/// Builds a model for the Select init action with the current, possibly null, perspective.
		/// </summary>
		protected override QueryBuilderColumnSelectModel CreateModel()
		{
			return new QueryBuilderColumnSelectModel(
				QueryBuilderColumnSelectInitActionEnum.Select, 
			_currentPerspective);
		}
		
		#region - Select -
		
		/// <summary>
		/// Holds the Select argument between the action method and ProcessSelectBoundArguments,
		/// which runs later in the same request.
		/// </summary>
		private string _selectSelectedMainBomName;
		
		/// <summary>
		/// GET entry point that opens the screen for one main BOM name. With model storage on, the
		/// model is replaced, and the order matters: attributes are initialized, then the argument
		/// is bound, then defaults are set. SetModelDefaultValues therefore runs after the bound
		/// name is in place. With storage off, the model is not replaced in this method.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Select(string selectedMainBomName)
		{
			_selectSelectedMainBomName = selectedMainBomName;
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new QueryBuilderColumnSelectModel(
				QueryBuilderColumnSelectInitActionEnum.Select, 
				(QueryBuilderColumnSelectPerspectiveEnum)(_currentPerspective.HasValue ? (int)(_currentPerspective.Value) : 0));
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessSelectBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult returnValue = new System.Web.Mvc.EmptyResult();
			if (HasCreditsToPerformAction("QueryBuilderColumnSelect.Select"))
			{
				if (ExecuteBeforeActionMetaAction("Select"))
				{
					returnValue = SelectInternal(); 
					ExecuteAfterActionMetaAction("Select");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".QueryBuilderColumnSelect.Select", "QueryBuilderColumnSelect", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Select");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
			}
			return returnValue;
		}
		
		/// <summary>
		/// Loads the model through InitModel first. If that started a redirect, an EmptyResult is
		/// returned so no view is rendered on top of it. AvoidInitializingElements lets a subclass
		/// skip building the element tree and view actions while still rendering the view.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SelectInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new System.Web.Mvc.EmptyResult();
			}
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Requires Model to exist, since it writes straight into Model.SelectedMainBomName. Select
		/// only calls it after creating the model.
		/// </summary>
		protected virtual void ProcessSelectBoundArguments()
		{
			Model.SelectedMainBomName.Value = _selectSelectedMainBomName;
		}
		
		/// <summary>
		/// Builds a relative link back to Select. The Perspective parameter always opens the query
		/// string with '?'. Because queryStringPostfixeUsed is false, the name parameter is joined
		/// with '&amp;'. For perspective Default with a name set, the link is
		/// "Querybuilder/QueryBuilderColumnSelect/Select?Perspective=Default&amp;SelectedMainBomName="
		/// followed by the formatted name wrapper. Without a name, it ends after
		/// "Perspective=Default".
		/// </summary>
		protected virtual string GetSelectHyperLink()
		{
			System.Text.StringBuilder hyperLinkStringBuilder = new System.Text.StringBuilder();
			hyperLinkStringBuilder.Append("Querybuilder/QueryBuilderColumnSelect/Select");
			hyperLinkStringBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			bool queryStringPostfixeUsed = false;
			if (Model.SelectedMainBomName.HasValue)
			{
				hyperLinkStringBuilder.Append(queryStringPostfixeUsed ? '?' : '&');
				hyperLinkStringBuilder.AppendFormat("SelectedMainBomName={0}", Model.SelectedMainBomName);
				queryStringPostfixeUsed = false;
			}
			return hyperLinkStringBuilder.ToString();
		}
		
		/// <summary>
		/// Returns null when there is no model or when the model's init action is anything other
		/// than Select. Callers must handle a null link.
		/// </summary>
		protected override string GetHyperLink()
		{
			string returnValue = null;
			if (Model != null)
			{
				QueryBuilderColumnSelectInitActionEnum action = Model.InitAction;
				if (action == QueryBuilderColumnSelectInitActionEnum.Select)
				{
					returnValue = GetSelectHyperLink();
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Retrieves the page id.
		/// </summary>
		protected override string GetPageId()
		{
			string returnValue = null;
			if (Model != null)
			{
				QueryBuilderColumnSelectPerspectiveEnum currentPerspective = Model.CurrentPerspective;
				if (currentPerspective == QueryBuilderColumnSelectPerspectiveEnum.Default)
				{
					returnValue = "77000039";
				}
			}
			else
			{
				returnValue = "77000039";
			}
			return returnValue;
		}

		/// <summary>
		/// Retrieves the package id.
		/// </summary>
		protected override string GetPackageId()
		{
			string returnValue = null;
			if (Model != null)
			{
				QueryBuilderColumnSelectPerspectiveEnum currentPerspective = Model.CurrentPerspective;
				if (currentPerspective == QueryBuilderColumnSelectPerspectiveEnum.Default)
				{
					returnValue = "querybuilder.77000039";
				}
			}
			return returnValue;
		}
		
		#endregion	
		#region - AddColumn -
		
		/// <summary>
		/// Column path from the AddColumn query string, stored here and exposed through
		/// AddColumnColumnPath so overrides can read it.
		/// </summary>
		private string _addColumnColumnPath;
		
		public string AddColumnColumnPath
		{
			get { return _addColumnColumnPath; }
			set { _addColumnColumnPath = value; }
		}
		
		/// <summary>
		/// GET action for adding a column. Unlike Select, it never replaces the model. It binds
		/// arguments only when model storage is on, so the existing stored model carries over, and
		/// then runs the same credit and meta-action pipeline.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult AddColumn(string columnPath)
		{
			_addColumnColumnPath = columnPath;
			if (ModelStorageEnabled)
			{
				ProcessAddColumnBoundArguments();
				UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult returnValue = new System.Web.Mvc.EmptyResult();
			if (HasCreditsToPerformAction("QueryBuilderColumnSelect.AddColumn"))
			{
				if (ExecuteBeforeActionMetaAction("AddColumn"))
				{
					returnValue = AddColumnInternal(); 
					ExecuteAfterActionMetaAction("AddColumn");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".QueryBuilderColumnSelect.AddColumn", "QueryBuilderColumnSelect", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AddColumn");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
			}
			return returnValue;
		}
		
		/// <summary>
		/// Default does not change the model or read the column path. It rebuilds the elements and
		/// view actions and renders the screen again; adding the column is left to an override.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult AddColumnInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty hook, called only when model storage is on, for copying _addColumnColumnPath into
		/// the model.
		/// </summary>
		protected virtual void ProcessAddColumnBoundArguments()
		{
		}
		
		#endregion
		#region - RemoveSelectPath -
		
		/// <summary>
		/// Path from the RemoveSelectPath query string, exposed through RemoveSelectPathSelectPath
		/// for overrides.
		/// </summary>
		private string _removeSelectPathSelectPath;
		
		public string RemoveSelectPathSelectPath
		{
			get { return _removeSelectPathSelectPath; }
			set { _removeSelectPathSelectPath = value; }
		}
		
		/// <summary>
		/// GET action for removing a selected path. It mirrors AddColumn: no model rebuild,
		/// argument binding only with model storage on, then the shared pipeline.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult RemoveSelectPath(string selectPath)
		{
			_removeSelectPathSelectPath = selectPath;
			if (ModelStorageEnabled)
			{
				ProcessRemoveSelectPathBoundArguments();
				UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult returnValue = new System.Web.Mvc.EmptyResult();
			if (HasCreditsToPerformAction("QueryBuilderColumnSelect.RemoveSelectPath"))
			{
				if (ExecuteBeforeActionMetaAction("RemoveSelectPath"))
				{
					returnValue = RemoveSelectPathInternal(); 
					ExecuteAfterActionMetaAction("RemoveSelectPath");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".QueryBuilderColumnSelect.RemoveSelectPath", "QueryBuilderColumnSelect", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RemoveSelectPath");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
			}
			return returnValue;
		}
		
		/// <summary>
		/// Default leaves the model untouched and re-renders the screen. Removing the path is left
		/// to an override.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult RemoveSelectPathInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty hook for copying _removeSelectPathSelectPath into the model when model storage is
		/// on.
		/// </summary>
		protected virtual void ProcessRemoveSelectPathBoundArguments()
		{
		}
		
		#endregion
		
		/// <summary>
		/// Skipped entirely when AvoidCallingInitTransaction is set, which leaves the model as it
		/// is. Otherwise the request carries the current user context plus fields from
		/// FillInitModelRequestMessage. The service client is disposed by the using block before
		/// the response is copied into the model. The page name is then set from the screen label
		/// sentence, with "Column Select" as the text passed for it.
		/// </summary>
		protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.InitQueryBuilderColumnSelectModelResponseMessage resp = null;
               	using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
                {
			global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.InitQueryBuilderColumnSelectModelRequestMessage req = new global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.InitQueryBuilderColumnSelectModelRequestMessage(CurrentUserContext);
			FillInitModelRequestMessage(req);
			resp = client.InitQueryBuilderColumnSelectModel(
						req);
		}
		FillModel(resp);
		Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Column Select"));
		
            }
        }
		
		/// <summary>
		/// Copies each part of the response only when it is present. List parts must also be
		/// non-empty, so an empty BomDescriptors or SelectedPaths list in the response leaves the
		/// model's current value unchanged. Each copied value is also stored as OriginalValue,
		/// recording the loaded state as the baseline. Transform receives the model's current value
		/// as its first argument. OnAfterFillModel runs after every part has been copied.
		/// </summary>
		protected virtual void FillModel(global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.InitQueryBuilderColumnSelectModelResponseMessage resp)
		{
			if (resp.BomDescriptors != null && resp.BomDescriptors.Count > 0)
			{
				Model.BomDescriptors.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.BomDescriptors.Value, resp.BomDescriptors);
				Model.BomDescriptors.OriginalValue = Model.BomDescriptors.Value;
			}
			if (resp.SelectedMainBom != null)
			{
				Model.SelectedMainBom.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.SelectedMainBom.Value, resp.SelectedMainBom);
				Model.SelectedMainBom.OriginalValue = Model.SelectedMainBom.Value;
			}
			if (resp.SelectedMainBomName != null)
			{
				Model.SelectedMainBomName.Value = resp.SelectedMainBomName;
				Model.SelectedMainBomName.OriginalValue = Model.SelectedMainBomName.Value;
			}
			if (resp.SelectedPaths != null && resp.SelectedPaths.Count > 0)
			{
				Model.SelectedPaths.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.SelectedPaths.Value, resp.SelectedPaths);
				Model.SelectedPaths.OriginalValue = Model.SelectedPaths.Value;
			}
			OnAfterFillModel();
		}
		
		/// <summary>
		/// Tells the service which init action started the load. For Select it sends the enum name
		/// "Select"; for any other action ControllerInitActionName is left as the request
		/// constructor set it.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.InitQueryBuilderColumnSelectModelRequestMessage req)
		{
			QueryBuilderColumnSelectInitActionEnum action = Model.InitAction;
			if (action == QueryBuilderColumnSelectInitActionEnum.Select)
			{
				req.ControllerInitActionName = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryBuilderColumnSelectInitActionEnum.Select.ToString();
			}
		}
		#endregion		
    }
}

/*
 * Lazily builds the part of the query builder sample form that holds a results title and a line of
 * buttons, as a tree of view elements kept in controller fields. Each Initialize method returns
 * early when its field is already set, so calling any of them again builds nothing new. A parent
 * is created and stored in its field before its child's Initialize method runs, because each child
 * reads that field for its ParentElement. The title cell holds a span, and the button cell holds a
 * div with an Edit Columns button that opens a column selection dialog and a Search button that
 * posts the query through Ajax.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated
{
	public abstract partial class QueryBuilderSampleControllerGenerated : AlneDexMVCControllerBase<QueryBuilderSampleModel>
	{
		#region Protected Element Initialization Methods

		/// <summary>
		/// Builds the three-column cell that holds the results title. Its ParentElement takes
		/// whatever the buttons row field holds at this moment, so the row should be built before
		/// this is called.
		/// </summary>
		public virtual void InitializeMainFieldSetP2GenButtonTableButtonsRowResultsRowTitleCellElement()
		{
			if (_fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdResultsRowTitleCell != null) 
				return;
			_fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdResultsRowTitleCell = new MVCViewTableCell{ Controller = this, Id = "fdsMainFieldSetP2Gen_tblButtonTable_trButtonsRow_tdResultsRowTitleCell", ParentElement = _fdsMainFieldSetP2GenTblButtonTableTrButtonsRow, ColumnSpan = new IntValueWrapper(3) };
			_fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdResultsRowTitleCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The span is built only after the cell field is assigned, so the span's ParentElement
			// points at this cell rather than at null.
			InitializeResultsRowTitleElement();
			_fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdResultsRowTitleCell.ChildElements.Add(_spnResultsRowTitle);

			_fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdResultsRowTitleCell.ColumnSpan = new IntValueWrapper(3);

		}
		public virtual void InitializeResultsRowTitleElement()
		{
			if (_spnResultsRowTitle != null) 
				return;
			// One wrapper instance serves as help text, title and visible text, so all three show
			// the same string.
			var dataText0DynamicText0 = new StringValueWrapper("RESULTS PREVIEW");
			_spnResultsRowTitle = new MVCViewSpan("CommonLibrary.Querybuilder.QueryBuilderSample.spnResultsRowTitle") { Controller = this, Id = "spnResultsRowTitle", ParentElement = _fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdResultsRowTitleCell, HelpText = dataText0DynamicText0, Title = dataText0DynamicText0, Text = dataText0DynamicText0 };

			// Only a format wrapper has its values copied into a data-sentencevalues attribute as
			// JSON. Each value becomes one entry with an empty name, and a missing value becomes
			// an empty string. Any other wrapper skips this block and adds no attribute.
			if (_spnResultsRowTitle.Text is StringFormatValueWrapper)
			{
				var sentenceValues_spnResultsRowTitle = new List<object>();
				var spnResultsRowTitleStringFormat = _spnResultsRowTitle.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in spnResultsRowTitleStringFormat.Values)
				{
					sentenceValues_spnResultsRowTitle.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				_spnResultsRowTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_spnResultsRowTitle);
			}

		}
		/// <summary>
		/// Follows the same steps as the title cell: the cell is stored first, and then its button
		/// div is built with this cell as parent and added as its only child.
		/// </summary>
		public virtual void InitializeMainFieldSetP2GenButtonTableButtonsRowButtonRowCellElement()
		{
			if (_fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCell != null) 
				return;
			_fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCell = new MVCViewTableCell{ Controller = this, Id = "fdsMainFieldSetP2Gen_tblButtonTable_trButtonsRow_tdButtonRowCell", ParentElement = _fdsMainFieldSetP2GenTblButtonTableTrButtonsRow, ColumnSpan = new IntValueWrapper(3) };
			_fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeMainFieldSetP2GenButtonTableButtonsRowButtonRowCellButtonsDivElement();
			_fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCell.ChildElements.Add(_fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCellDivButtonsDiv);

			_fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCell.ColumnSpan = new IntValueWrapper(3);

		}
		public virtual void InitializeMainFieldSetP2GenButtonTableButtonsRowButtonRowCellButtonsDivElement()
		{
			if (_fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCellDivButtonsDiv != null) 
				return;
			_fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCellDivButtonsDiv = new MVCViewDiv{ Controller = this, Id = "fdsMainFieldSetP2Gen_tblButtonTable_trButtonsRow_tdButtonRowCell_divButtonsDiv", CssClass = "FenlalioButtonLine", ParentElement = _fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCell };
			_fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCellDivButtonsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Children are added in call order, so Edit Columns comes before Search inside the
			// FenlalioButtonLine div.
			InitializeEditColumnsButtonElement();
			_fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCellDivButtonsDiv.ChildElements.Add(_btnEditColumnsButton);
			InitializeQuickExecuteQueryButtonElement();
			_fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCellDivButtonsDiv.ChildElements.Add(_btnQuickExecuteQueryButton);

		}
		public virtual void InitializeEditColumnsButtonElement()
		{
			if (_btnEditColumnsButton != null) 
				return;
			var dataText0DynamicText0 = new StringValueWrapper("Edit Columns");
			// IsVisible is a delegate, so it is evaluated against the current model each time it
			// is read. The button is hidden while SelectedMainBom has no value.
			_btnEditColumnsButton = new MVCViewButton("CommonLibrary.Querybuilder.QueryBuilderSample.btnEditColumnsButton")
			{
				Controller = this,
				Id = "btnEditColumnsButton",
				IsVisible = new DelegateValueWrapper<bool?>(()=>this.Model.SelectedMainBom.HasValue),
				ParentElement = _fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCellDivButtonsDiv,
				HelpText = dataText0DynamicText0,
				Title = dataText0DynamicText0,
				Text = dataText0DynamicText0
			};

			if (_btnEditColumnsButton.Text is StringFormatValueWrapper)
			{
				var sentenceValues_btnEditColumnsButton = new List<object>();
				var btnEditColumnsButtonStringFormat = _btnEditColumnsButton.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in btnEditColumnsButtonStringFormat.Values)
				{
					sentenceValues_btnEditColumnsButton.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				_btnEditColumnsButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_btnEditColumnsButton);
			}

			// The dialog opens the Select action of QueryBuilderColumnSelect in a 650 by 650 modal
			// and names ColumnsSelected on QueryBuilderSample as the callback, with a URL built
			// from the model key. The selectedMainBomName argument is read from CustomQuery once,
			// while the button is built, and is not re-evaluated when the button is clicked.
			_btnEditColumnsButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger{ ModalDialogId = "EditColumnsButtonModal", DialogHeight = 650, DialogWidth = 650, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "QueryBuilderColumnSelect", ActionName = "Select", Arguments = new MVCViewArgumentCollection{new MVCViewArgument{ Name = "selectedMainBomName", Value = this.Model.CustomQuery.Value.MainBomName}}, CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "QueryBuilderSample", "ColumnsSelected", false) });
			// The action name passed here is the same controller and action that the dialog
			// trigger opens.
			this.GetServiceActionConfiguration(new []{"QueryBuilderColumnSelect.Select"}, _btnEditColumnsButton);

		}
		public virtual void InitializeQuickExecuteQueryButtonElement()
		{
			if (_btnQuickExecuteQueryButton != null) 
				return;
			var dataText0DynamicText0 = new StringValueWrapper("Search");
			// Uses the same lazy build, shared text wrapper and visibility rule as Edit Columns,
			// and adds the small main button classes.
			_btnQuickExecuteQueryButton = new MVCViewButton("CommonLibrary.Querybuilder.QueryBuilderSample.btnQuickExecuteQueryButton")
			{
				Controller = this,
				Id = "btnQuickExecuteQueryButton",
				CssClass = "btn btn-sm btn-main",
				IsVisible = new DelegateValueWrapper<bool?>(()=>this.Model.SelectedMainBom.HasValue),
				ParentElement = _fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCellDivButtonsDiv,
				HelpText = dataText0DynamicText0,
				Title = dataText0DynamicText0,
				Text = dataText0DynamicText0
			};

			if (_btnQuickExecuteQueryButton.Text is StringFormatValueWrapper)
			{
				var sentenceValues_btnQuickExecuteQueryButton = new List<object>();
				var btnQuickExecuteQueryButtonStringFormat = _btnQuickExecuteQueryButton.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in btnQuickExecuteQueryButtonStringFormat.Values)
				{
					sentenceValues_btnQuickExecuteQueryButton.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				_btnQuickExecuteQueryButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_btnQuickExecuteQueryButton);
			}
			// The three click triggers are added in this order: a script call on the
			// txaQueryModelNQL textarea, then the Ajax postback to ExecuteQuickQuery with the form
			// blocked, then a second script call on the same textarea. Reordering these lines
			// would move the postback out from between the two script calls.
			_btnQuickExecuteQueryButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{ MethodName = "cleanUnsafeContent", InsertThisLiteralAsFirstArgument = false, Arguments = new MVCViewArgumentCollection{new MVCViewArgument{ Value = new MVCViewLiteralArgumentValue{Value = "txaQueryModelNQL"}}}});
			_btnQuickExecuteQueryButton.OnClick.Add(new MVCViewElementPostBackTrigger{ AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ExecuteQuickQuery", UseAjax = true, BlockForm = true});
			_btnQuickExecuteQueryButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{ MethodName = "dirtyUnsafeContent", InsertThisLiteralAsFirstArgument = false, Arguments = new MVCViewArgumentCollection{new MVCViewArgument{ Value = new MVCViewLiteralArgumentValue{Value = "txaQueryModelNQL"}}}});
			// Names the ExecuteQuickQuery action of QueryBuilderSample, which is the action the
			// postback trigger above targets.
			this.GetServiceActionConfiguration(new []{"QueryBuilderSample.ExecuteQuickQuery"}, _btnQuickExecuteQueryButton);

		}
		#endregion
	}
}

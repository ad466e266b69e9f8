/*
 * Builds the view elements for a search form, and builds each one only once. A search button sends
 * the form's criteria and paging state to an AJAX action. Two links swap which of the quick and
 * advanced search parameter rows is visible. Two table rows, each with its cell, sit inside the
 * form table. Each initializer runs only while its backing field is null, so later calls reuse the
 * stored element. Row initializers read _tblMainTableTrRowMiddleTdCell1TblForm as their parent at
 * build time, so that table should be built first.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;

	public abstract partial class BatchInputProcessManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementBulkActionModel>
	{
		/// <summary>
		/// Builds the search button, attaches its AJAX click trigger, stores it in ViewData and
		/// passes it to GetServiceActionConfiguration.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			// A non-null field means the button was already built, so the whole setup, including
			// adding the click trigger, is skipped.
			if (_btnSearchButton == null)
			{
				// The help text, title and visible text all share this one wrapper instance.
				var localizedExpressionValueText = new StringValueWrapper("Go");
				_btnSearchButton = new MVCViewButton("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = localizedExpressionValueText,
					Title = localizedExpressionValueText,
					Text = localizedExpressionValueText,
				};
				// Only a format-style text carries sentence values, and for it each value is
				// serialized into a data attribute on the element.
				if (_btnSearchButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var text = _btnSearchButton.Text as StringFormatValueWrapper;
					foreach (var textItem in text.Values)
					{
						// obj is always empty, and an entry without a value contributes an empty
						// string, so the list has one entry per format value.
						sentenceValues.Add(new { obj = string.Empty, value = textItem.HasValue ? textItem.Value : string.Empty });
					}

					_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// On click the form is blocked and a GET AJAX request goes to AdvancedSearchAjax.
				// Perspective, init action, paging, order and search-executed arguments are turned
				// into strings now, from the Model as it is at build time, so Model and
				// SearchCriteria.Value must be non-null here. The three text box arguments read
				// their fields through lambdas when evaluated, so those fields need not exist yet.
				// displayAdvancedParams is a jQuery expression that the browser evaluates to tell
				// whether the advanced parameter row is shown.
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME, ControllerName = "BatchInputProcessManagementBulkAction", ActionName = "AdvancedSearchAjax", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new []
					{
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
						new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtAllWords2SearchAdvanced; }, AddEncodeUri = true } },
						new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
						new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
						new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
						new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
						new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
						new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
						new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
						new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtName; }, AddEncodeUri = true } },
						new MVCViewArgument { Name = "description", Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtDescription; }, AddEncodeUri = true } },
					})
				});

				// Published under the same key as its Id so the view can look it up.
				this.ViewData["btnSearchButton"] = _btnSearchButton;
				GetServiceActionConfiguration(new[] { "BatchInputProcessManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);
			}
		}

		/// <summary>
		/// Builds the link that returns from advanced search to simple search.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			if (_lnkCollapseFields == null)
			{
				// Text, title and help text share this wrapper, so changing it affects all three.
				var localizedExpressionValueText = new StringValueWrapper("(Back to simple search)");
				_lnkCollapseFields = new MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.lnkCollapseFields")
				{
					Controller = this,
					Id = "lnkCollapseFields",
					HelpText = localizedExpressionValueText,
					Title = localizedExpressionValueText,
					Text = localizedExpressionValueText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
				};
				if (_lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var text = _lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach (var textItem in text.Values)
					{
						// Same fallback as for the button: a missing value becomes an empty
						// string.
						sentenceValues.Add(new { obj = string.Empty, value = textItem.HasValue ? textItem.Value : string.Empty });
					}

					_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Two separate toggles flip the quick and advanced rows. If quick is shown and
				// advanced is hidden, one click hides quick and shows advanced, and the next click
				// reverses that. If both rows start in the same state, they stay in step.
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new []
					{
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") },
					})
				});

				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new []
					{
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") },
					})
				});

				// Both links are registered under the same "toggleadvancedsearch" key.
				GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkCollapseFields);
				this.ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}
		}

		/// <summary>
		/// Builds the link that opens advanced search. Its triggers match the collapse link
		/// exactly, and only its text and CSS class differ.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			if (_lnkAdvancedSearch == null)
			{
				var localizedExpressionValueText = new StringValueWrapper("(Advanced search)");
				_lnkAdvancedSearch = new MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.lnkAdvancedSearch")
				{
					Controller = this,
					Id = "lnkAdvancedSearch",
					CssClass = "AdvancedSearchText",
					HelpText = localizedExpressionValueText,
					Title = localizedExpressionValueText,
					Text = localizedExpressionValueText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
				};
				if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var text = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach (var textItem in text.Values)
					{
						sentenceValues.Add(new { obj = string.Empty, value = textItem.HasValue ? textItem.Value : string.Empty });
					}

					_lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The first toggle targets the quick search row.
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new []
					{
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") },
					})
				});

				// The second toggle targets the advanced search row. Together the two triggers
				// swap which row is visible.
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new []
					{
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") },
					})
				});

				GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
				this.ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}

		/// <summary>
		/// Builds the first separator row of the form table and fills it with its single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				// ParentElement takes the form table field's current value, which is null if the
				// table has not been built yet.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				// The collection must exist before the Add call below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				// The cell is built first so that a non-null element gets added. If the cell
				// already exists, this call does nothing and the stored cell is used.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}

		/// <summary>
		/// Builds the one cell of the separator row, styled by the FormSeparator CSS class.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
				};
			}
		}

		/// <summary>
		/// Builds the title row of the form table with the same row-then-cell order as the
		/// separator row.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				// Ensures the title cell exists before it is added to this row's cells.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}
	}
}
#pragma warning restore 1591

/*
 * Builds, once per controller instance, the view elements for a batch input process management
 * screen. It covers two links that fire the same pair of client-side toggle calls on the quick and
 * advanced search rows, plus the form table's separator row and title row with the title spans.
 * Each Initialize method returns at once if its backing field is already set, so repeated calls
 * reuse the element. Container initializers create their child collection, call the child
 * initializers, and then add the children, so one call builds a whole subtree. Rows take their
 * ParentElement from the form table field when they are built, so that table should be initialized
 * first.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
	public abstract partial class BatchInputProcessManagementControllerGenerated : AlneDexMVCManagementControllerBase<Models.BatchInputProcessManagementModel> 
	{
		/// <summary>
		/// Builds the link that returns from advanced to simple search and publishes it in
		/// ViewData; a second call does nothing because of the null guard below.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			if (this._lnkCollapseFields == null)
			{
				// A single wrapper instance backs HelpText, Title and Text, so all three show the
				// same default text.
				StringValueWrapper textWrapper = new StringValueWrapper("(Back to simple search)");
            	this._lnkCollapseFields = new MVCViewLink(sentenceCode: "CommonLibrary.Batchinput.BatchInputProcessManagement.lnkCollapseFields")
                {
					Controller 		= this,
					Id 				= "lnkCollapseFields",
					HelpText = textWrapper,
					Title = textWrapper,
					Text = textWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				// This branch runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes a pair with an empty property; a value without HasValue becomes an empty
				// string. For example, values 5 and one empty value give
				// [{property:"",value:5},{property:"",value:""}]. The pairs are serialized into
				// the data-sentencevalues attribute.
				if (this._lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var wrapper 			= this._lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						sentenceValues.Add(new { property = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					this._lnkCollapseFields.Attributes["data-sentencevalues"] 	= sentenceValues.SerializeToHtmlAttribute();
				}
			
                // Two toggleVisibility calls go on OnClick in this order, the first aimed at
                // #trQuickSearchParams and the second at #trAdvancedSearchParams, so one click
                // acts on both search rows.
                this._lnkCollapseFields					.OnClick.Add
                (
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection
                            (
                                new MVCViewArgument
                                {
                                    Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                                }
                            )
                    }
                );
                this._lnkCollapseFields					.OnClick.Add
                (
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection
                            (
                                new MVCViewArgument
                                {
                                    Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                                }
                            )
                    }
                );
                // The action key "toggleadvancedsearch" is passed together with this link to
                // GetServiceActionConfiguration, and the advanced search link passes the same key.
                this.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, this._lnkCollapseFields); 
				// The ViewData key matches the element Id, so the view can look the link up by
				// that id.
				this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
			}
		}
		/// <summary>
		/// Builds the link that opens advanced search. It matches the collapse link apart from its
		/// text and the AdvancedSearchText CSS class, and it adds the same two toggle calls on the
		/// same two rows.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			if (this._lnkAdvancedSearch == null)
			{
				StringValueWrapper textWrapper = new StringValueWrapper("(Advanced search)");
            	this._lnkAdvancedSearch = new MVCViewLink(sentenceCode: "CommonLibrary.Batchinput.BatchInputProcessManagement.lnkAdvancedSearch")
                {
					Controller 		= this,
					Id 				= "lnkAdvancedSearch",
					CssClass 		= "AdvancedSearchText",
					HelpText = textWrapper,
					Title = textWrapper,
					Text = textWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				// Same sentence-values step as the collapse link: it runs only if Text is a
				// StringFormatValueWrapper, and missing values become empty strings.
				if (this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var wrapper 			= this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						sentenceValues.Add(new { property = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					this._lnkAdvancedSearch.Attributes["data-sentencevalues"] 	= sentenceValues.SerializeToHtmlAttribute();
				}
			
                // The click calls target the same rows, in the same order, as those on the
                // collapse link.
                this._lnkAdvancedSearch					.OnClick.Add
                (
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection
                            (
                                new MVCViewArgument
                                {
                                    Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                                }
                            )
                    }
                );
                this._lnkAdvancedSearch					.OnClick.Add
                (
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection
                            (
                                new MVCViewArgument
                                {
                                    Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                                }
                            )
                    }
                );
                // The same action key as the collapse link, so both links are configured under
                // "toggleadvancedsearch".
                this.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, this._lnkAdvancedSearch); 
				this.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
			}
		}
		/// <summary>
		/// Builds the separator row under the form table; the row holds exactly one cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow()
				{
                	Controller = this,
                	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement 	= this._tblMainTableTrRowMiddleTdCell1TblForm,
				};
                // The cell collection is created here and replaces any earlier one; this runs only
                // on the first build, because of the guard above.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells						     = new MVCViewTableCellCollection();
				// The row field is already assigned at this point, so the cell picks up this row
				// as its ParentElement. If the cell was built earlier, its guard skips creation
				// and the existing cell is added.
				this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add
                (
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1
                );
            }
		}
		/// <summary>
		/// Creates the empty separator cell with the FormSeparator class. If this is called before
		/// the row exists, its ParentElement is null and nothing links it later.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell()
				{
                	Controller = this,
                	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
					CssClass = "FormSeparator",
					ParentElement 	= this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
				};
            }
		}
		/// <summary>
		/// Builds the title row and its single title cell, following the same order as the
		/// separator row: create the collection, initialize the child, then add it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow()
				{
                	Controller = this,
                	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
					ParentElement 	= this._tblMainTableTrRowMiddleTdCell1TblForm,
				};
                // The collection must exist before the Add below, because Cells is not created
                // anywhere else in this path.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells						     = new MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add
                (
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                );
            }
		}
		/// <summary>
		/// Builds the GridTitle cell and fills it with five spans. Each child initializer runs just
		/// before its Add, so the field being added has already been set.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
				{
                	Controller = this,
                	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
					CssClass = "GridTitle",
					ParentElement 	= this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
				};
                // The Add calls below run in a fixed order, so ChildElements holds the advanced
                // title, quick title, filtering-over span, grid title and grid title end, in that
                // order.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements						     = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add
                (
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle
                );
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add
                (
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle
                );
				// The filtering-over span and the two grid title spans come from their own
				// initializers, following the same init-then-add pattern.
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add
                (
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver
                );
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add
                (
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle
                );
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add
                (
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd
                );
            }
		}
		/// <summary>
		/// Creates the span whose default text is "SEARCH RESULTS (". It is shown only after a
		/// search has run.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
				StringValueWrapper textWrapper = new StringValueWrapper("SEARCH RESULTS (");
            	// The IsVisible delegate reads Model.SearchExecuted each time visibility is
            	// evaluated, not when the span is built. object.Equals against true makes the span
            	// visible only when the inner value equals true.
            	this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan(sentenceCode: "CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
					Controller 		= this,
					Id 				= "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(base.Model.SearchExecuted.Value.Value, true); }),
					ParentElement 	= this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = textWrapper,
					Title = textWrapper,
					Text = textWrapper
				};

				// Sentence values are serialized only when Text is a StringFormatValueWrapper;
				// otherwise no data-sentencevalues attribute is set.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var wrapper 			= this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						sentenceValues.Add(new { property = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] 	= sentenceValues.SerializeToHtmlAttribute();
				}
			}
		}
		/// <summary>
		/// Creates the span whose default text is "SEARCH RESULTS FOR". It uses the same
		/// SearchExecuted visibility rule as the advanced title, so both spans show or hide
		/// together.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
				StringValueWrapper textWrapper = new StringValueWrapper("SEARCH RESULTS FOR");
            	this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan(sentenceCode: "CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
					Controller 		= this,
					Id 				= "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(base.Model.SearchExecuted.Value.Value, true); }),
					ParentElement 	= this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = textWrapper,
					Title = textWrapper,
					Text = textWrapper
				};

				// Same sentence-values step as the other elements, with missing values serialized
				// as empty strings.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var wrapper 			= this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						sentenceValues.Add(new { property = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] 	= sentenceValues.SerializeToHtmlAttribute();
				}
			}
		}
	}
}

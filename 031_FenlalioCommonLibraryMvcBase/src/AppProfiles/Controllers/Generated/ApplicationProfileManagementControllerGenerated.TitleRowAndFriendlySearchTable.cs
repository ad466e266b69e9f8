/*
 * Builds part of a management page's view-element tree on first use: the cell of the grid title
 * row and the row that holds the friendly search table. Each Initialize method creates its element
 * only while the backing field is null, so later calls reuse the same instance. Parent
 * initializers call each child initializer before adding that child's field, so the field is
 * already set when it is added. Each element gets its parent through ParentElement, and its
 * children through ChildElements or Cells. Most visibility rules are delegates that read
 * Model.SearchExecuted when they are evaluated, not when the element is built.
 */
#region DO NOT DELETE Namespaces consumed

using System;
using System.Collections.Generic;
using System.IdentityModel.Claims;
using System.Web;
using System.Web.Mvc;
using log4net;
using Microsoft.CSharp;
using Microsoft.JScript;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

#endregion DO NOT DELETE Namespaces consumed



namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
	public abstract partial class ApplicationProfileManagementControllerGenerated: AlneDexMVCManagementControllerBase<ApplicationProfileManagementModel>
	{
	
		/// <summary>
		/// Initialization of MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
						
			// The null guard makes this a one-time build. If the field is already set, no child is
			// created or added again.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
				// The cell passes null to its constructor, while the text spans pass a dotted
				// identifier string. ParentElement takes the title-row field's value at this
				// moment, so it stays null if the row has not been created yet.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
					CssClass = "GridTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
				};
				
// The collection must exist before the Add calls below. The order of these calls sets the child
// order: advanced title, quick title, filtering-over text, grid title, closing parenthesis. When
// SearchExecuted is true, all five spans are visible. Otherwise only the grid title span has no
// visibility rule here.
_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child initializer runs first so the field passed to Add on the next line has
				// just been filled.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
				
			}

		}


		/// <summary>
		/// Initialization of MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
						
			// This span is built only once, and every later call leaves it as it is.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{	
				// HelpText, Title and Text share one wrapper instance, so all three show the same
				// literal.
				var textOverride = new StringValueWrapper("SEARCH RESULTS (");
				
				
				// Object.Equals against a boxed true gives visible only when the inner value
				// equals true. A null or false value hides the span.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible =  new DelegateValueWrapper<bool?>(() =>  Object.Equals(Model.SearchExecuted.Value.Value, true)),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = textOverride,
					Title = textOverride,
					Text = textOverride
				};
                
                
                // This tests the runtime type of Text. Only a StringFormatValueWrapper leads to
                // its format values being written into a data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    var spnAdvancedSearchTitleValuesList = new List<dynamic>();
                    var formattableValues = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;

                    // Values keep their order. For example, a set value "5" and an unset value
                    // become [{culture:"",value:"5"},{culture:"",value:""}], with culture always
                    // empty.
                    foreach (var formattableValue in formattableValues.Values)
                    {
                        spnAdvancedSearchTitleValuesList.Add(new
                        {
                            culture = string.Empty,
                            value = formattableValue.HasValue ? formattableValue.Value : string.Empty,
                        });
                    }

                    // The indexer assignment sets the attribute under this key to the JSON text,
                    // made safe for an HTML attribute by the helper.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(spnAdvancedSearchTitleValuesList);
                }

				
			}
		}


		/// <summary>
		/// Initialization of MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
						
			// Same lazy pattern as the advanced title: the span is created only while the field is
			// null.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{	
				// The shared literal again serves as help text, tooltip and display text at once.
				var textOverride = new StringValueWrapper("SEARCH RESULTS FOR");
				
				
				// This uses the same SearchExecuted rule as the advanced title, so both title
				// spans are shown or hidden together.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible =  new DelegateValueWrapper<bool?>(() =>  Object.Equals(Model.SearchExecuted.Value.Value, true)),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = textOverride,
					Title = textOverride,
					Text = textOverride
				};
                
                
                // The sentence-values attribute is built only when Text is a format wrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var spnQuickSearchTitleValuesList = new List<dynamic>();
                    var formattableValues = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;

                    // Each value becomes an entry with an empty culture. An unset value is written
                    // as an empty string, so the entry count always matches the value count.
                    foreach (var formattableValue in formattableValues.Values)
                    {
                        spnQuickSearchTitleValuesList.Add(new
                        {
                            culture = string.Empty,
                            value = formattableValue.HasValue ? formattableValue.Value : string.Empty,
                        });
                    }

                    // The JSON list is stored on this span's own Attributes under the same key the
                    // other spans use.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(spnQuickSearchTitleValuesList);
                }

				
			}
		}


		/// <summary>
		/// Initialization of MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
						
			// The span is created once and then reused.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{	
				// The trailing space keeps this label apart from the grid title text that follows
				// it in the cell.
				var textOverride = new StringValueWrapper("Filtering over: ");
				
				
				// Unlike the two title spans, this one adds the FilteringOver CSS class. It is
				// still visible only when SearchExecuted equals true.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
					CssClass = "FilteringOver",
                    IsVisible =  new DelegateValueWrapper<bool?>(() =>  Object.Equals(Model.SearchExecuted.Value.Value, true)),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = textOverride,
					Title = textOverride,
					Text = textOverride
				};
                
                
                // The same format-wrapper check as the other text spans decides whether
                // data-sentencevalues is written.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    var spnFilteringOverValuesList = new List<dynamic>();
                    var formattableValues = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;

                    // Unset values become empty strings, so every value still produces an entry.
                    foreach (var formattableValue in formattableValues.Values)
                    {
                        spnFilteringOverValuesList.Add(new
                        {
                            culture = string.Empty,
                            value = formattableValue.HasValue ? formattableValue.Value : string.Empty,
                        });
                    }

                    // Assigning through the indexer sets any earlier value under
                    // data-sentencevalues to the new JSON.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(spnFilteringOverValuesList);
                }

				
			}
		}


		/// <summary>
		/// Initialization of MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
						
			// This span is created once and then reused.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				// No IsVisible is set here, so this span's visibility does not depend on
				// SearchExecuted in this code. Its help text and tooltip come from the perspective
				// placeholder helpers, keyed by "GridTitle".
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
					Title = InitializePerspectivePlaceholderToolTip("GridTitle")
				};
				// Text is assigned after construction because the placeholder helper receives the
				// span itself, which must already exist.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				
			}
		}


		/// <summary>
		/// Initialization of MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
						
			// The closing span is created only once.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{	
				
				// The ")" literal follows the grid title in child order and pairs with the "SEARCH
				// RESULTS (" span. Only Text is set from it; HelpText and Title stay unset.
				var textOverride = new StringValueWrapper(")");
				// The span is visible only when SearchExecuted equals true, so the parenthesis
				// appears together with the title spans.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                    IsVisible =  new DelegateValueWrapper<bool?>(() =>  Object.Equals(Model.SearchExecuted.Value.Value, true)),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
				};
				// Text is set after the object initializer rather than inside it, but the result
				// is the same as the other spans.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = textOverride;
                
                
                // The type check runs after Text is assigned, so it inspects the ")" wrapper set
                // on the previous line.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    var spnGridTitleEndValuesList = new List<dynamic>();
                    var formattableValues = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;

                    // Each value maps to an entry with an empty culture, and unset values become
                    // empty strings.
                    foreach (var formattableValue in formattableValues.Values)
                    {
                        spnGridTitleEndValuesList.Add(new
                        {
                            culture = string.Empty,
                            value = formattableValue.HasValue ? formattableValue.Value : string.Empty,
                        });
                    }

                    // The serialized list replaces whatever this span held under
                    // data-sentencevalues.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(spnGridTitleEndValuesList);
                }

				
			}
		}


		/// <summary>
		/// Initialization of MainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
						
			// The row is built once. Later calls keep the existing row and its cells.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
				// The parent is read from the form-table field at this moment, so a null parent
				// stays null here.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// Rows keep their cells in Cells, not ChildElements. This row gets exactly one
				// cell.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
				// The cell initializer runs before Add so the cell field is filled when it is
				// added.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
				
			}
		}


		/// <summary>
		/// Initialization of MainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
						
			// The cell is created only while its field is null.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
				// The SingleTD CSS class is set here. The parent reference is the friendly-text
				// row field as it stands at this moment.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
				};
				
// The collection is created first so the table added below has somewhere to go.
_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table initializer runs before Add so its field is filled.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
				
			}
		}


		/// <summary>
		/// Initialization of MainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
						
			// The friendly search table is created once and then reused.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{
				// The table is visible only when Model.SearchExecuted's inner value equals true,
				// the same rule as the title spans.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                    IsVisible =  new DelegateValueWrapper<bool?>(() =>  Object.Equals(Model.SearchExecuted.Value.Value, true)),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
				};
				
// This table keeps its rows in ChildElements, unlike the row above, which uses a Cells collection.
_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The row initializer runs first, and the next line then adds that single row to
				// the table.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
				
			}
		}
	}
}

/*
 * Lazily builds part of a view element tree: a search button that fires an Ajax GET to the Search
 * action, and a results table under the main table's bottom row. The table holds a title row with
 * a "Results" span and a grid row whose cell holds the grid element. Each initializer creates its
 * element only while its field is null. A parent assigns its own field before calling a child's
 * initializer, so the child can take that field as its ParentElement, and then it adds the child's
 * field to its own collection. Calling a child initializer before its parent leaves that child
 * with a null ParentElement, and the null guard stops it from ever being rebuilt.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class SelectCompanyDocsControllerGenerated : AlneDexMVCControllerBase<SelectCompanyDocsModel>
    {
		///<summary>
		///Button SearchButton.
		///</summary>
		public virtual void InitializeSearchButtonElement()
		{
			// The null guard makes repeat calls do nothing, so the first configuration of the
			// button is the one that stays.
			if (_btnSearchButton is null)
			{
				// A single wrapper instance backs HelpText, Title and Text, so all three show the
				// same string.
				var searchText = new StringValueWrapper("Search");
				_btnSearchButton = new MVCViewButton("CommonLibrary.Documents.SelectCompanyDocs.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons,
					HelpText = searchText,
					Title = searchText,
					Text = searchText
				};

		   		// Runs only when the text is a format wrapper. Each value becomes an entry with an
		   		// empty RefID, and a value that is missing becomes an empty Text. For example,
		   		// values "a" and a missing value give [{RefID:"",Text:"a"},{RefID:"",Text:""}].
		   		if (_btnSearchButton.Text is StringFormatValueWrapper sentenceWrapper)
				{
					var textValues = new List<object>();
					foreach (IValueWrapper<string> value in sentenceWrapper.Values)
					{
						textValues.Add(new
						{
							RefID = string.Empty,
							Text = value.HasValue ? value.Value : string.Empty
						});
					}
					// The entry list is serialized for use as an HTML attribute and stored as
					// data-sentencevalues on the button.
					_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
				}

				// A click sends an Ajax GET to the Search action of SelectCompanyDocs in AREA_NAME
				// and blocks the form while the call runs. It passes inputText and docClassifDesc
				// from the two text elements, both flagged for URI encoding. Each element is given
				// as a lambda, so its field is read when the argument is evaluated, not here, and
				// the text fields do not have to exist yet.
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
		AreaName = AREA_NAME,
		ControllerName = "SelectCompanyDocs",
		ActionName = "Search",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(	new MVCViewArgument
		{
			Name = "inputText",
			Value = new MVCViewFormElementArgumentValue
			{
				Element = ()=>_txtInputText,
				AddEncodeUri = true
			}
		}
		,
		new MVCViewArgument
		{
			Name = "docClassifDesc",
			Value = new MVCViewFormElementArgumentValue
			{
				Element = ()=>_txtDocClassifLookupText,
				AddEncodeUri = true
			}
		}
		)
				});

				// The key "SelectCompanyDocs.Search" matches the controller and action of the
				// click trigger above, and it is passed together with the button.
				GetServiceActionConfiguration(new string[] {"SelectCompanyDocs.Search"}, _btnSearchButton);
			}
		}

		///<summary>
		///Table Bottom Row.
		///</summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowElement()
		{
			// A second call returns at once, so the row and its cells are never built twice.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow is null)
			{
				// The Id spells out the element's path in the tree: form, container table, row,
				// cell, main table and bottom row.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
				};
   
				// The cell collection must exist before the child cell is added below.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow.Cells = new MVCViewTableCellCollection();

				// This row's field is already set at this point, so the new cell records it as its
				// parent.
				InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1Element();
				// Adds whatever the field holds after the call, so an override of the cell
				// initializer must leave the field assigned.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1);
			}
		}

		///<summary>
		///Cell Cell1.
		///</summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1Element()
		{
			// This guard applies even when the method is reached only through the bottom row's
			// initializer.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1 is null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow,
				};
   
				// The collection is created before the call below adds the results table to it.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The cell's field is set first, so the results table can take this cell as its
				// ParentElement.
				InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults);
			}
		}

		///<summary>
		///Table Table Results.
		///</summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsElement()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults is null)
			{
				// This table carries the FullWidth CSS class; the rows and cells around it set no
				// class.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = new MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults",
					CssClass = "FullWidth",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1,
				};
   
				// The collection receives two rows below.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The title row is added before the grid row, so it comes first in ChildElements.
				InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow);

				// The grid row is added second and sits after the title row in the same
				// collection.
				InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow);
			}
		}

		///<summary>
		///Row Grid Title Row.
		///</summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement()
		{
			// The title row is created once and then reused on later calls.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow is null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults,
				};
   
				// The cell collection must exist before the title row's cell is added.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells = new MVCViewTableCellCollection();

				InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1);
			}
		}

		///<summary>
		///Cell Cell1.
		///</summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 is null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow,
				};
   
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The span's ParentElement reads this cell's field, which is already assigned at
				// this point.
				InitializeResultsGenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements.Add(_spnResultsGen);
			}
		}

		///<summary>
		///Span Results_Gen.
		///</summary>
		public virtual void InitializeResultsGenElement()
		{
			// The span is created once; later calls leave its text and attributes as they are.
			if (_spnResultsGen is null)
			{
				// One wrapper instance backs the span's help text, title and text.
				var resultsText = new StringValueWrapper("Results");
				_spnResultsGen = new MVCViewSpan("CommonLibrary.Documents.SelectCompanyDocs.spnResultsGen")
				{
					Controller = this,
					Id = "spnResultsGen",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1,
					HelpText = resultsText,
					Title = resultsText,
					Text = resultsText
				};

		   		// Same as for the button: when the text is a format wrapper, each value becomes an
		   		// entry with an empty RefID, and a missing value becomes an empty Text.
		   		if (_spnResultsGen.Text is StringFormatValueWrapper sentenceWrapper)
				{
					var textValues = new List<object>();
					foreach (IValueWrapper<string> value in sentenceWrapper.Values)
					{
						textValues.Add(new
						{
							RefID = string.Empty,
							Text = value.HasValue ? value.Value : string.Empty
						});
					}
					// Stores the serialized entries on the span as data-sentencevalues.
					_spnResultsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
				}
			}
		}

		///<summary>
		///Row Grid.
		///</summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement()
		{
			// The grid row, like the title row, is built only once and then reused.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow is null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults,
				};
   
				// The cell collection must exist before the grid row's single cell is added.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells = new MVCViewTableCellCollection();

				InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1);
			}
		}

		///<summary>
		///Cell Cell1.
		///</summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element()
		{
			// The guard keeps the cell, and the grid added into it, from being replaced on later
			// calls.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 is null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow,
				};
   
				// The child collection receives the grid element below.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The grid's initializer runs after this cell's field is set, and the field it
				// fills is then added to this cell.
				InitializeGridAddCompanyDocumentsElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements.Add(_grdGridAddCompanyDocuments);
			}
		}
	}
}

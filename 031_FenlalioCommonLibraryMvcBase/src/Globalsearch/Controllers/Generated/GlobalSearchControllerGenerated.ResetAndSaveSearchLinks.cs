/*
 * Builds part of the global search page's view tree on first use: a span that shows the search
 * context text with an ellipsis limit, a "Buttons" cell holding a reset link and a save link, and
 * the main table's third row, whose single cell holds the matching results grid. Each Initialize
 * method creates its element only while its backing field is null. Each sets Controller and
 * ParentElement, then runs its children's initializers and adds the results in order. A parent's
 * field is assigned before its child initializers run, so each child can read that field as its
 * ParentElement.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;





namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers.Generated
{
	public abstract partial class GlobalSearchControllerGenerated : AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.GlobalSearchModel>
	{
		#region MainFormMainTableRow2Row2Cell1Table1Table1Row4Table1Row4Cell1Table2Table2Row1Table2Row1Cell1SearchResultTextElement

		public virtual void InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row4Table1Row4Cell1Table2Table2Row1Table2Row1Cell1SearchResultTextElement()
		{
			// The null guard makes repeated calls do nothing, so the span keeps the text it got on
			// its first initialization even if the model changes later.
			if (_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1SpnSearchResultText == null)
			{
				// The span is set up with a 150-character display limit and "(...)" as the
				// ellipsis symbol.
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1SpnSearchResultText = new MVCViewSpanEllipsis {
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdRow2Cell1_tblTable1_trTable1Row4_tdTable1Row4Cell1_tblTable2_trTable2Row1_tdTable2Row1Cell1_spnSearchResultText",
					ParentElement = _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1,
					NumberOfCharactersToDisplay = 150,
					EllipsisSymbol = "(...)",
				};
				// Text is taken from the model only when the context text has a value. Otherwise
				// it is null, so the type check below fails and no data attribute is written.
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1SpnSearchResultText.Text = Model.GlobalSearchContextText.HasValue ? Model.GlobalSearchContextText : null;
				// Only a format wrapper exposes Values. Each value becomes an entry with an empty
				// SentenceKey and its value, or an empty string when it has none. For example, two
				// values where the second is missing serialize as [{"",v1},{"",""}] into
				// data-sentencevalues.
				if (_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1SpnSearchResultText.Text is StringFormatValueWrapper)
				{
					List<object> sentences = new List<object>();
					var wrapper = _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1SpnSearchResultText.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						sentences.Add(new { SentenceKey = string.Empty, SentenceValue = value.HasValue ? value.Value : string.Empty });
					}
					_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1SpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
				}
			}
		}

		#endregion

		#region MainFormMainTableRow2Row2Cell1Table1Table1Row4Table1Row4Cell1Table2Table2Row1Table2Row1Cell2Element

		public virtual void InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row4Table1Row4Cell1Table2Table2Row1Table2Row1Cell2Element()
		{
			// The button cell is created once and receives both links as children, reset first and
			// then save, so that is their order in the collection.
			if (_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell2 == null)
			{
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell2 = new MVCViewTableCell {
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdRow2Cell1_tblTable1_trTable1Row4_tdTable1Row4Cell1_tblTable2_trTable2Row1_tdTable2Row1Cell2",
					CssClass = "Buttons",
					ParentElement = _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1,
				};
				// The collection must exist before the Add calls below, and it replaces whatever
				// ChildElements held on construction.
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This initializer reads this cell's field as the link's ParentElement, so it must
				// run after the cell is assigned above.
				InitializeResetSearchP3GenElement();
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell2.ChildElements.Add(_lnkResetSearchP3Gen);
				InitializeSaveSearchP3GenElement();
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell2.ChildElements.Add(_lnkSaveSearchP3Gen);
			}
		}

		#endregion

		#region ResetSearchP3GenElement

		public virtual void InitializeResetSearchP3GenElement()
		{
			if (_lnkResetSearchP3Gen == null)
			{
				// One wrapper instance supplies the help text, title and visible text, so all
				// three always show the same string.
				StringValueWrapper strHelpText = new StringValueWrapper("Reset search");
				_lnkResetSearchP3Gen = new MVCViewLink("CommonLibrary.Globalsearch.GlobalSearch.lnkResetSearchP3Gen")
				{
					Controller = this,
					Id = "lnkResetSearchP3Gen",
					ParentElement = _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell2,
					HelpText = strHelpText,
					Title = strHelpText,
					Text = strHelpText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>Convert.ToBoolean("False")),
				};
				// The same sentence-value serialization as the result span, applied to the link
				// text when it is a format wrapper.
				if (_lnkResetSearchP3Gen.Text is StringFormatValueWrapper)
				{
					List<object> sentences = new List<object>();
					var wrapper = _lnkResetSearchP3Gen.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						sentences.Add(new { SentenceKey = string.Empty, SentenceValue = value.HasValue ? value.Value : string.Empty });
					}
					_lnkResetSearchP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
				}

				// Clicking sends an Ajax GET to ResetSearch on this controller in this
				// controller's area, and the form is blocked while the call runs.
				_lnkResetSearchP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "GlobalSearch",
					ActionName = "ResetSearch",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
				});
				// Passes the link to the base class together with the service action key
				// GlobalSearch.ResetSearch, after the trigger is attached.
				base.GetServiceActionConfiguration(new[] { "GlobalSearch.ResetSearch" }, _lnkResetSearchP3Gen);
			}
		}

		#endregion

		#region SaveSearchP3GenElement

		public virtual void InitializeSaveSearchP3GenElement()
		{
			if (_lnkSaveSearchP3Gen == null)
			{
				StringValueWrapper strHelpText = new StringValueWrapper("Save search");
				_lnkSaveSearchP3Gen = new MVCViewLink("CommonLibrary.Globalsearch.GlobalSearch.lnkSaveSearchP3Gen")
				{
					Controller = this,
					Id = "lnkSaveSearchP3Gen",
					ParentElement = _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell2,
					HelpText = strHelpText,
					Title = strHelpText,
					Text = strHelpText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>Convert.ToBoolean("False")),
				};
				if (_lnkSaveSearchP3Gen.Text is StringFormatValueWrapper)
				{
					List<object> sentences = new List<object>();
					var wrapper = _lnkSaveSearchP3Gen.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						sentences.Add(new { SentenceKey = string.Empty, SentenceValue = value.HasValue ? value.Value : string.Empty });
					}
					_lnkSaveSearchP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
				}

				// Clicking opens FolderEdit/Create in the "Common" area in a modal dialog instead
				// of calling this controller directly. Esc does not close the dialog, the modal
				// close option is on, the title is shown, and the iframe has scrollbars while the
				// dialog's own scrollbar is off.
				_lnkSaveSearchP3Gen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
				{
					ModalDialogId = "SaveSearchModal",
					ScrollBar = Convert.ToBoolean("False"),
					EscClose = Convert.ToBoolean("False"),
					ModalClose = Convert.ToBoolean("True"),
					ShowTitle = Convert.ToBoolean("True"),
					IframeScrollBar = Convert.ToBoolean("True"),
					AreaName = "Common",
					ControllerName = "FolderEdit",
					ActionName = "Create",
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "GlobalSearch", "SaveSearchAjax", false),
				});
				// The service action key names FolderEdit.Create because that is the action the
				// dialog opens, not a GlobalSearch action.
				base.GetServiceActionConfiguration(new[] { "FolderEdit.Create" }, _lnkSaveSearchP3Gen);
			}
		}

		#endregion

		#region MainFormMainTableRow3Element

		public virtual void InitializeMainFormMainTableRow3Element()
		{
			if (_frmMainFormTblMainTableTrRow3 == null)
			{
				// Row three hangs directly off the main table field, which must already be set for
				// ParentElement to point at it.
				_frmMainFormTblMainTableTrRow3 = new MVCViewTableRow {
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3",
					ParentElement = _frmMainFormTblMainTable,
				};
				// A new cell collection is created before its single cell is initialized and
				// added.
				_frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow3Row3Cell1Element();
				_frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdRow3Cell1);
			}
		}

		#endregion

		#region MainFormMainTableRow3Row3Cell1Element

		public virtual void InitializeMainFormMainTableRow3Row3Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow3TdRow3Cell1 == null)
			{
				// This is the only cell of row three. Its ParentElement is the row field assigned
				// just before this initializer is called from the row's initializer.
				_frmMainFormTblMainTableTrRow3TdRow3Cell1 = new MVCViewTableCell {
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3_tdRow3Cell1",
					ParentElement = _frmMainFormTblMainTableTrRow3,
				};
				_frmMainFormTblMainTableTrRow3TdRow3Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The grid initializer runs before the Add, so the grid field is set when it is
				// added as the cell's only child.
				InitializeMatchingResultsP2GenElement();
				_frmMainFormTblMainTableTrRow3TdRow3Cell1.ChildElements.Add(_grdMatchingResultsP2Gen);
			}
		}

		#endregion
	}
}

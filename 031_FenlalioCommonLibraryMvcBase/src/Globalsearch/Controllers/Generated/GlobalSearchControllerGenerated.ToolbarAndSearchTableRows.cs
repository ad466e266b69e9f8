/*
 * Builds, on first call, the view-element tree for the global search page's toolbar buttons and
 * the second row of the main table, whose nested table holds the page title and the search
 * element. Each Initialize method runs its body only while its backing field is null, so a repeat
 * call keeps the existing element and adds nothing. Inside that body it creates the element with
 * Controller set to this, points ParentElement at the parent's field, and then calls each child
 * initializer before adding that child's field to its own collection. Because a child reads the
 * parent field at the moment it is created, a parent initializer must run before its children, or
 * ParentElement is captured as null. Visibility and the back target are lambdas over Model, so
 * they read the model when invoked rather than when the element is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers.Generated
{
	public abstract partial class GlobalSearchControllerGenerated : AlneDexMVCControllerBase<GlobalSearchModel>
	{
		#region Initializers

		/// <summary>
		/// Creates the toolbar's close button. The IsVisible lambda is true when the model's
		/// DisplayViewAsPopup value is true or when IsSupportController holds; the model part is
		/// evaluated first.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Row1Cell1GlobalSearchToolbarClosePopUpElement()
		{
			if (_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarBtnClosePopUp == null)
			{
				// A single wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same caption.
				var title_0 = new StringValueWrapper("Close");
				_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarBtnClosePopUp = new MVCViewButton("CommonLibrary.Globalsearch.GlobalSearch.frmMainForm_tblMainTable_trRow1_tdRow1Cell1_tbGlobalSearchToolbar_btnClosePopUp" /* ViewElementId */) {
	Controller = this, // Controller
	Id = "frmMainForm_tblMainTable_trRow1_tdRow1Cell1_tbGlobalSearchToolbar_btnClosePopUp", // Id
	IsVisible = new  DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController), // IsVisible
	ParentElement = _frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar, // ParentElement
	HelpText = title_0, // HelpText
	Title = title_0, // Title
	Text = title_0, // Text
	}; // End of: _frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarBtnClosePopUp
				
				
				
				
				
				// The sentence-values attribute is written only when Text is a
				// StringFormatValueWrapper. Each format value becomes a pair with an empty
				// Sentence, and a value without HasValue becomes an empty string. For example, the
				// values "a" and one missing value serialize as
				// [{Sentence:"",Value:"a"},{Sentence:"",Value:""}].
				if (_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					
					var sentenceValues_3 = new List<object>();
					var formatWrapperValue_3 = _frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarBtnClosePopUp.Text as StringFormatValueWrapper;

					foreach (var value_3 in formatWrapperValue_3.Values)
					{
						sentenceValues_3.Add(new { Sentence = String.Empty, Value = value_3.HasValue ? value_3.Value : String.Empty });
					}
					// Whatever JsonHelper produces for the list is stored under the
					// "data-sentencevalues" key. On a repeat run of this block, the new value
					// replaces the earlier one.
					_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_3);
				}

				// A click calls the client-side method CloseModalSupportView by name. No server
				// trigger is attached to this button.
				_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
	MethodName = "CloseModalSupportView" // MethodName
		}); // End of: _frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarBtnClosePopUp.OnClick
				
				
				
				
				
			}
			
				
			
		}
		
		/// <summary>
		/// Creates the toolbar's back link. Title and HelpText share one plain wrapper, while Text
		/// is a separate builder wrapper holding a single "Back" value. OpenInNewWindow is a lambda
		/// that always returns false.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Row1Cell1GlobalSearchToolbarBackElement()
		{
			if (_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarLnkBack == null)
			{
				var title_0 = new StringValueWrapper("Back");
				_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarLnkBack = new MVCViewLink("CommonLibrary.Globalsearch.GlobalSearch.nullBrowser" /* ViewElementId */) {
	Controller = this, // Controller
	Id = "frmMainForm_tblMainTable_trRow1_tdRow1Cell1_tbGlobalSearchToolbar_lnkBack", // Id
	CssClass = "LinkBack", // CssClass
	ParentElement = _frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar, // ParentElement
	HelpText = title_0, // HelpText
	Title = title_0, // Title
	Text = new StringBuilderValueWrapper {
	Values = new CustomList<IValueWrapper<string>> { // Text
	new StringValueWrapper("Back")
		}
		}, // End of Text
OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
}; ; // End of: _frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarLnkBack
				
				
				
				
				
				
				// The same format-wrapper check is made as for the close button. Here Text was
				// built as a StringBuilderValueWrapper, so the attribute is written only if that
				// object is also a StringFormatValueWrapper.
				if (_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarLnkBack.Text is StringFormatValueWrapper)
				{
					
					var sentenceValues_3 = new List<object>();
					var formatWrapperValue_3 = _frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarLnkBack.Text as StringFormatValueWrapper;

					foreach (var value_3 in formatWrapperValue_3.Values)
					{
						sentenceValues_3.Add(new { Sentence = String.Empty, Value = value_3.HasValue ? value_3.Value : String.Empty });
					}
					_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_3);
				}

				// Clicking redirects to the URL the Referer lambda returns. The lambda reads
				// Model.PreviousContextUrl only when it is invoked, so it reflects the model at
				// that point, not at construction.
				_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger {
	Controller = this, // Controller
	Referer = () => Model.PreviousContextUrl
}); // End of: _frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarLnkBack.OnClick
				
				
				
				
				
				
			}
			
				
			
		}
		
		/// <summary>
		/// Builds the main table's second row, which holds a single cell.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Element()
		{
			if (_frmMainFormTblMainTableTrRow2 == null)
			{
				_frmMainFormTblMainTableTrRow2 = new MVCViewTableRow(null /* ViewElementId */) {
	Controller = this, // Controller
	Id = "frmMainForm_tblMainTable_trRow2", // Id
	ParentElement = _frmMainFormTblMainTable, // ParentElement
	}; // End of: _frmMainFormTblMainTableTrRow2
				// The cell collection is assigned before the child initializer runs, so the Add
				// below has a collection to add to.
				_frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
				
				InitializeMainFormMainTableRow2Row2Cell1Element();
				// This Add is inside the null-guarded block, so calling this method again cannot
				// add the cell twice.
				_frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdRow2Cell1);
				
				
				
				
				
				
			}
		}
		
		/// <summary>
		/// Builds the single cell of row 2. The nested form table becomes its only child.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Row2Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdRow2Cell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdRow2Cell1 = new MVCViewTableCell(null /* ViewElementId */) {
	Controller = this, // Controller
	Id = "frmMainForm_tblMainTable_trRow2_tdRow2Cell1", // Id
	ParentElement = _frmMainFormTblMainTableTrRow2, // ParentElement
	}; // End of: _frmMainFormTblMainTableTrRow2TdRow2Cell1
				_frmMainFormTblMainTableTrRow2TdRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainFormMainTableRow2Row2Cell1Table1Element();
				_frmMainFormTblMainTableTrRow2TdRow2Cell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1);
				
				
				
				
				
				
			}
		}
		
		/// <summary>
		/// Builds the nested table with the "Form" CSS class. Its four rows are initialized and
		/// appended in the order 1 to 4, and that order is the order they are added as children.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Row2Cell1Table1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1 = new MVCViewTable(null /* ViewElementId */) {
	Controller = this, // Controller
	Id = "frmMainForm_tblMainTable_trRow2_tdRow2Cell1_tblTable1", // Id
	CssClass = "Form", // CssClass
	ParentElement = _frmMainFormTblMainTableTrRow2TdRow2Cell1, // ParentElement
	}; // End of: _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row1Element();
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row1);
				
				
				
				InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row2Element();
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2);
				
				
				
				InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row3Element();
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3);
				
				
				
				InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row4Element();
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4);
				
				
				
				
				
			}
		}
		
		/// <summary>
		/// Builds row 1 of the nested table, whose single cell carries the page title.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row1 = new MVCViewTableRow(null /* ViewElementId */) {
	Controller = this, // Controller
	Id = "frmMainForm_tblMainTable_trRow2_tdRow2Cell1_tblTable1_trTable1Row1", // Id
	ParentElement = _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1, // ParentElement
	}; // End of: _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row1
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row1.Cells = new MVCViewTableCellCollection();
				
				InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row1Table1Row1Cell1Element();
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row1.Cells.Add(_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row1TdTable1Row1Cell1);
				
				
				
				
			}
		}
		
		/// <summary>
		/// Builds the title cell. The title span is created with this cell as its ParentElement and
		/// is then added as the cell's only child.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row1Table1Row1Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row1TdTable1Row1Cell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row1TdTable1Row1Cell1 = new MVCViewTableCell(null /* ViewElementId */) {
	Controller = this, // Controller
	Id = "frmMainForm_tblMainTable_trRow2_tdRow2Cell1_tblTable1_trTable1Row1_tdTable1Row1Cell1", // Id
	ParentElement = _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row1, // ParentElement
	}; // End of: _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row1TdTable1Row1Cell1
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row1TdTable1Row1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeGlobalSearchGenElement();
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row1TdTable1Row1Cell1.ChildElements.Add(_spnGlobalSearchGen);
				
				
				
				
			}
		}
		
		/// <summary>
		/// Creates the "Global Search" span with the "PageTitle" CSS class. As with the close
		/// button, one wrapper serves HelpText, Title and Text.
		/// </summary>
		public virtual void InitializeGlobalSearchGenElement()
		{
			if (_spnGlobalSearchGen == null)
			{
				var title_0 = new StringValueWrapper("Global Search");
				_spnGlobalSearchGen = new MVCViewSpan("CommonLibrary.Globalsearch.GlobalSearch.spnGlobalSearchGen" /* ViewElementId */) {
	Controller = this, // Controller
	Id = "spnGlobalSearchGen", // Id
	CssClass = "PageTitle", // CssClass
	ParentElement = _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row1TdTable1Row1Cell1, // ParentElement
	HelpText = title_0, // HelpText
	Title = title_0, // Title
	Text = title_0, // Text
	}; // End of: _spnGlobalSearchGen
				
				
				
				
				
				
				// The sentence-values attribute is set only if the span's Text is a format
				// wrapper. A plain StringValueWrapper does not enter this branch unless it is also
				// a StringFormatValueWrapper.
				if (_spnGlobalSearchGen.Text is StringFormatValueWrapper)
				{
					
					var sentenceValues_3 = new List<object>();
					var formatWrapperValue_3 = _spnGlobalSearchGen.Text as StringFormatValueWrapper;

					foreach (var value_3 in formatWrapperValue_3.Values)
					{
						sentenceValues_3.Add(new { Sentence = String.Empty, Value = value_3.HasValue ? value_3.Value : String.Empty });
					}
					_spnGlobalSearchGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_3);
				}
			}
		}
		
		/// <summary>
		/// Builds row 2 of the nested table, which holds the cell for the search element.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row2Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2 == null)
			{
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2 = new MVCViewTableRow(null /* ViewElementId */) {
	Controller = this, // Controller
	Id = "frmMainForm_tblMainTable_trRow2_tdRow2Cell1_tblTable1_trTable1Row2", // Id
	ParentElement = _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1, // ParentElement
	}; // End of: _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2.Cells = new MVCViewTableCellCollection();
				
				InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row2Table1Row2Cell1Element();
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2.Cells.Add(_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2TdTable1Row2Cell1);
				
				
				
				
			}
		}
		
		/// <summary>
		/// Builds the search cell. The search element's initializer runs before the Add, so the
		/// field added is the instance that initializer created or had already created.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row2Table1Row2Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2TdTable1Row2Cell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2TdTable1Row2Cell1 = new MVCViewTableCell(null /* ViewElementId */) {
	Controller = this, // Controller
	Id = "frmMainForm_tblMainTable_trRow2_tdRow2Cell1_tblTable1_trTable1Row2_tdTable1Row2Cell1", // Id
	ParentElement = _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2, // ParentElement
	}; // End of: _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2TdTable1Row2Cell1
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2TdTable1Row2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row2Table1Row2Cell1GlobalSearchElement();
				_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2TdTable1Row2Cell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2TdTable1Row2Cell1SrchGlobalSearch);
				
				
				
				
				
			}
		}
		
		#endregion 
		
	}
}

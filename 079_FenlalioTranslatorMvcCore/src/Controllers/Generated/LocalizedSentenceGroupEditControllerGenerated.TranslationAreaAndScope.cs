/*
 * Builds the "Translation" field set of the sentence-group edit screen as a tree of view elements,
 * creating each element at most once per controller instance. Each Initialize method returns early
 * if its backing field is already set. Otherwise it creates the element, sets Controller, Id and
 * ParentElement, stores it in the field, and then initializes and attaches its children. Because a
 * child reads its parent's field as its ParentElement, every parent is stored before its children
 * are built. The scope select binds to Model.SelectedHorizontalLanguageId and
 * Model.HorizontalLanguages, and on change it posts back to SelectHorizontalLanguage over Ajax.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{ 
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.Translator.Mvc.Core.Models;
	using Fenlalio.CommonLibrary.Collections;	
	
	public abstract partial class LocalizedSentenceGroupEditControllerGenerated : TranslatorControllerBase<LocalizedSentenceGroupEditModel>
	{
		
		// Initialization routines

		public virtual void InitializeTranslationAreaP2GenElement()
		{
			// The null guard makes repeated calls do nothing, so the field set and its subtree are
			// built once and keep their first state. The parent is whatever
			// _trTranslationRowTdTranslationCell holds at this moment, so that cell should be
			// initialized first.
			if (this._fdsTranslationAreaP2Gen == null)
			{
				// Supplementary declarations
				var fdsTranslationAreaP2GenTitle470735303 = new StringValueWrapper("Translation");
				
				// Main body
				var fdsTranslationAreaP2Gen_558703213 = new MVCViewFieldSet("Translator.Core.LocalizedSentenceGroupEdit.fdsTranslationAreaP2Gen");
				fdsTranslationAreaP2Gen_558703213.Controller = this;
				fdsTranslationAreaP2Gen_558703213.Id = "fdsTranslationAreaP2Gen";
				fdsTranslationAreaP2Gen_558703213.ParentElement = this._trTranslationRowTdTranslationCell;
				// One wrapper instance is shared by HelpText, Title and, below, Legend, so all
				// three show the same "Translation" text.
				fdsTranslationAreaP2Gen_558703213.HelpText = fdsTranslationAreaP2GenTitle470735303;
				fdsTranslationAreaP2Gen_558703213.Title = fdsTranslationAreaP2GenTitle470735303;
				
				
				// Post-assignment initializations
				fdsTranslationAreaP2Gen_558703213.Legend = fdsTranslationAreaP2GenTitle470735303;
				// SentenceCode is the key under which the help text is identified, derived from
				// the element's own code plus a ScreenElementHelpText suffix.
				fdsTranslationAreaP2Gen_558703213.SentenceCode = @"Translator.Core.LocalizedSentenceGroupEdit.fdsTranslationAreaP2Gen.ScreenElementHelpText";
				// Set assigned object
				this._fdsTranslationAreaP2Gen = fdsTranslationAreaP2Gen_558703213;

				// Initialize Child elements after assignment
				this._fdsTranslationAreaP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The table is built only after the field set is stored in
				// _fdsTranslationAreaP2Gen, because the table takes that field as its parent;
				// building it earlier would leave the table's ParentElement null.
				this.InitializeTranslationAreaP2GenTranslationTableElement();
				this._fdsTranslationAreaP2Gen.ChildElements.Add(this._fdsTranslationAreaP2GenTblTranslationTable);
			}
		}
		public virtual void InitializeTranslationAreaP2GenTranslationTableElement()
		{
			if (this._fdsTranslationAreaP2GenTblTranslationTable == null)
			{
				// Main body
				var _fdsTranslationAreaP2GenTblTranslationTable_629208619 = new MVCViewTable(null);
				_fdsTranslationAreaP2GenTblTranslationTable_629208619.Controller = this;
				_fdsTranslationAreaP2GenTblTranslationTable_629208619.Id = "fdsTranslationAreaP2Gen_tblTranslationTable";
				_fdsTranslationAreaP2GenTblTranslationTable_629208619.CssClass = "Form";
				_fdsTranslationAreaP2GenTblTranslationTable_629208619.ParentElement = this._fdsTranslationAreaP2Gen;
				
				
				// Post-assignment initializations
				this._fdsTranslationAreaP2GenTblTranslationTable = _fdsTranslationAreaP2GenTblTranslationTable_629208619;

				// Initialize Child elements after assignment
				this._fdsTranslationAreaP2GenTblTranslationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The order of the Add calls sets render order: the scope row comes before the
				// sentences row in the table.
				this.InitializeScopeRowElement();
				this._fdsTranslationAreaP2GenTblTranslationTable.ChildElements.Add(this._trScopeRow);
				this.InitializeSentencesRowElement();
				this._fdsTranslationAreaP2GenTblTranslationTable.ChildElements.Add(this._trSentencesRow);
			}
		}
		public virtual void InitializeScopeRowElement()
		{
			if (this._trScopeRow == null)
			{
				
				var _trScopeRow_701521489 = new MVCViewTableRow(null);
				_trScopeRow_701521489.Controller = this;
				_trScopeRow_701521489.Id = "trScopeRow";
				_trScopeRow_701521489.ParentElement = this._fdsTranslationAreaP2GenTblTranslationTable;
				this._trScopeRow = _trScopeRow_701521489;

				// Rows keep their cells in a Cells collection, while tables and cells keep
				// children in ChildElements; the collection must exist before the child cell is
				// added to it.
				_trScopeRow.Cells = new MVCViewTableCellCollection();

				this.InitializeScopeRowScopeCellElement();

				// Add to consuming collection
				_trScopeRow.Cells.Add(this._trScopeRowTdScopeCell);
			}
		}
		public virtual void InitializeScopeRowScopeCellElement()
		{
			if (this._trScopeRowTdScopeCell == null)
			{
				
				var _trScopeRowTdScopeCell_36662696 = new MVCViewTableCell(null);
				_trScopeRowTdScopeCell_36662696.Controller = this;
				_trScopeRowTdScopeCell_36662696.Id = "trScopeRow_tdScopeCell";
				_trScopeRowTdScopeCell_36662696.ParentElement = this._trScopeRow;
				this._trScopeRowTdScopeCell = _trScopeRowTdScopeCell_36662696;

				_trScopeRowTdScopeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The nested scope table is built only after this cell is stored, since that table
				// takes _trScopeRowTdScopeCell as its parent.
				this.InitializeScopeRowScopeCellScopeTableElement();

				// Add to consuming collection
				_trScopeRowTdScopeCell.ChildElements.Add(this._trScopeRowTdScopeCellTblScopeTable);
			}
		}
		public virtual void InitializeScopeRowScopeCellScopeTableElement()
		{
			if (this._trScopeRowTdScopeCellTblScopeTable == null)
			{
				
				var _trScopeRowTdScopeCellTblScopeTable_927999828 = new MVCViewTable(null);
				_trScopeRowTdScopeCellTblScopeTable_927999828.Controller = this;
				_trScopeRowTdScopeCellTblScopeTable_927999828.Id = "trScopeRow_tdScopeCell_tblScopeTable";
				// The "Form" class matches the outer translation table, so the nested scope table
				// is styled the same way.
				_trScopeRowTdScopeCellTblScopeTable_927999828.CssClass = "Form";
				_trScopeRowTdScopeCellTblScopeTable_927999828.ParentElement = this._trScopeRowTdScopeCell;
				this._trScopeRowTdScopeCellTblScopeTable = _trScopeRowTdScopeCellTblScopeTable_927999828;

				_trScopeRowTdScopeCellTblScopeTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeScopeRowScopeCellScopeTableScopeRowElement();

				// Add to consuming collection
				_trScopeRowTdScopeCellTblScopeTable.ChildElements.Add(this._trScopeRowTdScopeCellTblScopeTableTrScopeRow);
			}
		}
		public virtual void InitializeScopeRowScopeCellScopeTableScopeRowElement()
		{
			if (this._trScopeRowTdScopeCellTblScopeTableTrScopeRow == null)
			{
				
				var _trScopeRowTdScopeCellTblScopeTableTrScopeRow_774128980 = new MVCViewTableRow(null);
				_trScopeRowTdScopeCellTblScopeTableTrScopeRow_774128980.Controller = this;
				_trScopeRowTdScopeCellTblScopeTableTrScopeRow_774128980.Id = "trScopeRow_tdScopeCell_tblScopeTable_trScopeRow";
				_trScopeRowTdScopeCellTblScopeTableTrScopeRow_774128980.ParentElement = this._trScopeRowTdScopeCellTblScopeTable;
				this._trScopeRowTdScopeCellTblScopeTableTrScopeRow = _trScopeRowTdScopeCellTblScopeTableTrScopeRow_774128980;

				_trScopeRowTdScopeCellTblScopeTableTrScopeRow.Cells = new MVCViewTableCellCollection();

				// The inner row gets three cells in a fixed order: label, field, then validation.
				// Each cell is initialized just before it is added so that its field is not null
				// when it is added.
				this.InitializeScopeRowScopeCellScopeTableScopeRowScopeLabelCellElement();
				_trScopeRowTdScopeCellTblScopeTableTrScopeRow.Cells.Add(this._trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeLabelCell);
				this.InitializeScopeRowScopeCellScopeTableScopeRowScopeCellElement();
				_trScopeRowTdScopeCellTblScopeTableTrScopeRow.Cells.Add(this._trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeCell);
				// The validation cell is created without child elements; only its "Validation"
				// class and its place in the row are set.
				this.InitializeScopeRowScopeCellScopeTableScopeRowValidationElement();

				// Add to consuming collection
				_trScopeRowTdScopeCellTblScopeTableTrScopeRow.Cells.Add(this._trScopeRowTdScopeCellTblScopeTableTrScopeRowTdValidation);
			}
		}
		public virtual void InitializeScopeRowScopeCellScopeTableScopeRowScopeLabelCellElement()
		{
			if (this._trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeLabelCell == null)
			{
				
				var _trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeLabelCell_922243420 = new MVCViewTableCell(null);
				_trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeLabelCell_922243420.Controller = this;
				_trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeLabelCell_922243420.Id = "trScopeRow_tdScopeCell_tblScopeTable_trScopeRow_tdScopeLabelCell";
				// The label cell holds only the "Scope" span, and the field cell next to it holds
				// the select.
				_trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeLabelCell_922243420.CssClass = "Label";
				_trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeLabelCell_922243420.ParentElement = this._trScopeRowTdScopeCellTblScopeTableTrScopeRow;
				this._trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeLabelCell = _trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeLabelCell_922243420;

				_trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeScopeGenElement();

				// Add to consuming collection
				_trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeLabelCell.ChildElements.Add(this._spnScopeGen);
			}
		}
		public virtual void InitializeScopeGenElement()
		{
			if (this._spnScopeGen == null)
			{
				// Supplementary declarations
				var controller = this;
				
				
				// Main body			
				var _spnScopeGen_546091102 = new MVCViewSpan("Translator.Core.LocalizedSentenceGroupEdit.spnScopeGen");
				_spnScopeGen_546091102.Controller = controller;
				_spnScopeGen_546091102.Id = "spnScopeGen";
				_spnScopeGen_546091102.ParentElement = this._trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeLabelCell;
				
				// A single wrapper feeds HelpText, Title and Text, so the span's caption and
				// tooltip are the same.
				var locSpnScopeGen11477013091_0 = new StringValueWrapper("Scope");
				
				
				
				_spnScopeGen_546091102.HelpText = locSpnScopeGen11477013091_0;
				_spnScopeGen_546091102.Title = locSpnScopeGen11477013091_0;
				_spnScopeGen_546091102.Text = locSpnScopeGen11477013091_0;
				

				// Post-assignment initializations
				this._spnScopeGen = _spnScopeGen_546091102;
				
				
				// The as-cast yields null unless Text is a StringFormatValueWrapper, so the
				// attribute is written only for format-style texts. For the plain wrapper assigned
				// above, the block is skipped when the two types are unrelated.
				var vals = _spnScopeGen.Text as StringFormatValueWrapper;
				if (vals != null)
				{
					var sentVals = new List<object>();
					// Each format value becomes a pair with an empty key, and an unset value
					// becomes an empty string. For example, values [a, unset] give
					// [{key:"",value:a},{key:"",value:""}].
					foreach (var val in vals.Values)
						sentVals.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
				
					// The list is serialized into the span's data-sentencevalues attribute, so the
					// values reach the rendered element as JSON.
					this._spnScopeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentVals);
				}
			}
		}
		public virtual void InitializeScopeRowScopeCellScopeTableScopeRowScopeCellElement()
		{
			if (this._trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeCell == null)
			{
				
				var _trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeCell_586945893 = new MVCViewTableCell(null);
				_trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeCell_586945893.Controller = this;
				_trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeCell_586945893.Id = "trScopeRow_tdScopeCell_tblScopeTable_trScopeRow_tdScopeCell";
				_trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeCell_586945893.CssClass = "Field";
				_trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeCell_586945893.ParentElement = this._trScopeRowTdScopeCellTblScopeTableTrScopeRow;
				this._trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeCell = _trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeCell_586945893;

				_trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeScopeElement();

				// Add to consuming collection
				_trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeCell.ChildElements.Add(this._selScope);
			}
		}
		public virtual void InitializeScopeElement()
		{
			if (this._selScope == null)
			{
				// Supplementary declarations
				var controller = this;

				// Maps one horizontal-language node to an option: the name is the text and the Id
				// is the value. The option is marked selected only when the model has a selected
				// id equal to this item's id. For example, with selected id 7, the option with id
				// 7 is selected; with no selection, no option is.
				Func<HorizontalLanguageSearchQueryResultSetModelValueNode, MVCViewOption> viewOptionCreator472038560 = item =>
				{
					MVCViewOption theItem1859240051 = new MVCViewOption(null);
					theItem1859240051.Text = item.Value.Name;
					theItem1859240051.Value = item.Value.Id;
					theItem1859240051.Selected = this.Model.SelectedHorizontalLanguageId.HasValue && this.Model.SelectedHorizontalLanguageId.Value.Equals(item.Value.Id.Value);
					
					return theItem1859240051;
				};
				
				
				// Main body			
				var _selScope_325036864 = new MVCViewSelect("Translator.Core.LocalizedSentenceGroupEdit.selScope");
				_selScope_325036864.Controller = controller;
				_selScope_325036864.Id = "selScope";
				_selScope_325036864.Name = "selScope";
				// ValueNode is a lambda, so the model property is read each time the select asks
				// for its value, not once here.
				_selScope_325036864.ValueNode = () => this.Model.SelectedHorizontalLanguageId;
				_selScope_325036864.ParentElement = this._trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeCell;
				
				var locSelScope_325036864_0 = new StringValueWrapper("");
				
				
				
				
				_selScope_325036864.HelpText = locSelScope_325036864_0;
				_selScope_325036864.Title = locSelScope_325036864_0;
				
				
					// Object property initialization
					
					_selScope_325036864.LoadMSDropdownScript = false;
					// The dropdown is set to open downward, and LoadMSDropdownScript is turned off
					// just above.
					_selScope_325036864.DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN;
				this._selScope = _selScope_325036864;
				// The options are produced from Model.HorizontalLanguages through
				// viewOptionCreator472038560. Model is read here, so it must be set before this
				// method runs.
				this._selScope.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<HorizontalLanguageSearchQueryResultSetModelValueNode, HorizontalLanguageSearchQueryResultSetModel>(this.Model.HorizontalLanguages, new MVCViewOptionValueNodeCreator<HorizontalLanguageSearchQueryResultSetModelValueNode, HorizontalLanguageSearchQueryResultSetModel>(viewOptionCreator472038560));
				
				// When the selection changes, the form is submitted, because BypassFormSubmit is
				// false, to the SelectHorizontalLanguage action of this same area and controller
				// over Ajax, and the form is blocked while the request runs.
				this._selScope.OnChange.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "SelectHorizontalLanguage",
					UseAjax = true,
					BlockForm = true
				});
				
				// Only a present and enabled selected-id node gets an identifier. The identifier
				// carries the select's name, which ties the model node to this select element.
				if (this.Model.SelectedHorizontalLanguageId != null && this.Model.SelectedHorizontalLanguageId.IsEnabled)
				{
					MVCViewElementNodeIdentifier identifier872101374 = new MVCViewElementNodeIdentifier(this.Model.SelectedHorizontalLanguageId);
					identifier872101374.Name = this._selScope.Name;
					
					this.Model.SelectedHorizontalLanguageId.NodeId = identifier872101374;
				}
				// Passes the same SelectHorizontalLanguage action key that the change trigger
				// uses, together with this select.
				this.GetServiceActionConfiguration(new string[]{"LocalizedSentenceGroupEdit.SelectHorizontalLanguage"} , _selScope_325036864);
			}
		}
		/// <summary>
		/// The validation cell is the last of the three cells. Unlike its siblings, it gets no
		/// ChildElements collection and calls no further initializer.
		/// </summary>
		public virtual void InitializeScopeRowScopeCellScopeTableScopeRowValidationElement()
		{
			if (this._trScopeRowTdScopeCellTblScopeTableTrScopeRowTdValidation == null)
			{
				
				var _trScopeRowTdScopeCellTblScopeTableTrScopeRowTdValidation_856306569 = new MVCViewTableCell(null);
				_trScopeRowTdScopeCellTblScopeTableTrScopeRowTdValidation_856306569.Controller = this;
				_trScopeRowTdScopeCellTblScopeTableTrScopeRowTdValidation_856306569.Id = "trScopeRow_tdScopeCell_tblScopeTable_trScopeRow_tdValidation";
				_trScopeRowTdScopeCellTblScopeTableTrScopeRowTdValidation_856306569.CssClass = "Validation";
				_trScopeRowTdScopeCellTblScopeTableTrScopeRowTdValidation_856306569.ParentElement = this._trScopeRowTdScopeCellTblScopeTableTrScopeRow;
				this._trScopeRowTdScopeCellTblScopeTableTrScopeRowTdValidation = _trScopeRowTdScopeCellTblScopeTableTrScopeRowTdValidation_856306569;
			}
		}

	}
}

/*
 * Builds, on demand, the header row and the top of the content-item row of the edit form's view
 * tree: a title span, then a fieldset with a header table whose first row holds an
 * editing-language selector. Each Initialize method creates its element only while its backing
 * field is null. It sets Controller, Id and ParentElement, then calls the Initialize method of
 * each child and adds that child to its own collection, so one call to the top-level method builds
 * the whole subtree. A parent field is assigned before its children are initialized, because each
 * child reads that field as its ParentElement. Repeat calls find the fields set and do nothing, so
 * no child is added twice.
 */
using System.Collections.Generic;
using System.Web;

using log4net;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract partial class ContentItemEditControllerGenerated : AlneDexMVCControllerBase<Models.ContentItemEditModel>
    {
		#region methods

        /// <summary>
        /// The row's ParentElement is whatever _frmMainFormTblContentTableContentItemDefinition
        /// holds at the moment of this call; if that field is still null, the row is built with a
        /// null parent and is not rebuilt later.
        /// </summary>
        public virtual void InitializeHeaderRowElement()
		{
			if (_trHeaderRow == null)
			{
				_trHeaderRow = new MVCViewTableRow
				{
				Controller = this, 				Id = "trHeaderRow",				ParentElement = _frmMainFormTblContentTableContentItemDefinition};
                // The Cells collection must exist before Add. The cell built by the next call
                // reads _trHeaderRow as its parent, which is why the row is assigned first.
                _trHeaderRow.Cells = new MVCViewTableCellCollection();
				InitializeHeaderRowCell1Element();
                _trHeaderRow.Cells.Add(_trHeaderRowTdCell1); 			
		   }
        }

        /// <summary>
        /// If this runs on its own before the row exists, ParentElement is set to null. The later
        /// row call then skips rebuilding the cell, so the null parent stays. The same holds for
        /// every child Initialize method below.
        /// </summary>
        public virtual void InitializeHeaderRowCell1Element()
		{
			if (_trHeaderRowTdCell1 == null)
			{
				_trHeaderRowTdCell1 = new MVCViewTableCell
				{
				Controller = this, 				Id = "trHeaderRow_tdCell1",				CssClass = "PageTitle",				ParentElement = _trHeaderRow};
                // The PageTitle cell holds a single child, the title span.
                _trHeaderRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContentItemDefinitionGenElement();
                _trHeaderRowTdCell1.ChildElements.Add(_spnContentItemDefinitionGen); 			
		   }
        }

        public virtual void InitializeContentItemDefinitionGenElement()
		{
			if (_spnContentItemDefinitionGen == null)
			{
                  // One wrapper instance feeds HelpText, Title and Text, so all three carry the
                  // same default text.
                  var commonTextValueWrapper = new StringValueWrapper("Content Item Definition");
				_spnContentItemDefinitionGen = new MVCViewSpan("CommonLibrary.Common.ContentItemEdit.spnContentItemDefinitionGen")
				{
				Controller = this, 				Id = "spnContentItemDefinitionGen",				ParentElement = _trHeaderRowTdCell1, 				HelpText = commonTextValueWrapper,				Title = commonTextValueWrapper,				Text = commonTextValueWrapper
                };

                // Only when Text is a StringFormatValueWrapper are its format values exported to
                // the page; for any other wrapper type no attribute is written.
                if (_spnContentItemDefinitionGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var wrapper = _spnContentItemDefinitionGen.Text as StringFormatValueWrapper;
                    foreach (var item in wrapper.Values)
                    {
                        // Each format value becomes an entry with an empty Title; a value without
                        // HasValue becomes an empty string. For example, values "Alpha" and an
                        // empty slot become [{Title:"",Value:"Alpha"},{Title:"",Value:""}].
                        sentenceValues.Add(new { Title = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

					// The list is serialized through JsonHelper for use inside an HTML attribute
					// and stored under data-sentencevalues, replacing any earlier value under that
					// key.
					_spnContentItemDefinitionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }       
            }
        }

        /// <summary>
        /// Same pattern as the header row, with the same parent; this row carries the two fieldsets
        /// of the form.
        /// </summary>
        public virtual void InitializeContentItemRowElement()
		{
			if (_trContentItemRow == null)
			{
				_trContentItemRow = new MVCViewTableRow
				{
				Controller = this, 				Id = "trContentItemRow",				ParentElement = _frmMainFormTblContentTableContentItemDefinition};
                _trContentItemRow.Cells = new MVCViewTableCellCollection();
				InitializeContentItemRowCell1Element();
                _trContentItemRow.Cells.Add(_trContentItemRowTdCell1); 			
		   }
        }

        public virtual void InitializeContentItemRowCell1Element()
		{
			if (_trContentItemRowTdCell1 == null)
			{
				_trContentItemRowTdCell1 = new MVCViewTableCell
				{
				Controller = this, 				Id = "trContentItemRow_tdCell1",				ParentElement = _trContentItemRow};
                _trContentItemRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children are added in call order: the information fieldset first, then the
				// definition fieldset, so their position in ChildElements follows this sequence.
				InitializeContentItemInformationP2GenElement();
                _trContentItemRowTdCell1.ChildElements.Add(_fdsContentItemInformationP2Gen); 				InitializeContentItemDefinitionP2GenElement();
                _trContentItemRowTdCell1.ChildElements.Add(_fdsContentItemDefinitionP2Gen); 			
		   }
        }

        public virtual void InitializeContentItemInformationP2GenElement()
		{
			if (_fdsContentItemInformationP2Gen == null)
			{
                  var commonTextValueWrapper = new StringValueWrapper("Content Item Information");
				// Besides the shared text wrapper, the fieldset gets a SentenceCode ending in
				// ScreenElementHelpText, set separately from the key passed to the constructor.
				_fdsContentItemInformationP2Gen = new MVCViewFieldSet("CommonLibrary.Common.ContentItemEdit.fdsContentItemInformationP2Gen")
				{
				Controller = this, 				Id = "fdsContentItemInformationP2Gen",				ParentElement = _trContentItemRowTdCell1, 				HelpText = commonTextValueWrapper,				Title = commonTextValueWrapper,				Legend = commonTextValueWrapper,				SentenceCode = "CommonLibrary.Common.ContentItemEdit.fdsContentItemInformationP2Gen.ScreenElementHelpText"};
                _fdsContentItemInformationP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContentItemInformationP2GenHeaderTableElement();
                _fdsContentItemInformationP2Gen.ChildElements.Add(_fdsContentItemInformationP2GenTblHeaderTable); 			
		   }
        }

        /// <summary>
        /// The Form-styled table lists its rows in a fixed order: the language selector row, then
        /// the Name, Description, Code and CodeExplanation rows. Each row is created by its own
        /// Initialize method before it is added.
        /// </summary>
        public virtual void InitializeContentItemInformationP2GenHeaderTableElement()
		{
			if (_fdsContentItemInformationP2GenTblHeaderTable == null)
			{
				_fdsContentItemInformationP2GenTblHeaderTable = new MVCViewTable
				{
				Controller = this, 				Id = "fdsContentItemInformationP2Gen_tblHeaderTable",				CssClass = "Form",				ParentElement = _fdsContentItemInformationP2Gen};
                _fdsContentItemInformationP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContentItemInformationP2GenHeaderTableRow1MultilanguageSelectorElement();
                _fdsContentItemInformationP2GenTblHeaderTable.ChildElements.Add(_fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector); 				InitializeNameRowElement();
                _fdsContentItemInformationP2GenTblHeaderTable.ChildElements.Add(_trNameRow); 				InitializeDescriptionRowElement();
                _fdsContentItemInformationP2GenTblHeaderTable.ChildElements.Add(_trDescriptionRow); 				InitializeCodeRowElement();
                _fdsContentItemInformationP2GenTblHeaderTable.ChildElements.Add(_trCodeRow); 				InitializeCodeExplanationRowElement();
                _fdsContentItemInformationP2GenTblHeaderTable.ChildElements.Add(_trCodeExplanationRow); 			
		   }
        }

        /// <summary>
        /// The selector row has exactly two cells: an empty spanning cell followed by the cell that
        /// holds the selector.
        /// </summary>
        public virtual void InitializeContentItemInformationP2GenHeaderTableRow1MultilanguageSelectorElement()
		{
			if (_fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector == null)
			{
				_fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector = new MVCViewTableRow
				{
				Controller = this, 				Id = "fdsContentItemInformationP2Gen_tblHeaderTable_trRow1MultilanguageSelector",				ParentElement = _fdsContentItemInformationP2GenTblHeaderTable};
                _fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector.Cells = new MVCViewTableCellCollection();
				InitializeContentItemInformationP2GenHeaderTableRow1MultilanguageSelectorCell1Element();
                _fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector.Cells.Add(_fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell1); 				InitializeContentItemInformationP2GenHeaderTableRow1MultilanguageSelectorCell2Element();
                _fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector.Cells.Add(_fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2); 			
		   }
        }

        public virtual void InitializeContentItemInformationP2GenHeaderTableRow1MultilanguageSelectorCell1Element()
		{
			if (_fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell1 == null)
			{
				// This cell gets no ChildElements collection, so it stays empty. Its ColumnSpan is
				// an IntValueWrapper holding 2.
				_fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell1 = new MVCViewTableCell
				{
				Controller = this, 				Id = "fdsContentItemInformationP2Gen_tblHeaderTable_trRow1MultilanguageSelector_tdCell1",				ParentElement = _fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector, 				ColumnSpan = new IntValueWrapper(2)};
				_fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell1.ColumnSpan = new IntValueWrapper(2); 			
		   }
        }

        /// <summary>
        /// The second cell holds the selector container and then a line break, in that order.
        /// </summary>
        public virtual void InitializeContentItemInformationP2GenHeaderTableRow1MultilanguageSelectorCell2Element()
		{
			if (_fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2 == null)
			{
				_fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2 = new MVCViewTableCell
				{
				Controller = this, 				Id = "fdsContentItemInformationP2Gen_tblHeaderTable_trRow1MultilanguageSelector_tdCell2",				ParentElement = _fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector};
                _fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMultiLanguageElementsContainerElement();
                _fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2.ChildElements.Add(_divMultiLanguageElementsContainer); 				InitializeMultiLanguageSelectorBreaklineElement();
                _fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2.ChildElements.Add(_brkMultiLanguageSelectorBreakline); 			
		   }
        }

        /// <summary>
        /// The container div, styled MultiLanguageSelector, holds the label span followed by the
        /// language select element.
        /// </summary>
        public virtual void InitializeMultiLanguageElementsContainerElement()
		{
			if (_divMultiLanguageElementsContainer == null)
			{
				_divMultiLanguageElementsContainer = new MVCViewDiv
				{
				Controller = this, 				Id = "divMultiLanguageElementsContainer",				CssClass = "MultiLanguageSelector",				ParentElement = _fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2};
                _divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMultiLanguageChangeSpanElement();
                // The label is added before the select, so in ChildElements the text precedes the
                // dropdown.
                _divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan); 				InitializeMultiLanguageSelectElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect); 			
		   }
        }

        public virtual void InitializeMultiLanguageChangeSpanElement()
		{
			if (_spnMultiLanguageChangeSpan == null)
			{
                  // The label text is shared by HelpText, Title and Text, in the same way as the
                  // title span.
                  var commonTextValueWrapper = new StringValueWrapper("Select editing language: ");
				_spnMultiLanguageChangeSpan = new MVCViewSpan("CommonLibrary.Common.ContentItemEdit.spnMultiLanguageChangeSpan")
				{
				Controller = this, 				Id = "spnMultiLanguageChangeSpan",				ParentElement = _divMultiLanguageElementsContainer, 				HelpText = commonTextValueWrapper,				Title = commonTextValueWrapper,				Text = commonTextValueWrapper
                };

                // The same sentence-value export as the title span: only a
                // StringFormatValueWrapper produces the data-sentencevalues attribute.
                if (_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var wrapper = _spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper;
                    foreach (var item in wrapper.Values)
                    {
                        // Missing values are written as empty strings and every Title is empty, so
                        // the JSON list has one entry per format value.
                        sentenceValues.Add(new { Title = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

					_spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }       
            }
        }

		#endregion methods
    }
}

/*
 * Builds the sentences-table branch of the edit view's element tree on demand: an outer row, its
 * single cell, the table inside that cell, and the table's header row with four titled columns.
 * Each Initialize method checks its own field and creates the element only when the field is null.
 * It then sets Controller and ParentElement, calls the initializers for its children and adds them
 * to a new child collection. Calling InitializeSentencesRowElement therefore builds the whole
 * branch depth first. ParentElement is read from the parent's field when the child is created, so
 * the order of calls decides whether that link is set.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
  using System;
  using System.Collections.Generic;
  using Fenlalio.Translator.Services.Contracts;
  using Fenlalio.Translator.Mvc.Core.Models;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using System.Web.Mvc;

  public abstract partial class LocalizedSentenceGroupEditControllerGenerated : TranslatorControllerBase<LocalizedSentenceGroupEditModel>
  {
    /// <summary>
    /// Conditionally initializes the <see cref="_trSentencesRow"/> element.
    /// </summary>
    public virtual void InitializeSentencesRowElement()
    {
      // The null guard makes repeated calls do nothing, so the row's cells are never rebuilt or
      // added a second time.
      if (_trSentencesRow == null)
      {
        // The field is assigned before the child initializers run, so the cell built below finds a
        // non-null _trSentencesRow to use as its ParentElement.
        _trSentencesRow = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = @"trSentencesRow",
          ParentElement = _fdsTranslationAreaP2GenTblTranslationTable,
        };

        _trSentencesRow.Cells = new MVCViewTableCellCollection();

        // If the cell was already created by an earlier direct call, its initializer does nothing
        // here. That existing cell is added as it is and keeps whatever ParentElement it was given
        // at that time.
        InitializeSentencesRowSentencesCellElement();
        _trSentencesRow.Cells.Add(_trSentencesRowTdSentencesCell);
      }
    }

    /// <summary>
    /// Conditionally initializes the <see cref="_trSentencesRowTdSentencesCell"/> element.
    /// </summary>
    public virtual void InitializeSentencesRowSentencesCellElement()
    {
      // Same lazy guard. The cell, and the table inside it, are created once per controller
      // instance.
      if (_trSentencesRowTdSentencesCell == null)
      {
        // ParentElement takes the current value of _trSentencesRow, which is null if this method
        // runs before InitializeSentencesRowElement.
        _trSentencesRowTdSentencesCell = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = @"trSentencesRow_tdSentencesCell",
          ParentElement = _trSentencesRow,
        };

        _trSentencesRowTdSentencesCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // The table is initialized and then added as the cell's only child.
        InitializeSentencesTableElement();
        _trSentencesRowTdSentencesCell.ChildElements.Add(_tblSentencesTable);
      }
    }

    /// <summary>
    /// Conditionally initializes the <see cref="_tblSentencesTable"/> element.
    /// </summary>
    public virtual void InitializeSentencesTableElement()
    {
      // The guard keeps the header row and repeater from being appended again on later calls.
      if (_tblSentencesTable == null)
      {
        // The table is assigned to its field before its children are built, so the header row and
        // repeater can point back to it.
        _tblSentencesTable = new MVCViewTable(null)
        {
          Controller = this,
          Id = @"tblSentencesTable",
          CssClass = @"FenlalioGrid",
          ParentElement = _trSentencesRowTdSentencesCell,
        };

        _tblSentencesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // The header row is added before the repeater, so in the table's child order the titles
        // come first.
        InitializeSentencesTableRowTitlesElement();
        _tblSentencesTable.ChildElements.Add(_tblSentencesTableTrRowTitles);

        // InitializeSentencesRepElement is expected to set _rptSentencesRep, which is then added
        // as the table's second child.
        InitializeSentencesRepElement();
        _tblSentencesTable.ChildElements.Add(_rptSentencesRep);
      }
    }

    /// <summary>
    /// Conditionally initializes the <see cref="_tblSentencesTableTrRowTitles"/> element.
    /// </summary>
    public virtual void InitializeSentencesTableRowTitlesElement()
    {
      // Built only once; a second call leaves the four header cells as they are.
      if (_tblSentencesTableTrRowTitles == null)
      {
        _tblSentencesTableTrRowTitles = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = @"tblSentencesTable_trRowTitles",
          ParentElement = _tblSentencesTable,
        };

        _tblSentencesTableTrRowTitles.Cells = new MVCViewTableCellCollection();

        // The four header cells are added in column order 1 to 4. Their widths, 25%, 15%, 30% and
        // 30%, add up to 100% of the table.
        InitializeSentencesTableRowTitlesCell1Element();
        _tblSentencesTableTrRowTitles.Cells.Add(_tblSentencesTableTrRowTitlesTdCell1);

        InitializeSentencesTableRowTitlesCell2Element();
        _tblSentencesTableTrRowTitles.Cells.Add(_tblSentencesTableTrRowTitlesTdCell2);

        InitializeSentencesTableRowTitlesCell3Element();
        _tblSentencesTableTrRowTitles.Cells.Add(_tblSentencesTableTrRowTitlesTdCell3);

        InitializeSentencesTableRowTitlesCell4Element();
        _tblSentencesTableTrRowTitles.Cells.Add(_tblSentencesTableTrRowTitlesTdCell4);
      }
    }

    /// <summary>
    /// Conditionally initializes the <see cref="_tblSentencesTableTrRowTitlesTdCell1"/> element.
    /// </summary>
    public virtual void InitializeSentencesTableRowTitlesCell1Element()
    {
      // The guard applies per cell, so each header column can be initialized on its own without
      // touching the others.
      if (_tblSentencesTableTrRowTitlesTdCell1 == null)
      {
        // Unit("25%") parses as a percentage unit, so the column width scales with the table
        // rather than being fixed in pixels.
        _tblSentencesTableTrRowTitlesTdCell1 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = @"tblSentencesTable_trRowTitles_tdCell1",
          CssClass = @"Header",
          Width = new System.Web.UI.WebControls.Unit("25%"),
          ParentElement = _tblSentencesTableTrRowTitles,
        };

        _tblSentencesTableTrRowTitlesTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // The span holding this column's title is the cell's only child.
        InitializeSentenceCodeGenElement();
        _tblSentencesTableTrRowTitlesTdCell1.ChildElements.Add(_spnSentenceCodeGen);
      }
    }

    /// <summary>
    /// Conditionally initializes the <see cref="_spnSentenceCodeGen"/> element.
    /// </summary>
    public virtual void InitializeSentenceCodeGenElement()
    {
      // The span is created once. Later calls keep the existing attributes and text.
      if (_spnSentenceCodeGen == null)
      {
        // A single wrapper instance serves as help text, title and display text, so all three show
        // the same string.
        StringValueWrapper gen_wrapper_1 = new StringValueWrapper(@"Sentence Code");
        // This list is filled only inside the branch below. If the branch is skipped, it is
        // discarded unused.
        var gen_list_2 = new List<object>();

        _spnSentenceCodeGen = new MVCViewSpan(@"Translator.Core.LocalizedSentenceGroupEdit.spnSentenceCodeGen")
        {
          Controller = this,
          Id = @"spnSentenceCodeGen",
          ParentElement = _tblSentencesTableTrRowTitlesTdCell1,
          HelpText = (IValueWrapper<string>)gen_wrapper_1,
          Title = (IValueWrapper<string>)gen_wrapper_1,
          Text = (IValueWrapper<string>)gen_wrapper_1,
        };

        // The branch runs only when the runtime type of Text is StringFormatValueWrapper;
        // otherwise no data attribute is written.
        if (_spnSentenceCodeGen.Text is StringFormatValueWrapper)
        {
          // Each value in the format wrapper becomes one entry with an empty Key. A value with no
          // HasValue becomes an empty string, so two values where the second is missing give
          // Values "a" and "".
          foreach (var value in (_spnSentenceCodeGen.Text as StringFormatValueWrapper).Values)
          {
            gen_list_2.Add(new
            {
              Key = string.Empty, 
              Value = value.HasValue ? value.Value : string.Empty
            });
          }

          // The list is serialized into the data-sentencevalues attribute, replacing any earlier
          // value under that key. An empty Values sequence serializes an empty list.
          _spnSentenceCodeGen.Attributes[@"data-sentencevalues"] = gen_list_2.SerializeToHtmlAttribute();
        }
      }
    }

    /// <summary>
    /// Conditionally initializes the <see cref="_tblSentencesTableTrRowTitlesTdCell2"/> element.
    /// </summary>
    public virtual void InitializeSentencesTableRowTitlesCell2Element()
    {
      // Same lazy pattern as the first header cell, for the second column.
      if (_tblSentencesTableTrRowTitlesTdCell2 == null)
      {
        // At 15%, this is the narrowest of the four header columns.
        _tblSentencesTableTrRowTitlesTdCell2 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = @"tblSentencesTable_trRowTitles_tdCell2",
          CssClass = @"Header",
          Width = new System.Web.UI.WebControls.Unit("15%"),
          ParentElement = _tblSentencesTableTrRowTitles,
        };

        _tblSentencesTableTrRowTitlesTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        InitializeSentenceTypeGenElement();
        _tblSentencesTableTrRowTitlesTdCell2.ChildElements.Add(_spnSentenceTypeGen);
      }
    }

    /// <summary>
    /// Conditionally initializes the <see cref="_spnSentenceTypeGen"/> element.
    /// </summary>
    public virtual void InitializeSentenceTypeGenElement()
    {
      // Created once, with the same shared-wrapper layout as the other title spans.
      if (_spnSentenceTypeGen == null)
      {
        // One wrapper again supplies help text, title and text for the span.
        StringValueWrapper gen_wrapper_1 = new StringValueWrapper(@"Sentence Type");
        var gen_list_2 = new List<object>();

        _spnSentenceTypeGen = new MVCViewSpan(@"Translator.Core.LocalizedSentenceGroupEdit.spnSentenceTypeGen")
        {
          Controller = this,
          Id = @"spnSentenceTypeGen",
          ParentElement = _tblSentencesTableTrRowTitlesTdCell2,
          HelpText = (IValueWrapper<string>)gen_wrapper_1,
          Title = (IValueWrapper<string>)gen_wrapper_1,
          Text = (IValueWrapper<string>)gen_wrapper_1,
        };

        // Same runtime type check as the first title span. Only a StringFormatValueWrapper
        // produces the data-sentencevalues attribute.
        if (_spnSentenceTypeGen.Text is StringFormatValueWrapper)
        {
          foreach (var value in (_spnSentenceTypeGen.Text as StringFormatValueWrapper).Values)
          {
            gen_list_2.Add(new
            {
              Key = string.Empty, 
              Value = value.HasValue ? value.Value : string.Empty
            });
          }

          _spnSentenceTypeGen.Attributes[@"data-sentencevalues"] = gen_list_2.SerializeToHtmlAttribute();
        }
      }
    }

    /// <summary>
    /// Conditionally initializes the <see cref="_tblSentencesTableTrRowTitlesTdCell3"/> element.
    /// </summary>
    public virtual void InitializeSentencesTableRowTitlesCell3Element()
    {
      // The third column is built once and holds the span titled "Master Value".
      if (_tblSentencesTableTrRowTitlesTdCell3 == null)
      {
        _tblSentencesTableTrRowTitlesTdCell3 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = @"tblSentencesTable_trRowTitles_tdCell3",
          CssClass = @"Header",
          Width = new System.Web.UI.WebControls.Unit("30%"),
          ParentElement = _tblSentencesTableTrRowTitles,
        };

        _tblSentencesTableTrRowTitlesTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        InitializeOriginalValueGenElement();
        _tblSentencesTableTrRowTitlesTdCell3.ChildElements.Add(_spnOriginalValueGen);
      }
    }

    /// <summary>
    /// Conditionally initializes the <see cref="_spnOriginalValueGen"/> element.
    /// </summary>
    public virtual void InitializeOriginalValueGenElement()
    {
      // The lazy guard keeps the attribute below from being computed again.
      if (_spnOriginalValueGen == null)
      {
        // The label shown here is "Master Value", while the field and Id use "OriginalValue".
        StringValueWrapper gen_wrapper_1 = new StringValueWrapper(@"Master Value");
        var gen_list_2 = new List<object>();

        _spnOriginalValueGen = new MVCViewSpan(@"Translator.Core.LocalizedSentenceGroupEdit.spnOriginalValueGen")
        {
          Controller = this,
          Id = @"spnOriginalValueGen",
          ParentElement = _tblSentencesTableTrRowTitlesTdCell3,
          HelpText = (IValueWrapper<string>)gen_wrapper_1,
          Title = (IValueWrapper<string>)gen_wrapper_1,
          Text = (IValueWrapper<string>)gen_wrapper_1,
        };

        // Values are copied in enumeration order, so the serialized list keeps the same positions
        // as the format wrapper.
        if (_spnOriginalValueGen.Text is StringFormatValueWrapper)
        {
          foreach (var value in (_spnOriginalValueGen.Text as StringFormatValueWrapper).Values)
          {
            gen_list_2.Add(new
            {
              Key = string.Empty, 
              Value = value.HasValue ? value.Value : string.Empty
            });
          }

          _spnOriginalValueGen.Attributes[@"data-sentencevalues"] = gen_list_2.SerializeToHtmlAttribute();
        }
      }
    }

    /// <summary>
    /// Conditionally initializes the <see cref="_tblSentencesTableTrRowTitlesTdCell4"/> element.
    /// </summary>
    public virtual void InitializeSentencesTableRowTitlesCell4Element()
    {
      // The fourth column, also 30%, completes the 100% header width.
      if (_tblSentencesTableTrRowTitlesTdCell4 == null)
      {
        _tblSentencesTableTrRowTitlesTdCell4 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = @"tblSentencesTable_trRowTitles_tdCell4",
          CssClass = @"Header",
          Width = new System.Web.UI.WebControls.Unit("30%"),
          ParentElement = _tblSentencesTableTrRowTitles,
        };

        _tblSentencesTableTrRowTitlesTdCell4.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        InitializeFallbackValueGenElement();
        _tblSentencesTableTrRowTitlesTdCell4.ChildElements.Add(_spnFallbackValueGen);
      }
    }

    /// <summary>
    /// Conditionally initializes the <see cref="_spnFallbackValueGen"/> element.
    /// </summary>
    public virtual void InitializeFallbackValueGenElement()
    {
      // Created once and attached under the fourth header cell.
      if (_spnFallbackValueGen == null)
      {
        StringValueWrapper gen_wrapper_1 = new StringValueWrapper(@"Fallback Value");
        var gen_list_2 = new List<object>();

        _spnFallbackValueGen = new MVCViewSpan(@"Translator.Core.LocalizedSentenceGroupEdit.spnFallbackValueGen")
        {
          Controller = this,
          Id = @"spnFallbackValueGen",
          ParentElement = _tblSentencesTableTrRowTitlesTdCell4,
          HelpText = (IValueWrapper<string>)gen_wrapper_1,
          Title = (IValueWrapper<string>)gen_wrapper_1,
          Text = (IValueWrapper<string>)gen_wrapper_1,
        };

        // Missing values become empty strings, so the serialized list always has one entry per
        // value in Values.
        if (_spnFallbackValueGen.Text is StringFormatValueWrapper)
        {
          foreach (var value in (_spnFallbackValueGen.Text as StringFormatValueWrapper).Values)
          {
            gen_list_2.Add(new
            {
              Key = string.Empty, 
              Value = value.HasValue ? value.Value : string.Empty
            });
          }

          // This is written only when the branch runs; a plain wrapper leaves the span without a
          // data-sentencevalues attribute.
          _spnFallbackValueGen.Attributes[@"data-sentencevalues"] = gen_list_2.SerializeToHtmlAttribute();
        }
      }
    }
  }
}

/*
 * Builds the view elements for a filters table on demand: a title row of labelled header cells,
 * and a repeater that makes one filter row per rule in the model's custom query. Each header cell
 * initializer creates its cell, then calls the matching label initializer and adds that label to
 * the cell. The label copies its ParentElement from the cell field when it is created, so the cell
 * must be assigned before the label initializer runs. The repeater registers an element creator
 * that calls InitializeFilterRowElement for each rule item and row index, and each row builds its
 * cells with ids that embed that index. All elements are held in shared partial-class fields, and
 * null checks stop a second call from rebuilding or re-adding them.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Web;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts;
using System.Web.Mvc;
#endregion
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated
{
    public abstract partial class QueryBuilderSampleControllerGenerated : AlneDexMVCControllerBase<QueryBuilderSampleModel>
    {
        #region Initialize Methods
/// <summary>
/// Creates the "Item" title label once. Its ParentElement is read from the select-BOM title cell
/// field at this moment, so that field should be set before this runs or the label keeps a null
/// parent.
/// </summary>
public virtual void InitializeItemGenElement()
		{
            if (_lblItemGen == null)
            {
	// One wrapper instance serves as help text, title and text, so all three show "Item".
	var lblItemGenText = new StringValueWrapper( @"Item");
                this._lblItemGen = new MVCViewLabel("CommonLibrary.Querybuilder.QueryBuilderSample.lblItemGen")
		{ Controller = this,
		Id = "lblItemGen",
		CssClass = @"QueryBuilderSelectTitle",
		ParentElement = _tblFiltersTableTrFiltersTitlesTdSelectBomTitleCell,
		HelpText = lblItemGenText,
		Title = lblItemGenText,
		Text = lblItemGenText
		};
	// This branch runs only when Text holds a StringFormatValueWrapper. It stores each value as a
	// {title, word} pair in data-sentencevalues. For values "A" and one without a value, the
	// attribute holds [{title:"",word:"A"},{title:"",word:""}].
	if(_lblItemGen.Text is StringFormatValueWrapper lblItemGenTextSentence)
	        {
	            var valList = new List<object>();
	                    foreach (var word in lblItemGenTextSentence.Values)
	                        valList.Add(new { title = String.Empty, word = (word.HasValue ? word.Value : String.Empty) });
	                    _lblItemGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valList);
	            
	            
	        }

		}
}

        /// <summary>
        /// Builds the "Field" header cell at 20% width under the title row. Because of the null
        /// check, a repeat call neither rebuilds the cell nor adds the label again.
        /// </summary>
        public virtual void InitializeFiltersTableFiltersTitlesFieldToAddTitleCellElement()
		{
            if (_tblFiltersTableTrFiltersTitlesTdFieldToAddTitleCell == null)
            {
	this._tblFiltersTableTrFiltersTitlesTdFieldToAddTitleCell = new MVCViewTableCell(null)
		{ Controller = this,
		Id = "tblFiltersTable_trFiltersTitles_tdFieldToAddTitleCell",
		Width = new System.Web.UI.WebControls.Unit(@"20%"),
		ParentElement = _tblFiltersTableTrFiltersTitles,
		ChildElements= new MVCViewElementCollection<MVCViewElement>() };
	// This call must come after the cell is assigned above, because the label takes the cell field
	// as its ParentElement when it is created.
	InitializeFieldGenElement();
		// If the label was already created by an earlier direct call, that same instance is added
		// here, and it keeps the parent it captured then.
		this._tblFiltersTableTrFiltersTitlesTdFieldToAddTitleCell.ChildElements.Add(this._lblFieldGen);

            }
		}

/// <summary>
/// Creates the "Field" label once. It uses the same sentence-values handling as the other title
/// labels.
/// </summary>
public virtual void InitializeFieldGenElement()
		{
            if (_lblFieldGen == null)
            {
	var lblFieldGenText = new StringValueWrapper( @"Field");
                this._lblFieldGen = new MVCViewLabel("CommonLibrary.Querybuilder.QueryBuilderSample.lblFieldGen")
		{ Controller = this,
		Id = "lblFieldGen",
		CssClass = @"QueryBuilderSelectTitle",
		ParentElement = _tblFiltersTableTrFiltersTitlesTdFieldToAddTitleCell,
		HelpText = lblFieldGenText,
		Title = lblFieldGenText,
		Text = lblFieldGenText
		};
	if(_lblFieldGen.Text is StringFormatValueWrapper lblFieldGenTextSentence)
	        {
	            var valList = new List<object>();
	                    foreach (var word in lblFieldGenTextSentence.Values)
	                        valList.Add(new { title = String.Empty, word = (word.HasValue ? word.Value : String.Empty) });
	                    _lblFieldGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valList);
	            
	            
	        }

		}
}

        /// <summary>
        /// Builds the "Operator" header cell in the same way: the cell first, then its label, and
        /// then the label is attached to the cell.
        /// </summary>
        public virtual void InitializeFiltersTableFiltersTitlesOperatorTitleCellElement()
		{
            if (_tblFiltersTableTrFiltersTitlesTdOperatorTitleCell == null)
            {
	this._tblFiltersTableTrFiltersTitlesTdOperatorTitleCell = new MVCViewTableCell(null)
		{ Controller = this,
		Id = "tblFiltersTable_trFiltersTitles_tdOperatorTitleCell",
		Width = new System.Web.UI.WebControls.Unit(@"20%"),
		ParentElement = _tblFiltersTableTrFiltersTitles,
		ChildElements= new MVCViewElementCollection<MVCViewElement>() };
	InitializeOperatorGenElement();
		this._tblFiltersTableTrFiltersTitlesTdOperatorTitleCell.ChildElements.Add(this._lblOperatorGen);

            }
		}

/// <summary>
/// Creates the "Operator" label once, parented to the operator title cell field as it stands at
/// this call.
/// </summary>
public virtual void InitializeOperatorGenElement()
		{
            if (_lblOperatorGen == null)
            {
	var lblOperatorGenText = new StringValueWrapper( @"Operator");
                this._lblOperatorGen = new MVCViewLabel("CommonLibrary.Querybuilder.QueryBuilderSample.lblOperatorGen")
		{ Controller = this,
		Id = "lblOperatorGen",
		CssClass = @"QueryBuilderSelectTitle",
		ParentElement = _tblFiltersTableTrFiltersTitlesTdOperatorTitleCell,
		HelpText = lblOperatorGenText,
		Title = lblOperatorGenText,
		Text = lblOperatorGenText
		};
	if(_lblOperatorGen.Text is StringFormatValueWrapper lblOperatorGenTextSentence)
	        {
	            var valList = new List<object>();
	                    foreach (var word in lblOperatorGenTextSentence.Values)
	                        valList.Add(new { title = String.Empty, word = (word.HasValue ? word.Value : String.Empty) });
	                    _lblOperatorGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valList);
	            
	            
	        }

		}
}

        /// <summary>
        /// Builds the "Filter Type" header cell at 20% width, with the same order of cell, label
        /// and attach.
        /// </summary>
        public virtual void InitializeFiltersTableFiltersTitlesFilterTypeTitleCellElement()
		{
            if (_tblFiltersTableTrFiltersTitlesTdFilterTypeTitleCell == null)
            {
	this._tblFiltersTableTrFiltersTitlesTdFilterTypeTitleCell = new MVCViewTableCell(null)
		{ Controller = this,
		Id = "tblFiltersTable_trFiltersTitles_tdFilterTypeTitleCell",
		Width = new System.Web.UI.WebControls.Unit(@"20%"),
		ParentElement = _tblFiltersTableTrFiltersTitles,
		ChildElements= new MVCViewElementCollection<MVCViewElement>() };
	InitializeFilterTypeTitleElement();
		this._tblFiltersTableTrFiltersTitlesTdFilterTypeTitleCell.ChildElements.Add(this._lblFilterTypeTitle);

            }
		}

/// <summary>
/// Creates the "Filter Type" label once. Its Id ends in "Title" rather than "Gen", and ids given
/// here are used as they stand.
/// </summary>
public virtual void InitializeFilterTypeTitleElement()
		{
            if (_lblFilterTypeTitle == null)
            {
	var lblFilterTypeTitleText = new StringValueWrapper( @"Filter Type");
                this._lblFilterTypeTitle = new MVCViewLabel("CommonLibrary.Querybuilder.QueryBuilderSample.lblFilterTypeTitle")
		{ Controller = this,
		Id = "lblFilterTypeTitle",
		CssClass = @"QueryBuilderSelectTitle",
		ParentElement = _tblFiltersTableTrFiltersTitlesTdFilterTypeTitleCell,
		HelpText = lblFilterTypeTitleText,
		Title = lblFilterTypeTitleText,
		Text = lblFilterTypeTitleText
		};
	if(_lblFilterTypeTitle.Text is StringFormatValueWrapper lblFilterTypeTitleTextSentence)
	        {
	            var valList = new List<object>();
	                    foreach (var word in lblFilterTypeTitleTextSentence.Values)
	                        valList.Add(new { title = String.Empty, word = (word.HasValue ? word.Value : String.Empty) });
	                    _lblFilterTypeTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valList);
	            
	            
	        }

		}
}

        /// <summary>
        /// Builds the "Filter" header cell at 25% width. Its Id is "tdFilterTitleCell" and has no
        /// table or row prefix, unlike the other header cells.
        /// </summary>
        public virtual void InitializeFilterTitleCellElement()
		{
            if (_tdFilterTitleCell == null)
            {
	this._tdFilterTitleCell = new MVCViewTableCell(null)
		{ Controller = this,
		Id = "tdFilterTitleCell",
		Width = new System.Web.UI.WebControls.Unit(@"25%"),
		ParentElement = _tblFiltersTableTrFiltersTitles,
		ChildElements= new MVCViewElementCollection<MVCViewElement>() };
	InitializeFilterGenElement();
		this._tdFilterTitleCell.ChildElements.Add(this._lblFilterGen);

            }
		}

        /// <summary>
        /// Creates the "Filter" label once, parented to _tdFilterTitleCell.
        /// </summary>
        public virtual void InitializeFilterGenElement()
		{
            if (_lblFilterGen == null)
            {
	var lblFilterGenText = new StringValueWrapper( @"Filter");
                this._lblFilterGen = new MVCViewLabel("CommonLibrary.Querybuilder.QueryBuilderSample.lblFilterGen")
		{ Controller = this,
		Id = "lblFilterGen",
		CssClass = @"QueryBuilderSelectTitle",
		ParentElement = _tdFilterTitleCell,
		HelpText = lblFilterGenText,
		Title = lblFilterGenText,
		Text = lblFilterGenText
		};
	if(_lblFilterGen.Text is StringFormatValueWrapper lblFilterGenTextSentence)
	        {
	            var valList = new List<object>();
	                    foreach (var word in lblFilterGenTextSentence.Values)
	                        valList.Add(new { title = String.Empty, word = (word.HasValue ? word.Value : String.Empty) });
	                    _lblFilterGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valList);
	            
	            
	        }

		}
}

        
		/// <summary>
		/// Sets up the rules repeater once. On the first call it creates the repeater, installs the
		/// per-row element creator and, when the rules are enabled, tags the rules node with an
		/// explicit identifier.
		/// </summary>
		public virtual void InitializeRulesRepeaterElement()
		{
            MVCViewRepeaterElementCreator<WhereClauseModelValueNode> v;
            MVCViewElementNodeIdentifier identifier;
			
            if(this._rptRulesRepeater == null)
            {
	// ValueNode is a lambda, so Model.CustomQuery.Value.Rules is read each time the repeater asks
	// for it, not at this point.
	this._rptRulesRepeater = new MVCViewRepeater(null) { Controller = this, Id = "rptRulesRepeater",
		ValueNode = () => Model.CustomQuery.Value.Rules, ParentElement = _tblFiltersTable };
            // For each rule item and its row index, this builds a wrapper, then a content item
            // whose parent is the wrapper, then the filter row placed inside that content. The
            // creator returns the wrapper.
            v = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.WhereClauseModelValueNode>((rowIdxRulesRepeater, item) =>
            {
            var rptRulesRepeaterElementWrapper = new MVCViewRepeaterElement(this._rptRulesRepeater, rowIdxRulesRepeater,null) { Controller = this };
                    var rptRulesRepeaterContent = new MVCViewRepeaterElementItem(rptRulesRepeaterElementWrapper,null){ParentElement = rptRulesRepeaterElementWrapper};
                    // The content item is added to the wrapper's Items before the row is built, so
                    // the row's parent chain (row, content, wrapper, repeater) is complete when
                    // its cells are created.
                    rptRulesRepeaterElementWrapper.Items.Add(rptRulesRepeaterContent);
            var _trFilterRow = InitializeFilterRowElement(rptRulesRepeaterContent, item, rowIdxRulesRepeater);
                    rptRulesRepeaterContent.Elements.Add(_trFilterRow);
                    return rptRulesRepeaterElementWrapper;
            });
            // Unlike the ValueNode lambda, this reads Rules now, so the creator is tied to the
            // Rules instance present at this call.
            _rptRulesRepeater.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.WhereClauseModelValueNode, Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.WhereClauseModel>(this.Model.CustomQuery.Value.Rules, v);
            //setting explicit IDs for node and model
        if (Model.CustomQuery.HasValue && Model.CustomQuery.Value.Rules != null && Model.CustomQuery.Value.Rules.IsEnabled == true)
        {
           // The identifier is named after the repeater so node and view element match. It is
           // assigned only when CustomQuery has a value, Rules is not null and IsEnabled is true;
           // otherwise NodeId is left as it was.
           identifier = new MVCViewElementNodeIdentifier(this.Model.CustomQuery.Value.Rules) {Name="rptRulesRepeater"};
           Model.CustomQuery.Value.Rules.NodeId = identifier;
        }
		}
}

        
		/// <summary>
		/// Builds a new row on every call, with no caching, unlike the header elements. The six
		/// cells are added in a fixed order (select BOM, field to add, operator, filter type,
		/// filter, remove rule), and that order is the column order. For row index 2 the row Id is
		/// "trFilterRow_2".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeFilterRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.WhereClauseModelValueNode item, int rowIdxRulesRepeater)
		{
            var _trFilterRow = new MVCViewTableRow(null) { Controller = this, Id = $"trFilterRow_{rowIdxRulesRepeater}", ParentElement = parent };
            // Each row gets its own cell collection, which must exist before the cells below are
            // added.
            _trFilterRow.Cells = new MVCViewTableCellCollection();
            var _tdSelectBomCell = InitializeFilterRowSelectBomCellElement(_trFilterRow,item, rowIdxRulesRepeater);
            _trFilterRow.Cells.Add(_tdSelectBomCell);
            var _tdFieldToAddCell = InitializeFilterRowFieldToAddCellElement(_trFilterRow,item, rowIdxRulesRepeater);
            _trFilterRow.Cells.Add(_tdFieldToAddCell);
            var _tdOperatorCell = InitializeFilterRowOperatorCellElement(_trFilterRow,item, rowIdxRulesRepeater);
            _trFilterRow.Cells.Add(_tdOperatorCell);
            var _tdFilterTypeCell = InitializeFilterRowFilterTypeCellElement(_trFilterRow,item, rowIdxRulesRepeater);
            _trFilterRow.Cells.Add(_tdFilterTypeCell);
            var _tdFilterCell = InitializeFilterCellElement(_trFilterRow,item, rowIdxRulesRepeater);
            _trFilterRow.Cells.Add(_tdFilterCell);
            var _tdRemoveRuleCell = InitializeRemoveRuleCellElement(_trFilterRow,item, rowIdxRulesRepeater);
            _trFilterRow.Cells.Add(_tdRemoveRuleCell);
            return _trFilterRow;
		}

/// <summary>
/// Builds the select-BOM cell for one row and puts the select element built for the same item and
/// index inside it. For index 2 the cell Id is "trFilterRow_2_tdSelectBomCell", which keeps ids
/// unique across rows.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeFilterRowSelectBomCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.WhereClauseModelValueNode item, int rowIdxRulesRepeater)
		{
            var _tdSelectBomCell = new MVCViewTableCell(null) { Controller = this,
                Id = $"trFilterRow_{rowIdxRulesRepeater}_tdSelectBomCell", ParentElement = parent };
            // ChildElements must be assigned before the select is added on the next lines, because
            // a new cell has no collection of its own here.
            _tdSelectBomCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var _ddlSelectBom = InitializeSelectBomSelectElement(_tdSelectBomCell,item, rowIdxRulesRepeater);
            _tdSelectBomCell.ChildElements.Add(_ddlSelectBom);
            return _tdSelectBomCell;
		}
        #endregion

	}
}

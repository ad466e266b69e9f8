/*
 * Builds, on demand, part of the view element tree for the document bulk-action page. It covers a
 * ")" span closing the grid title and a search summary row, which holds a shortened result-text
 * span and a buttons cell with a reset-search link. Each Initialize...Element method creates its
 * element only while its backing field is null, sets controller, id and parent, then runs its
 * children's initializers and adds their fields to its collection in order. A child reads its
 * parent's field when it is constructed, so calls must flow top-down or the child's ParentElement
 * ends up null. Visibility is read from the model lazily through delegates, while the reset link's
 * arguments are read from the model once, at build time.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	#region Provided Usings
	
	using System;
	using System.Collections.Generic;
	
	#endregion
	
	/// <summary>
	/// A controller which provides bulk action for documents by a certain perspective for list of documents.
	/// </summary>
    public abstract partial class DocumentManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionModel>
    {
		#region Initialization Methods
		
		/// <summary>
		/// Creates the span that closes the grid title with ")". It appears only after a search has
		/// run, the same condition that shows the summary table, so the parenthesis and the summary
		/// appear together. Its parent is the title row cell field, which has to be set before this
		/// runs.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
            #region MVCMView Body
                // The null check makes repeated calls do nothing, so each element is built once
                // per controller instance. To rebuild an element its field must be cleared first,
                // and its children's fields too, since they are guarded the same way.
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
                {
                    // The IsVisible delegate is evaluated whenever visibility is read, not here.
                    // object.Equals on the boxed bool? is true only when SearchExecuted holds
                    // true, so both null and false hide the span.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return (bool?)object.Equals(base.Model.SearchExecuted.Value.Value, (bool?)true); }),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    };
                    // The text is a fixed literal held in a plain string wrapper, not a value
                    // computed from the model.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(")");
                    // The data-sentencevalues attribute is written only when Text is a
                    // StringFormatValueWrapper. Each of that wrapper's values becomes one entry
                    // with an empty key. A value without HasValue becomes an empty string, so two
                    // values "Docs" and an unset one give the entries ("", "Docs") and ("", "").
                    if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        List<Object> values = new List<Object>();
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        // The entries follow the order of wrapper.Values, so the serialized list
                        // keeps the positions of the format values.
                        foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceWrapper in wrapper.Values)
                            values.Add(new
                            {
                                key = string.Empty,
                                value = sentenceWrapper.HasValue ? sentenceWrapper.Value : string.Empty
                            });
                        // The attribute string is produced once, here, from the values read above.
                        // Later changes to the wrapper's values do not reach this attribute unless
                        // the element is rebuilt.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                    }
                }
            #endregion

		}
		/// <summary>
		/// Creates the table row that carries the friendly search summary. It has a single cell,
		/// and the cell holds the nested summary table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
            #region MVCMView Body
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
                {
                    // ParentElement is read from the form table field at this moment. If the form
                    // table has not been initialized yet, the row is created with no parent.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    };
                    // The cell collection is created before the child initializer runs so the Add
                    // that follows has a target.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                    // The child is built after this row's field has been assigned, which lets the
                    // child pick the row up as its parent.
                    this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                    // The field is added whether the child was built just now or already existed
                    // from an earlier direct call. A child that already existed keeps whatever
                    // ParentElement it was created with.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
                }
            #endregion

		}
		/// <summary>
		/// Creates the single full-width cell (CssClass "SingleTD") that wraps the friendly search
		/// table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
            #region MVCMView Body
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
                    };
                    // The child collection must exist before the table initializer's result is
                    // added to it.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
                }
            #endregion

		}
		/// <summary>
		/// Creates the summary table. It uses the same SearchExecuted check as the title span, so
		/// the whole summary, including the reset button, is hidden until a search has run.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
            #region MVCMView Body
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return (bool?)object.Equals(base.Model.SearchExecuted.Value.Value, (bool?)true); }),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
                    };
                    // The table's children are plain view elements. Its one row is added through
                    // this general collection rather than a row-specific one.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
                }
            #endregion

		}
		/// <summary>
		/// Creates the summary table's only row, made of two cells. The text cell is added before
		/// the buttons cell, and that order of the Add calls sets their order in the row.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
            #region MVCMView Body
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
                    };
                    // Cells must exist before either child cell is added.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                    this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                    // The buttons cell is built only after the text cell has been added, so the
                    // order of the Add calls stays text first, buttons second.
                    this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
                }
            #endregion

		}
		/// <summary>
		/// Creates the cell (CssClass "SearchFriendlyText") that holds the search result text span.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
            #region MVCMView Body
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                        CssClass = "SearchFriendlyText",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    };
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // The span is built after this cell's field is set, so it can take the cell as
                    // its parent.
                    this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
                }
            #endregion

		}
		/// <summary>
		/// Creates the span that shows the search result text, shortened to 150 characters. It uses
		/// "(...)" as the marker for cut text, and both settings are handed to MVCViewSpanEllipsis.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
            #region MVCMView Body
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                        NumberOfCharactersToDisplay = 150,
                        EllipsisSymbol = "(...)",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                    };
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText).Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    // Text is reached through a cast to MVCViewSpan, and it starts as an empty
                    // string wrapper. The StringFormatValueWrapper branch therefore applies only
                    // if Text holds a format wrapper at this point.
                    if(((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText).Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        List<Object> values = new List<Object>();
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText).Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        // The same key and value mapping as for the title span is used: empty
                        // keys, and empty strings for values without HasValue.
                        foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceWrapper in wrapper.Values)
                            values.Add(new
                            {
                                key = string.Empty,
                                value = sentenceWrapper.HasValue ? sentenceWrapper.Value : string.Empty
                            });
                        ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                    }
                }
            #endregion

		}
		/// <summary>
		/// Creates the buttons cell (CssClass "Buttons"). It holds the reset link followed by the
		/// save link, in the order they are added.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
            #region MVCMView Body
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                        CssClass = "Buttons",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    };
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // The reset link is initialized and added first, so it comes before the save
                    // link among the cell's children.
                    this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                    // The save link is built only after the reset link has been added, so the two
                    // keep this order.
                    this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
                }
            #endregion

		}
		/// <summary>
		/// Creates the "Reset search" link, which calls ResetSearchAjax on this controller through
		/// Ajax when clicked.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
            #region MVCMView Body
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
                {
                    // One wrapper instance is shared by HelpText, Title and Text, so all three
                    // always show the same string.
                    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> searchResetText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reset search");
                    // OpenInNewWindow is a delegate that always returns false, so the link never
                    // asks for a new window.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                        HelpText = searchResetText,
                        Title = searchResetText,
                        Text = searchResetText,
                        OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return (bool)false; }),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    };
                    // The same data-sentencevalues step runs here, but only when the link text is
                    // a StringFormatValueWrapper.
                    if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        List<Object> values = new List<Object>();
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceWrapper in wrapper.Values)
                            values.Add(new
                            {
                                key = string.Empty,
                                value = sentenceWrapper.HasValue ? sentenceWrapper.Value : string.Empty
                            });
                        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                    }
                    // The trigger is appended to OnClick after the link is fully configured. It
                    // sends a GET through Ajax to DocumentManagementBulkAction.ResetSearchAjax in
                    // the AREA_NAME area, with BlockForm set while the call runs.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "DocumentManagementBulkAction",
                        ActionName = "ResetSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
			{
				// The perspective and initAction arguments are converted to strings now, when the
				// link is built, unlike the IsVisible delegates. If CurrentPerspective changes
				// afterwards, the reset request still carries the earlier value until the link is
				// rebuilt.
				Name = "perspective",
				Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString()),
			},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
			{
				Name = "initAction",
				Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString()),
			},}),
                    });
                    // After the trigger is attached, the base GetServiceActionConfiguration is
                    // given the "DocumentManagementBulkAction.ResetSearchAjax" action key together
                    // with this link.
                    base.GetServiceActionConfiguration(new string[] {"DocumentManagementBulkAction.ResetSearchAjax"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                }
            #endregion

		}
		#endregion
    }
}

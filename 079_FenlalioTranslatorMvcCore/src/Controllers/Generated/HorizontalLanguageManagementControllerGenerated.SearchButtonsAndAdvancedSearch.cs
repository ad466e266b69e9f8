/*
 * Builds the view elements for the search area of the language-management form: a search button
 * that posts the model's paging and search state plus the current form field values to
 * AdvancedSearchAjax by AJAX, two links that switch between the quick and advanced search
 * parameter rows on the client, and two table rows inside the form table, each holding one cell.
 * Every Initialize method works lazily on a backing field shared with the rest of the partial
 * class, so only the first call builds and registers its element and later calls do nothing. Row
 * initializers call their cell initializer before adding the cell. Rows take
 * _tblMainTableTrRowMiddleTdCell1TblForm as their parent at build time, so that table needs to be
 * initialized first for the rows to link to it.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	/// <summary>
	/// This type is reponsible for encapsulating the logic of some portions of the ascx controlHorizontalLanguageManagement.
	/// </summary>
	public abstract partial class HorizontalLanguageManagementControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementModel>
	{
	    /// <summary>
	    /// This type is reponsible for creating and configuring the MVCViewElement
	    /// </summary>		
	    public virtual void InitializeSearchButtonElement()
	    {
	        // The null check makes this method idempotent: ViewData registration, the click
	        // trigger and the service configuration happen only on the first call, so a second
	        // call cannot stack a duplicate AJAX trigger.
	        if (this._btnSearchButton == null)
	        {
	            // A single wrapper instance feeds HelpText, Title and Text, so the tooltip, title
	            // and caption all show the same resource string.
	            IValueWrapper<string> value = new StringValueWrapper(Fenlalio.Translator.Mvc.Resources.T_CORE_HORIZONTALLANGUAGEMANAGEMENT_BTNSEARCHBUTTON);
	            this._btnSearchButton = new MVCViewButton("Translator.Core.HorizontalLanguageManagement.btnSearchButton")
	                                       	{
	                                       		Controller = this, 
	                                       		Id = "btnSearchButton", 
	                                       		CssClass = @"btn btn-main btn-sm", 
	                                       		HelpText = value, 
	                                       		Title = value, 
	                                       		Text = value
	                                       	};
	            // The branch runs only when the caption wrapper is a StringFormatValueWrapper.
	            // Each of its placeholder values is then serialized into the data-sentencevalues
	            // HTML attribute, where client-side code can read the parts of the sentence.
	            if (this._btnSearchButton.Text is StringFormatValueWrapper)
	            {
	                List<object> toSerializeSentenceValues = new List<object>();
	                StringFormatValueWrapper sentence = this._btnSearchButton.Text as StringFormatValueWrapper;
	                foreach(var text in sentence.Values)
	                {
	                	// A placeholder without a value becomes an empty string, so the JSON array
	                	// keeps one entry per placeholder. For example, values "Spanish" and none
	                	// produce [{text:"Spanish"},{text:""}].
	                	toSerializeSentenceValues.Add(new { text = text.HasValue ? text.Value : string.Empty });
	                }
	                this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(toSerializeSentenceValues);
	            }
	            // The element's existing OnClick collection is reused and appended to, so any
	            // trigger it already holds stays in place and runs alongside the AJAX call.
	            var elementOnClickTrigger = this._btnSearchButton.OnClick;
	            // Clicking posts by AJAX to the Translator area's HorizontalLanguageManagement
	            // controller, AdvancedSearchAjax action, with BlockForm set while the request
	            // runs. The argument names have to match the parameters that action binds.
	            var onClickTrigger = new MVCViewElementCallActionTrigger()
	                                       	{
	                                       		AreaName = "Translator",
	                                       		ControllerName = "HorizontalLanguageManagement",
	                                       		ActionName = "AdvancedSearchAjax",
	                                       		UseAjax = true,
	                                       		BlockForm = true,
	                                       		Method = HttpVerbs.Post,
	                                       		Arguments = new MVCViewArgumentCollection(
	                                       			new MVCViewArgument[]
	                                       			{
	                                       				new MVCViewArgument()
	                                       					{
	                                       						// The arguments come in three kinds.
	                                       						// StringValueWrapper arguments call ToString on
	                                       						// model values once, when the button is built, so
	                                       						// later changes to the model are not sent unless the
	                                       						// element is rebuilt. orderParam reads
	                                       						// SearchCriteria.Value, so the search criteria must
	                                       						// be present at that point. Form-element arguments
	                                       						// read their field through a lambda, so
	                                       						// _txtAllWords2SearchAdvanced, _txtName, _txtCode
	                                       						// and _selState may be created after this button.
	                                       						// displayAdvancedParams is a jQuery expression that
	                                       						// the browser evaluates when the button is clicked,
	                                       						// and it is the only argument with AvoidEncode and
	                                       						// AvoidCommas set.
	                                       						Name = "perspective", 
	                                       						Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
	                                       					}
	                                       					, 
	                                       				new MVCViewArgument()
	                                       					{
	                                       						Name = "initAction", 
	                                       						Value = new StringValueWrapper(this.Model.InitAction.ToString())
	                                       					}
	                                       					, 
	                                       				new MVCViewArgument()
	                                       					{
	                                       						Name = "allWords2Search", 
	                                       						Value = new MVCViewFormElementArgumentValue()
	                                       							{
	                                                                    Element = () => this._txtAllWords2SearchAdvanced,
	                                       								AddEncodeUri = true 
	                                       							}
	                                       					}
	                                       					, 
	                                       				new MVCViewArgument()
	                                       					{
	                                       						Name = "pageNumber", 
	                                       						Value = new StringValueWrapper(this.Model.PageNumber.ToString())
	                                       					}
	                                       					, 
	                                       				new MVCViewArgument()
	                                       					{
	                                       						Name = "startIndex", 
	                                       						Value = new StringValueWrapper(this.Model.StartIndex.ToString())
	                                       					}
	                                       					, 
	                                       				new MVCViewArgument()
	                                       					{
	                                       						Name = "endIndex", 
	                                       						Value = new StringValueWrapper(this.Model.EndIndex.ToString())
	                                       					}
	                                       					, 
	                                       				new MVCViewArgument()
	                                       					{
	                                       						Name = "currentPagingStyle", 
	                                       						Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
	                                       					}
	                                       					, 
	                                       				new MVCViewArgument()
	                                       					{
	                                       						Name = "displayAdvancedParams", 
	                                       						Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, 
	                                       						AvoidEncode = true
	                                       					}
	                                       					, 
	                                       				new MVCViewArgument()
	                                       					{
	                                       						Name = "orderParam", 
	                                       						Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
	                                       					}
	                                       					, 
	                                       				new MVCViewArgument()
	                                       					{
	                                       						Name = "searchExecuted", 
	                                       						Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
	                                       					}
	                                       					, 
	                                       				new MVCViewArgument()
	                                       					{
	                                       						Name = "name", 
	                                       						Value = new MVCViewFormElementArgumentValue()
	                                       							{
	                                                                    Element = () => this._txtName,
	                                       								AddEncodeUri = true 
	                                       							}
	                                       					}
	                                       					, 
	                                       				new MVCViewArgument()
	                                       					{
	                                       						Name = "code", 
	                                       						Value = new MVCViewFormElementArgumentValue()
	                                       							{
	                                                                    Element = () => this._txtCode,
	                                       								AddEncodeUri = true 
	                                       							}
	                                       					}
	                                       					, 
	                                       				new MVCViewArgument()
	                                       					{
	                                       						Name = "state", 
	                                       						Value = new MVCViewFormElementArgumentValue()
	                                       							{
	                                                                    Element = () => this._selState,
	                                       								AddEncodeUri = true 
	                                       							}
	                                       					}
	                                       					
	                                       			})
	                                       	};
	            // The trigger is added only after its argument list is complete, so the single
	            // click handler carries all thirteen arguments.
	            elementOnClickTrigger.Add(onClickTrigger);
	            // The ViewData key equals the element Id, which is how the view finds this
	            // instance.
	            ViewData["btnSearchButton"] = this._btnSearchButton;
	            // The button is tied to the service action key of the AJAX action it calls, so
	            // that action's configuration is applied to this element.
	            GetServiceActionConfiguration(new[]{"HorizontalLanguageManagement.AdvancedSearchAjax"},this._btnSearchButton);
	        }
	    }

	    /// <summary>
	    /// This type is reponsible for creating and configuring the MVCViewElement
	    /// </summary>		
	    public virtual void InitializeCollapseFieldsElement()
	    {
	        // This uses the same lazy pattern as the search button: only the first call builds the
	        // link, attaches its two toggles and registers it.
	        if (this._lnkCollapseFields == null)
	        {
	            IValueWrapper<string> value = new StringValueWrapper(Fenlalio.Translator.Mvc.Resources.T_CORE_HORIZONTALLANGUAGEMANAGEMENT_LNKCOLLAPSEFIELDS);
	            // The link has no CssClass, unlike lnkAdvancedSearch, and its OpenInNewWindow
	            // delegate always returns false, so it never opens a new window.
	            this._lnkCollapseFields = new MVCViewLink("Translator.Core.HorizontalLanguageManagement.lnkCollapseFields")
	                                       	{
	                                       		Controller = this, 
	                                       		Id = "lnkCollapseFields", 
	                                       		HelpText = value, 
	                                       		Title = value, 
	                                       		Text = value,
	                                       		OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
	                                       	};
	            // This serializes the sentence placeholders the same way as the search button,
	            // with missing values written as empty strings.
	            if (this._lnkCollapseFields.Text is StringFormatValueWrapper)
	            {
	                List<object> toSerializeSentenceValues = new List<object>();
	                StringFormatValueWrapper sentence = this._lnkCollapseFields.Text as StringFormatValueWrapper;
	                foreach(var text in sentence.Values)
	                {
	                	toSerializeSentenceValues.Add(new { text = text.HasValue ? text.Value : string.Empty });
	                }
	                this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(toSerializeSentenceValues);
	            }
	            // Each click runs two toggleVisibility calls, in this order: first the
	            // quick-search row, then the advanced-search row. Because each row flips
	            // independently, rows that start in opposite states swap. For example, quick shown
	            // and advanced hidden becomes quick hidden and advanced shown. If both rows start
	            // in the same state, they stay in step with each other.
	            this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
	                                       	{
	                                       		MethodName = "toggleVisibility", 
	                                       		Arguments = new MVCViewArgumentCollection(
	                                       			new MVCViewArgument[]
	                                       			{
	                                       				new MVCViewArgument()
	                                       					{
	                                       						// The argument is a literal CSS id selector for the
	                                       						// quick-search parameter row.
	                                       						Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
	                                       					}
	                                       					
	                                       			})
	                                       	});
	            this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
	                                       	{
	                                       		MethodName = "toggleVisibility", 
	                                       		Arguments = new MVCViewArgumentCollection(
	                                       			new MVCViewArgument[]
	                                       			{
	                                       				new MVCViewArgument()
	                                       					{
	                                       						// This is the selector for the advanced-search row.
	                                       						// Its visibility is also what the search button's
	                                       						// displayAdvancedParams expression reports, so
	                                       						// toggling here changes what the next search posts.
	                                       						Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
	                                       					}
	                                       					
	                                       			})
	                                       	});


	            // This link shares the "toggleadvancedsearch" service key with lnkAdvancedSearch.
	            // Here the configuration is applied before ViewData registration, which is the
	            // reverse of the search button's order.
	            GetServiceActionConfiguration(new[]{"toggleadvancedsearch"},this._lnkCollapseFields);
	            ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
	        }
	    }

	    /// <summary>
	    /// This type is reponsible for creating and configuring the MVCViewElement
	    /// </summary>		
	    public virtual void InitializeAdvancedSearchElement()
	    {
	        // Only the first call builds this link. It differs from lnkCollapseFields in its Id,
	        // resource text and CssClass, and it attaches the same pair of toggles.
	        if (this._lnkAdvancedSearch == null)
	        {
	            IValueWrapper<string> value = new StringValueWrapper(Fenlalio.Translator.Mvc.Resources.T_CORE_HORIZONTALLANGUAGEMANAGEMENT_LNKADVANCEDSEARCH);
	            // OpenInNewWindow always evaluates to false, so the link never opens a new window.
	            // Its CssClass "AdvancedSearchText" is the only styling difference from the
	            // collapse link.
	            this._lnkAdvancedSearch = new MVCViewLink("Translator.Core.HorizontalLanguageManagement.lnkAdvancedSearch")
	                                       	{
	                                       		Controller = this, 
	                                       		Id = "lnkAdvancedSearch", 
	                                       		CssClass = @"AdvancedSearchText", 
	                                       		HelpText = value, 
	                                       		Title = value, 
	                                       		Text = value,
	                                       		OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
	                                       	};
	            // This serializes the sentence placeholders for the client in the same way as the
	            // other two elements.
	            if (this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
	            {
	                List<object> toSerializeSentenceValues = new List<object>();
	                StringFormatValueWrapper sentence = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
	                foreach(var text in sentence.Values)
	                {
	                	toSerializeSentenceValues.Add(new { text = text.HasValue ? text.Value : string.Empty });
	                }
	                this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(toSerializeSentenceValues);
	            }
	            // The link toggles the same two rows in the same order as lnkCollapseFields, so
	            // either link flips the quick and advanced search rows.
	            this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
	                                       	{
	                                       		MethodName = "toggleVisibility", 
	                                       		Arguments = new MVCViewArgumentCollection(
	                                       			new MVCViewArgument[]
	                                       			{
	                                       				new MVCViewArgument()
	                                       					{
	                                       						// The quick-search row selector is passed as a
	                                       						// literal argument to toggleVisibility.
	                                       						Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
	                                       					}
	                                       					
	                                       			})
	                                       	});
	            this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
	                                       	{
	                                       		MethodName = "toggleVisibility", 
	                                       		Arguments = new MVCViewArgumentCollection(
	                                       			new MVCViewArgument[]
	                                       			{
	                                       				new MVCViewArgument()
	                                       					{
	                                       						// The advanced-search row selector is passed as a
	                                       						// literal argument. It matches the id that the
	                                       						// search button's visibility check inspects.
	                                       						Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
	                                       					}
	                                       					
	                                       			})
	                                       	});


	            // This is the same service key as the collapse link, so both links receive one
	            // shared configuration.
	            GetServiceActionConfiguration(new[]{"toggleadvancedsearch"},this._lnkAdvancedSearch);
	            // The element is registered under its Id for the view, after its configuration has
	            // been applied.
	            ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
	        }
	    }

	    /// <summary>
	    /// This type is reponsible for creating and configuring the MVCViewElement
	    /// </summary>		
	    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
	    {
	        // The separator row is built once. Its Id spells out its position in the nested table
	        // layout, from the main table down to the form table row.
	        if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
	        {
	            // ParentElement takes the form table field as it is now. If that table has not
	            // been initialized yet, the row is left with a null parent.
	            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow()
	                                       	{
	                                       		Controller = this, 
	                                       		Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", 
	                                       		ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
	                                       	};
	            // An empty cell collection is created first, so the Add below always has a target.
	            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection{};
	            // This runs after the row field is assigned, so the cell it creates picks up this
	            // row as its ParentElement. If the cell already exists, that method does nothing,
	            // and the existing cell is added with whatever parent it was given when it was
	            // built.
	            InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
	            // The row ends up with exactly one cell on its first initialization, because this
	            // whole block runs only once.
	            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);

	        }
	    }

	    /// <summary>
	    /// This type is reponsible for creating and configuring the MVCViewElement
	    /// </summary>		
	    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
	    {
	        // The cell is built once. Its parent link is read from the separator row field at this
	        // moment.
	        if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
	        {
	            // The FormSeparator CSS class is the cell's only styling. It has no text or
	            // children, so it renders as a visual divider line in the form.
	            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell()
	                                       	{
	                                       		Controller = this, 
	                                       		Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", 
	                                       		CssClass = @"FormSeparator", 
	                                       		ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
	                                       	};
	        }
	    }

	    /// <summary>
	    /// This type is reponsible for creating and configuring the MVCViewElement
	    /// </summary>		
	    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
	    {
	        // The title row follows the same once-only, parent-from-form-table pattern as the
	        // separator row.
	        if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
	        {
	            // The parent reference is captured here, so the form table must already exist for
	            // this row to attach to it.
	            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow()
	                                       	{
	                                       		Controller = this, 
	                                       		Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", 
	                                       		ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
	                                       	};
	            // The cell collection is created empty before the cell initializer runs, so the
	            // Add below has a collection to add to.
	            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection{};
	            // The cell initializer runs after the row field is set, which lets it refer to
	            // this row. It fills the cell field that is then added to the row.
	            InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
	            // The title row ends up holding exactly one cell, the one created by the
	            // initializer call just above.
	            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);

	        }
	    }


	}
}

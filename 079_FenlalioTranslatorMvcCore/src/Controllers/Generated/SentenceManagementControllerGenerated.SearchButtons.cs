/*
 * Builds the three search controls of the sentence management page: a quick search button, an
 * advanced search button and a link that switches between the two parameter rows. Each initializer
 * runs only while its backing field is null. It builds the element with one shared caption
 * wrapper, stores it in the field, attaches click triggers, publishes it in ViewData under its Id,
 * and passes it to GetServiceActionConfiguration. Model values are turned into strings when the
 * element is built, while form-field values are read later through lambdas.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Common;

    public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<SentenceManagementModel>
    {
            /// <summary>
            /// Builds the quick search button only once per controller instance. Later calls keep
            /// the cached _btnGoButton, its triggers and its ViewData entry.
            /// </summary>
            public virtual void InitializeGoButtonElement()
    		{
    			if(_btnGoButton == null)
    			{
    				// One wrapper instance serves as HelpText, Title and Text, so all three show
    				// the same caption.
    				StringValueWrapper helpText = new StringValueWrapper("Search");
                    SentenceManagementControllerGenerated that = this;
    				MVCViewButton btnGoButton = 
    					new MVCViewButton("Translator.Core.SentenceManagement.btnGoButton")
    					{
    						Controller = this,
    						Id = "btnGoButton",
    							CssClass = "btn btn-main btn-sm",
    						HelpText = helpText, Title = helpText, Text = helpText}
    					;
    				// The field is assigned before triggers are added, and the rest of the method
    				// works through the field. The element that ends up in ViewData is therefore
    				// the cached one.
    				that._btnGoButton = btnGoButton;
    				// This block runs only when the text is a format wrapper. Each format value is
    				// written to data-sentencevalues as JSON, and a value without HasValue becomes
    				// an empty string. The plain StringValueWrapper assigned above never meets
    				// this test.
    				if(_btnGoButton.Text is StringFormatValueWrapper)
    				{
    					var values = new List<object>();
    					StringFormatValueWrapper stringFormat = _btnGoButton.Text as StringFormatValueWrapper;
    					foreach (IValueWrapper<String> value in stringFormat.Values)
    					{
    						// For example, format values "A" and one without a value give
    						// [{Sentence:"",Value:"A"},{Sentence:"",Value:""}].
    						values.Add(new {Sentence = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
    					}
    					_btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
    				}
    				// The model values are converted with ToString now, so the button keeps them
    				// as they are at this moment, and the cache stops later calls from refreshing
    				// them. Model must be non-null here. The allWords2Search lambda reads
    				// _txtAllWords2Search only when it is invoked, so it uses whatever element the
    				// field holds at that time. displayAdvancedParams is always the string "false"
    				// for this button.
    				_btnGoButton.OnClick.Add(
    					new MVCViewElementCallActionTrigger()
    					{
    						AreaName = AREA_NAME,
    						ControllerName = "SentenceManagement",
    						ActionName = "QuickSearchAjax",
    						UseAjax = true,
    						BlockForm = true,
    						Method = HttpVerbs.Get,
    						Arguments = 
    							new MVCViewArgumentCollection(
    								new MVCViewArgument { Name="perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, 
    								new MVCViewArgument { Name="initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }, 
    								new MVCViewArgument { Name="allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2Search, AddEncodeUri = true } }, 
    								new MVCViewArgument { Name="displayAdvancedParams", Value = new StringValueWrapper("false") }
    							)				}
    				);
    				// The ViewData key equals the button's Id, "btnGoButton".
    				ViewData["btnGoButton"] = _btnGoButton;
    				// The button is configured against the QuickSearchAjax service action. It is
    				// registered in ViewData before this call so the view gets this same instance.
    				this.GetServiceActionConfiguration(new string[] { "SentenceManagement.QuickSearchAjax" }, _btnGoButton);
    			}
    		}
    		/// <summary>
    		/// The advanced button sends the quick-search arguments plus paging, ordering and every
    		/// advanced filter to AdvancedSearchAjax, so its text box is
    		/// _txtAllWords2SearchAdvanced rather than the quick-search box.
    		/// </summary>
    		public virtual void InitializeSearchButtonElement()
    		{
    			if(_btnSearchButton == null)
    			{
    				// The advanced button uses the caption "Go", while the quick button above uses
    				// "Search".
    				StringValueWrapper helpText = new StringValueWrapper("Go");
                    SentenceManagementControllerGenerated that = this;
    				MVCViewButton btnSearchButton = 
    					new MVCViewButton("Translator.Core.SentenceManagement.btnSearchButton")
    					{
    						Controller = this,
    						Id = "btnSearchButton",
    							CssClass = "btn btn-main btn-sm",
    						HelpText = helpText, Title = helpText, Text = helpText}
    					;
    				that._btnSearchButton = btnSearchButton;
    				// This is the same format-wrapper step as in the quick button. It is skipped
    				// here because the caption assigned above is a plain StringValueWrapper.
    				if(_btnSearchButton.Text is StringFormatValueWrapper)
    				{
    					var values = new List<object>();
    					StringFormatValueWrapper stringFormat = _btnSearchButton.Text as StringFormatValueWrapper;
    					foreach (IValueWrapper<String> value in stringFormat.Values)
    					{
    						values.Add(new {Sentence = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
    					}
    					_btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
    				}
    				// Paging, ordering and the search-executed flag are taken from the model at
    				// build time, and orderParam needs both Model.SearchCriteria and its Value to
    				// be non-null. displayAdvancedParams is sent as a raw jQuery expression, with
    				// encoding and comma handling turned off, so the browser checks whether
    				// #trAdvancedSearchParams is visible when the button is clicked. The filter
    				// arguments read their form elements through lambdas when invoked, and each
    				// value is URI-encoded.
    				_btnSearchButton.OnClick.Add(
    					new MVCViewElementCallActionTrigger()
    					{
    						AreaName = AREA_NAME,
    						ControllerName = "SentenceManagement",
    						ActionName = "AdvancedSearchAjax",
    						UseAjax = true,
    						BlockForm = true,
    						Method = HttpVerbs.Get,
    						Arguments = 
    							new MVCViewArgumentCollection(
    								new MVCViewArgument { Name="perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, 
    								new MVCViewArgument { Name="initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }, 
    								new MVCViewArgument { Name="allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true } }, 
    								new MVCViewArgument { Name="pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) }, 
    								new MVCViewArgument { Name="startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) }, 
    								new MVCViewArgument { Name="endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) }, 
    								new MVCViewArgument { Name="currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) }, 
    								new MVCViewArgument { Name="displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }, 
    								new MVCViewArgument { Name="orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) }, 
    								new MVCViewArgument { Name="searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) }, 
    								new MVCViewArgument { Name="code", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtCode, AddEncodeUri = true } }, 
    								new MVCViewArgument { Name="sentenceType", Value = new MVCViewFormElementArgumentValue() { Element = () => _selSentenceType, AddEncodeUri = true } }, 
    								new MVCViewArgument { Name="valueToSearch", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtValueToSearch, AddEncodeUri = true } }, 
    								new MVCViewArgument { Name="availableTranslation", Value = new MVCViewFormElementArgumentValue() { Element = () => _hdnAvailableTranslationHidden, AddEncodeUri = true } }, 
    								new MVCViewArgument { Name="availableTranslationText", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAvailableTranslationText, AddEncodeUri = true } }
    							)				}
    				);
    				// The ViewData key equals the button's Id, "btnSearchButton".
    				ViewData["btnSearchButton"] = _btnSearchButton;
    				// This is configured against AdvancedSearchAjax, the same action the click
    				// trigger calls.
    				this.GetServiceActionConfiguration(new string[] { "SentenceManagement.AdvancedSearchAjax" }, _btnSearchButton);
    			}
    		}
    		/// <summary>
    		/// The link toggles both panels. With exactly one of them visible, each click swaps the
    		/// quick and advanced search rows.
    		/// </summary>
    		public virtual void InitializeCollapseFieldsElement()
    		{
    			if(_lnkCollapseFields == null)
    			{
    				// The caption suggests the link is seen while the advanced panel is open, but
    				// the click toggles both rows in either state.
    				StringValueWrapper helpText = new StringValueWrapper("(Back to simple search)");
                    SentenceManagementControllerGenerated that = this;
    				// OpenInNewWindow is a delegate that always returns false, so the link stays
    				// in the current window.
    				MVCViewLink lnkCollapseFields = 
    					new MVCViewLink("Translator.Core.SentenceManagement.lnkCollapseFields")
    					{
    						Controller = this,
    						Id = "lnkCollapseFields",
    						HelpText = helpText, Title = helpText, Text = helpText, OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)}
    					;
    				that._lnkCollapseFields = lnkCollapseFields;
    				// This is the same format-wrapper step as the buttons use. It does not apply
    				// to the plain caption set above.
    				if(_lnkCollapseFields.Text is StringFormatValueWrapper)
    				{
    					var values = new List<object>();
    					StringFormatValueWrapper stringFormat = _lnkCollapseFields.Text as StringFormatValueWrapper;
    					foreach (IValueWrapper<String> value in stringFormat.Values)
    					{
    						values.Add(new {Sentence = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
    					}
    					_lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
    				}
    				// The two toggles are added in order, quick panel first and then advanced, and
    				// both run on every click.
    				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger () { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }) });
    				// This toggles #trAdvancedSearchParams, the row whose visibility the advanced
    				// button sends as displayAdvancedParams. A search after a click therefore
    				// reports the row's new state.
    				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger () { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }) });
    				// Unlike the buttons, this link is configured before it is stored in ViewData.
    				// Both steps work on the same object, so the view gets the configured link
    				// either way.
    				this.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkCollapseFields);
    				// The ViewData key equals the link's Id, "lnkCollapseFields".
    				ViewData["lnkCollapseFields"] = _lnkCollapseFields;
    			}
    		}
    }
}

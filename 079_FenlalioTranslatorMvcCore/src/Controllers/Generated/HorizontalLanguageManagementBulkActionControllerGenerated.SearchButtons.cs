/*
 * Lazily builds three controls for the bulk-action language management search area: a button that
 * runs a quick search, a button that runs an advanced search, and a link wired to the quick and
 * advanced parameter rows. Each initializer does its work only while its backing field is null, so
 * later calls reuse the first instance. The buttons issue AJAX GET calls to QuickSearchAjax or
 * AdvancedSearchAjax. Their arguments mix model values copied at build time with form elements
 * read through delegates. Every control is published in ViewData under its id and handed to
 * GetServiceActionConfiguration with the action names it triggers.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementBulkActionModel>
    {
        // element initializers
        
        public virtual void InitializeGoButtonElement()
        {
            // Lazy guard: a second call returns without touching the button, the trigger list or
            // ViewData, so the OnClick trigger is never added twice.
            if (_btnGoButton == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string, "Search".
                StringValueWrapper  localizedHelpAndTitle = new StringValueWrapper("Search");
                HorizontalLanguageManagementBulkActionControllerGenerated  controllerInstance = this;
                _btnGoButton = new MVCViewButton("Translator.Core.HorizontalLanguageManagementBulkAction.btnGoButton") 
                {
                    Controller = controllerInstance,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = localizedHelpAndTitle,
                    Title = localizedHelpAndTitle,
                    Text = localizedHelpAndTitle
                };


                // Sentence-format texts get their format values serialized into a data attribute.
                // An unset value becomes an empty string, so values "a" and unset produce
                // [{element:"",text:"a"},{element:"",text:""}]. Plain texts skip this step and get
                // no attribute.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var val  = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> v in val.Values) 
                    {                        
                        values.Add(new {element = string.Empty, text = v.HasValue ? v.Value : string.Empty});
                    }
                    _btnGoButton.Attributes[MVCViewElement.DATA_ATTRIBUTE_PREFIX + MVCViewElement.SENTENCE_VALUES_ATTRIBUTE_NAME] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }

                // The model values perspective and initAction are turned into strings now, so
                // later model changes are not reflected. The search box is reached through a
                // lambda, which resolves _txtAllWords2Search when the trigger is rendered rather
                // than here. Its value is URI-encoded. displayAdvancedParams is fixed to "false"
                // because this is the quick search.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger() 
                {                    
                    AreaName = AreaName, 
                    ControllerName = "HorizontalLanguageManagementBulkAction", 
                    ActionName = "QuickSearchAjax", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs .Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                    {
                        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },                        
                    	new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2Search, AddEncodeUri = true } },
                        new MVCViewArgument() { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") }
                    })
                });

                // The ViewData key matches the element Id, so views can look the button up by the
                // same name.
                ViewData["btnGoButton"] = _btnGoButton;
                // The action list uses the "Controller.Action" form and names the same action the
                // trigger calls.
                GetServiceActionConfiguration(new List<string> { "HorizontalLanguageManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
            }
        }       
        
        
        /// <summary>
        /// Same lazy pattern as the quick-search initializer, but this button carries the full
        /// advanced-search argument set.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            if (_btnSearchButton == null)
            {
                // The visible text of this button is "Go", while the other button shows "Search";
                // both use one wrapper for help, title and text.
                StringValueWrapper  localizedHelpAndTitle = new StringValueWrapper("Go");
                HorizontalLanguageManagementBulkActionControllerGenerated  controllerInstance = this;
                _btnSearchButton = new MVCViewButton("Translator.Core.HorizontalLanguageManagementBulkAction.btnSearchButton") 
                {
                    Controller = controllerInstance,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = localizedHelpAndTitle,
                    Title = localizedHelpAndTitle,
                    Text = localizedHelpAndTitle
                };


                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var val  = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> v in val.Values) 
                    {                        
                        values.Add(new {element = string.Empty, text = v.HasValue ? v.Value : string.Empty});
                    }
                    _btnSearchButton.Attributes[MVCViewElement.DATA_ATTRIBUTE_PREFIX + MVCViewElement.SENTENCE_VALUES_ATTRIBUTE_NAME] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }

                // Paging values (pageNumber, startIndex, endIndex, currentPagingStyle), orderParam
                // and searchExecuted are model snapshots taken at initialization. The search box,
                // name, code and state are read from form elements through lambdas.
                // displayAdvancedParams is a jQuery expression emitted as a literal with encoding
                // and commas suppressed, so the browser evaluates whether #trAdvancedSearchParams
                // is visible at click time. orderParam is read through SearchCriteria.Value.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger() 
                {                    
                    AreaName = AreaName, 
                    ControllerName = "HorizontalLanguageManagementBulkAction", 
                    ActionName = "AdvancedSearchAjax", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs .Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                    {
                        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                    	new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true } },
                        new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                        new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                        new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                        new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                        new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                        new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                        new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                    	new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName, AddEncodeUri = true } },
                    	new MVCViewArgument { Name = "code", Value = new MVCViewFormElementArgumentValue { Element = () => _txtCode, AddEncodeUri = true } },
                    	new MVCViewArgument { Name = "state", Value = new MVCViewFormElementArgumentValue { Element = () => _selState, AddEncodeUri = true } }
                    })
                });

                // Published under the element Id, as with the quick-search button.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // Registered for AdvancedSearchAjax, the action this button's trigger calls.
                GetServiceActionConfiguration(new List<string> { "HorizontalLanguageManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }         
        
        
        public virtual void InitializeCollapseFieldsElement()
        {
            // Lazy guard for the link; unlike the buttons, it adds client-side triggers only and
            // issues no server call.
            if (_lnkCollapseFields == null)
            {
                // "(Back to simple search)" is shared by help text, title and text through a
                // single wrapper.
                StringValueWrapper  localizedHelpAndTitle = new StringValueWrapper("(Back to simple search)");
                HorizontalLanguageManagementBulkActionControllerGenerated  controllerInstance = this;
                _lnkCollapseFields = new MVCViewLink("Translator.Core.HorizontalLanguageManagementBulkAction.lnkCollapseFields") 
                {
                    Controller = controllerInstance,
                    Id = "lnkCollapseFields",                
                    HelpText = localizedHelpAndTitle,
                    Title = localizedHelpAndTitle,
                    Text = localizedHelpAndTitle,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)                    
                };


                // Same sentence-value serialization as for the buttons, applied only when the text
                // is a format wrapper.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var val  = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> v in val.Values) 
                    {                        
                        values.Add(new {element = string.Empty, text = v.HasValue ? v.Value : string.Empty});
                    }
                    _lnkCollapseFields.Attributes[MVCViewElement.DATA_ATTRIBUTE_PREFIX + MVCViewElement.SENTENCE_VALUES_ATTRIBUTE_NAME] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }

                // Two triggers call the client method toggleVisibility, one with the quick-search
                // row selector and one with the advanced-search row selector. They are added in
                // that order.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") } }) });
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") } }) });

                // Here configuration runs before the ViewData store, the reverse of the buttons.
                // The key "toggleadvancedsearch" does not follow the "Controller.Action" form the
                // buttons use.
                GetServiceActionConfiguration(new List<string> { "toggleadvancedsearch" }, _lnkCollapseFields);
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
        
	}
}

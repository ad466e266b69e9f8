/*
 * Lazily builds the three controls of the language search area: a button that calls the quick
 * search action, a button that calls the advanced search action with paging, ordering and filter
 * values, and a link that toggles the simple and advanced parameter rows. Each initializer works
 * only while its backing field is null, so later calls keep the first instance, and each publishes
 * its element in ViewData under its id. Model values are turned into strings once, when the
 * trigger is built. Form-field arguments are lambdas that read the textbox or select field only
 * when they are evaluated.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageManagementControllerGenerated : TranslatorManagementControllerBase<LanguageManagementModel>
    {
        /// <summary>
        /// Builds the quick-search button, labelled "Search", whose click sends a blocking AJAX GET
        /// to QuickSearchAjax with a single search-text field.
        /// </summary>
        public virtual void InitializeGoButtonElement() 
        {
            // Once the field is set, nothing here runs again, so arguments captured from Model are
            // not refreshed by later calls.
            if( _btnGoButton == null )
            {
                // One wrapper serves as help text, title and visible text, so all three always
                // show the same string.
                var Text = new StringValueWrapper( "Search" );
                var owner = this;
                var btnGoButton = new MVCViewButton( "Translator.Core.LanguageManagement.btnGoButton")
                {
                    Controller = this, 
                    Id = "btnGoButton", 
                    CssClass = "btn btn-main btn-sm", 
                    HelpText = Text, 
                    Title = Text, 
                    Text = Text, 
                };
                // The field is assigned before the triggers are added, and every later step
                // configures the button through the field.
                owner._btnGoButton = btnGoButton;
                //Attributes : support data-sentencevalues
                if( _btnGoButton.Text is StringFormatValueWrapper )
                {
                    // This branch runs only when the text is a format wrapper; that wrapper's
                    // values are copied into an HTML data attribute.
                    var values = new List<HtmlModelValue<string>>();    
                    var formatText = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (var i in formatText.Values)
                    {
                        // Each entry gets an empty name, and a missing value becomes an empty
                        // string; format values "3" and none give the entries ("", "3") and ("",
                        // "").
                        values.Add( new HtmlModelValue<string>(string.Empty, i.HasValue? i.Value : string.Empty) );    
                    }
                    // Stored under data-sentencevalues as a JSON string produced for use inside an
                    // HTML attribute.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);                   
                }

                //OnClick triggers
                _btnGoButton.OnClick.Add(
                    new MVCViewElementCallActionTrigger() 
                    { 
                        AreaName = AREA_NAME, 
                        ControllerName = "LanguageManagement", 
                        ActionName = "QuickSearchAjax", 
                        UseAjax = true, 
                        BlockForm = true, 
                        Method = HttpVerbs.Get, 
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                            new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
                            new MVCViewArgument() { Name = "allWords2Search", Value= new MVCViewFormElementArgumentValue(){ Element = () => this._txtAllWords2Search, AddEncodeUri =true } },
                            new MVCViewArgument() { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") }
                        )
                    }
                );
                
                // The ViewData key matches the element Id, so a view can look the button up by its
                // id.
                ViewData["btnGoButton"] = _btnGoButton;
                // Called with the fully configured button and the key of the action its trigger
                // calls.
                this.GetServiceActionConfiguration( new string[]{ "LanguageManagement.QuickSearchAjax"}, _btnGoButton );
            }
        }
        
        /// <summary>
        /// Builds the advanced-search button, labelled "Go", whose click calls AdvancedSearchAjax
        /// with paging, ordering and three filter fields.
        /// </summary>
        public virtual void InitializeSearchButtonElement() 
        {
            // Model, Model.SearchCriteria.Value and every Model property used below are
            // dereferenced on the first call, so they must be set before this method runs.
            if( _btnSearchButton == null )
            {
                // Unlike the quick-search button, this one shows "Go".
                var Text = new StringValueWrapper( "Go" );
                var owner = this;
                var btnSearchButton = new MVCViewButton( "Translator.Core.LanguageManagement.btnSearchButton")
                {
                    Controller = this, 
                    Id = "btnSearchButton", 
                    CssClass = "btn btn-main btn-sm", 
                    HelpText = Text, 
                    Title = Text, 
                    Text = Text, 
                };
                // From here on the button is handled only through the field, just as in the
                // quick-search initializer.
                owner._btnSearchButton = btnSearchButton;
                //Attributes : support data-sentencevalues
                if( _btnSearchButton.Text is StringFormatValueWrapper )
                {
                    var values = new List<HtmlModelValue<string>>();    
                    var formatText = _btnSearchButton.Text as StringFormatValueWrapper;
                    // The loop yields one entry per format value, in order.
                    foreach (var i in formatText.Values)
                    {
                        values.Add( new HtmlModelValue<string>(string.Empty, i.HasValue? i.Value : string.Empty) );    
                    }
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);                   
                }

                //OnClick triggers
                _btnSearchButton.OnClick.Add(
                    new MVCViewElementCallActionTrigger() 
                    { 
                        AreaName = AREA_NAME, 
                        ControllerName = "LanguageManagement", 
                        ActionName = "AdvancedSearchAjax", 
                        UseAjax = true, 
                        BlockForm = true, 
                        Method = HttpVerbs.Get, 
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                            new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
                            new MVCViewArgument() { Name = "allWords2Search", Value= new MVCViewFormElementArgumentValue(){ Element = () => this._txtAllWords2SearchAdvanced, AddEncodeUri =true } },
                            new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) },
                            new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) },
                            new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) },
                            new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
                            new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true }, AvoidEncode = true},
                            new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
 
                            new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) },
                            new MVCViewArgument() { Name = "name", Value= new MVCViewFormElementArgumentValue(){ Element = () => this._txtName, AddEncodeUri =true } },
                            new MVCViewArgument() { Name = "code", Value= new MVCViewFormElementArgumentValue(){ Element = () => this._txtCode, AddEncodeUri =true } },
                            new MVCViewArgument() { Name = "state", Value= new MVCViewFormElementArgumentValue(){ Element = () => this._selState, AddEncodeUri =true } }
                        )
                    }
                );
                
                // Published under its id only after the trigger is attached, so the ViewData copy
                // already carries the click behaviour.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // Called with the AdvancedSearchAjax action key and this button.
                this.GetServiceActionConfiguration( new string[]{ "LanguageManagement.AdvancedSearchAjax"}, _btnSearchButton );
            }
        }
        
        /// <summary>
        /// Builds the "(Back to simple search)" link, which calls toggleVisibility in the browser
        /// instead of calling a server action.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement() 
        {
            // The same null guard applies, so the two toggle triggers are attached only once and
            // clicks do not run them twice.
            if( _lnkCollapseFields == null )
            {
                // The text is a fixed string, and this same value is used for the help text and
                // title.
                var Text = new StringValueWrapper( "(Back to simple search)" );
                var owner = this;
                var lnkCollapseFields = new MVCViewLink( "Translator.Core.LanguageManagement.lnkCollapseFields")
                {
                    Controller = this, 
                    Id = "lnkCollapseFields", 
                    HelpText = Text, 
                    Title = Text, 
                    Text = Text, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), 
                };
                // The field is assigned before the attribute and trigger steps, which reach the
                // link through it.
                owner._lnkCollapseFields = lnkCollapseFields;
                //Attributes : support data-sentencevalues
                if( _lnkCollapseFields.Text is StringFormatValueWrapper )
                {
                    var values = new List<HtmlModelValue<string>>();    
                    var formatText = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (var i in formatText.Values)
                    {
                        // An absent format value becomes an empty string, so each format value
                        // still yields exactly one entry.
                        values.Add( new HtmlModelValue<string>(string.Empty, i.HasValue? i.Value : string.Empty) );    
                    }
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);                   
                }

                //OnClick triggers
                _lnkCollapseFields.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger() 
                    { 
                        MethodName = "toggleVisibility", 
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") } 
                        )
                    }
                );

                // This second trigger toggles the advanced row after the first has toggled the
                // quick row, so one click switches both rows in that order.
                _lnkCollapseFields.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger() 
                    { 
                        MethodName = "toggleVisibility", 
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") } 
                        )
                    }
                );
                
                // Unlike the buttons, the link is configured before it is stored in ViewData,
                // under the key "toggleadvancedsearch" rather than an action name.
                this.GetServiceActionConfiguration( new string[]{ "toggleadvancedsearch"}, _lnkCollapseFields );
                // Stored under the element id, matching the key pattern of both buttons.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
    }
}

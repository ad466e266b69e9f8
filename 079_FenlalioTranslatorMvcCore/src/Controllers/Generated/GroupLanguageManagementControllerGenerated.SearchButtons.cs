 /*
  * Builds three search controls for the group language management page, each created lazily and
  * only once. These are a quick search button, an advanced search button and a link that switches
  * between the quick and advanced parameter panels. Each initializer checks its backing field for
  * null, sets up the element's text and click triggers, stores it in ViewData and applies service
  * action configuration to it. The buttons post by AJAX to QuickSearchAjax and AdvancedSearchAjax,
  * while the link only runs client-side toggling. Model must already be populated, because several
  * of its values are turned into strings when the element is built.
  */
 using System;
 using System.Collections.Generic; 
 using System.Web.Mvc;
 using System.Security.Principal;
 
 using AlneDex.Services.Community.Contracts;
 
 
 
 using Fenlalio.CommonLibrary.Collections;
 using Fenlalio.CommonLibrary.Common;
 using Fenlalio.CommonLibrary.Helpers;
 
 using Fenlalio.CommonLibrary.MvcLib;
 using Fenlalio.CommonLibrary.MvcLib.Controllers;
 using Fenlalio.CommonLibrary.MvcLib.ViewElements;
 using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
 using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
 using Fenlalio.CommonLibrary.MvcLib.Expressions;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel;
 
 using Fenlalio.Translator.Services.Contracts.Core;
 using Fenlalio.Translator.Mvc.Core.Models;
 
 
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	public abstract partial class GroupLanguageManagementControllerGenerated
		:TranslatorManagementControllerBase<GroupLanguageManagementModel>
	{
		/// <summary>
		/// Builds the quick search button, whose click posts the current context and the simple
		/// search text box to QuickSearchAjax.
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
			// The null check makes repeated calls no-ops, so triggers are attached only once and
			// the ViewData entry is not replaced.
			if(_btnGoButton==null)
			{
				// One wrapper object serves as help text, title and visible text, so all three
				// show the same string.
				var btnGoButtonhelpTextText = new StringValueWrapper("Search" ); 
				_btnGoButton = new MVCViewButton("Translator.Core.GroupLanguageManagement.btnGoButton")
				{
					Controller = this
					,Id = "btnGoButton"
					,CssClass = "btn btn-main btn-sm"
					,HelpText = btnGoButtonhelpTextText
					,Title = btnGoButtonhelpTextText
					, Text = btnGoButtonhelpTextText
				}; 
				// When the text is a format wrapper, each of its substitution values becomes a
				// ReferenceName/ReferenceValue pair in a JSON array in data-sentencevalues. Values
				// that have no value are sent as empty strings.
				if(_btnGoButton.Text is StringFormatValueWrapper)
				{
					var values = new  List<object>();
					var sentenceWrapperValue = _btnGoButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in sentenceWrapperValue.Values)
						values.Add(new { ReferenceName = String.Empty, ReferenceValue = item.HasValue ? item.Value : String.Empty });
					_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				// BlockForm and UseAjax make the click a blocking asynchronous POST rather than a
				// full page submit.
				_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME
					,ControllerName = "GroupLanguageManagement"
					,ActionName = "QuickSearchAjax"
					,UseAjax = true
					,BlockForm=true
					,Method = HttpVerbs.Post
					,Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							// Perspective and initAction are converted to strings here, so Model
							// changes made after initialization do not reach this button. The
							// search text is instead read from the form element when clicked and
							// is URI-encoded. displayAdvancedParams is fixed to "false" for quick
							// search.
							Name = "perspective"
							,Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						}
						,new MVCViewArgument
						{
							Name = "initAction"
							,Value = new StringValueWrapper(Model.InitAction.ToString())
						}
						,new MVCViewArgument
						{
							Name = "languageId"
							,Value = Model.LanguageId
						}
						,new MVCViewArgument
						{
							Name = "scopeId"
							,Value = Model.ScopeId
						}
						,new MVCViewArgument
						{
							Name = "languageCode"
							,Value = Model.LanguageCode
						}
						,new MVCViewArgument
						{
							Name = "allWords2Search"
							,Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtAllWords2Search
								,AddEncodeUri = true
							}
						}
						,new MVCViewArgument
						{
							Name = "displayAdvancedParams"
							,Value = new StringValueWrapper("false")
						}

					}
					
				}); 

				// Stored under its Id so the view can look the element up and render it.
				ViewData["btnGoButton"] = _btnGoButton;
				// Configuration is applied after the trigger is attached, keyed by the quick
				// search service action name.
				this.GetServiceActionConfiguration( new[]{"GroupLanguageManagement.QuickSearchAjax"} , _btnGoButton);

			}
		}
		/// <summary>
		/// Builds the advanced search button, which sends to AdvancedSearchAjax the same context as
		/// quick search plus paging, ordering and extra filter fields.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			// Same single-initialization guard as the quick search button.
			if(_btnSearchButton==null)
			{
				// One wrapper object is shared as help text, title and visible text.
				var btnSearchButtonhelpTextText = new StringValueWrapper("Go" ); 
				_btnSearchButton = new MVCViewButton("Translator.Core.GroupLanguageManagement.btnSearchButton")
				{
					Controller = this
					,Id = "btnSearchButton"
					,CssClass = "btn btn-main btn-sm"
					,HelpText = btnSearchButtonhelpTextText
					,Title = btnSearchButtonhelpTextText
					, Text = btnSearchButtonhelpTextText
				}; 
				// Same JSON serialization of format values into data-sentencevalues as for the
				// quick search button.
				if(_btnSearchButton.Text is StringFormatValueWrapper)
				{
					var values = new  List<object>();
					var sentenceWrapperValue = _btnSearchButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in sentenceWrapperValue.Values)
						values.Add(new { ReferenceName = String.Empty, ReferenceValue = item.HasValue ? item.Value : String.Empty });
					_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				// A blocking AJAX POST; the argument list below is evaluated once, at build time.
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME
					,ControllerName = "GroupLanguageManagement"
					,ActionName = "AdvancedSearchAjax"
					,UseAjax = true
					,BlockForm=true
					,Method = HttpVerbs.Post
					,Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							// Paging values, the order parameter and searchExecuted are captured
							// as strings now, and Model.SearchCriteria.Value must be non-null when
							// this runs. displayAdvancedParams is a literal jQuery expression left
							// unencoded, so the browser sends whether the advanced panel is
							// visible at click time. code and groupType are read from their form
							// elements on click.
							Name = "perspective"
							,Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						}
						,new MVCViewArgument
						{
							Name = "initAction"
							,Value = new StringValueWrapper(Model.InitAction.ToString())
						}
						,new MVCViewArgument
						{
							Name = "languageId"
							,Value = Model.LanguageId
						}
						,new MVCViewArgument
						{
							Name = "scopeId"
							,Value = Model.ScopeId
						}
						,new MVCViewArgument
						{
							Name = "languageCode"
							,Value = Model.LanguageCode
						}
						,new MVCViewArgument
						{
							Name = "allWords2Search"
							,Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtAllWords2SearchAdvanced
								,AddEncodeUri = true
							}
						}
						,new MVCViewArgument
						{
							Name = "pageNumber"
							,Value = new StringValueWrapper(Model.PageNumber.ToString())
						}
						,new MVCViewArgument
						{
							Name = "startIndex"
							,Value = new StringValueWrapper(Model.StartIndex.ToString())
						}
						,new MVCViewArgument
						{
							Name = "endIndex"
							,Value = new StringValueWrapper(Model.EndIndex.ToString())
						}
						,new MVCViewArgument
						{
							Name = "currentPagingStyle"
							,Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
						}
						,new MVCViewArgument
						{
							Name = "displayAdvancedParams"
							,Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}
							,AvoidEncode = true
						}
						,new MVCViewArgument
						{
							Name = "orderParam"
							,Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
						}
						,new MVCViewArgument
						{
							Name = "searchExecuted"
							,Value = new StringValueWrapper(Model.SearchExecuted.ToString())
						}
						,new MVCViewArgument
						{
							Name = "code"
							,Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtCode
								,AddEncodeUri = true
							}
						}
						,new MVCViewArgument
						{
							Name = "groupType"
							,Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _selGroupType
								,AddEncodeUri = true
							}
						}

					}
					
				}); 

				// Exposed to the view through ViewData by Id, as with the other button.
				ViewData["btnSearchButton"] = _btnSearchButton;
				// Configuration keyed by the advanced search action name.
				this.GetServiceActionConfiguration( new[]{"GroupLanguageManagement.AdvancedSearchAjax"} , _btnSearchButton);

			}
		}
		/// <summary>
		/// Builds the link that switches back from advanced to simple search entirely in the
		/// browser, with no server call.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			// Guard ensures the two toggle triggers are added only once.
			if(_lnkCollapseFields==null)
			{
				var lnkCollapseFieldshelpTextText = new StringValueWrapper("(Back to simple search)" ); 
				_lnkCollapseFields = new MVCViewLink("Translator.Core.GroupLanguageManagement.lnkCollapseFields")
				{
					Controller = this
					,Id = "lnkCollapseFields"
					,HelpText = lnkCollapseFieldshelpTextText
					,Title = lnkCollapseFieldshelpTextText
					, Text = lnkCollapseFieldshelpTextText
					, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				}; 
				// Same data-sentencevalues handling as the buttons.
				if(_lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					var values = new  List<object>();
					var sentenceWrapperValue = _lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in sentenceWrapperValue.Values)
						values.Add(new { ReferenceName = String.Empty, ReferenceValue = item.HasValue ? item.Value : String.Empty });
					_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				// Toggles the quick search panel.
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
					{
						MethodName = "toggleVisibility"
						,Arguments = new MVCViewArgumentCollection
						{
							new MVCViewArgument
				 { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }
						}
					}); 

				// Toggles the advanced panel in the same click. If exactly one of the two panels
				// is visible beforehand, the click swaps which one is shown.
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
					{
						MethodName = "toggleVisibility"
						,Arguments = new MVCViewArgumentCollection
						{
							new MVCViewArgument
				 { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }
						}
					}); 


				// Unlike the buttons, configuration here is applied before the ViewData entry is
				// stored, using the key "toggleadvancedsearch".
				this.GetServiceActionConfiguration( new[]{"toggleadvancedsearch"} , _lnkCollapseFields);

				ViewData["lnkCollapseFields"] = _lnkCollapseFields;

			}
		}
	}

}

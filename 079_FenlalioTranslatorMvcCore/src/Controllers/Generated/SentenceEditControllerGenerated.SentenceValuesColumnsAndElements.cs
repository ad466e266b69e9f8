/*
 * Builds the view elements of the sentence edit screen as part of the
 * SentenceEditControllerGenerated controller. The per-row initializers take a grid row node and
 * index, and create a language-name span and a translation text box whose Ids carry the row index.
 * The page-level initializers build the cancel button, save button, screen-number span and help
 * link once each. They cache each one in a field and publish it into ViewData. InitializeElements
 * runs every initializer in a fixed order, the perspective helpers choose text by
 * Model.CurrentPerspective, and CleanElements clears the cached fields so the next pass rebuilds
 * them.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
using Fenlalio.CommonLibrary.Helpers;    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Web.Mvc.Async;
    
    public abstract partial class SentenceEditControllerGenerated : TranslatorControllerBase<SentenceEditModel>
    {
		// Elements Initialization
        //		 ReSharper disable once UnusedParameter.Global
public virtual MVCViewSpan InitializeLanguageNameElement( MVCViewElement languageNameColumn , SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode item, int rowIdxSentenceValues)
{
	// ReSharper restore UnusedParameter.Global
    var singleValue = new MVCViewSpan(null)
    {
		Controller = this,
		Id = $"grdSentenceValues_tdLanguageName_spnLanguageName_{rowIdxSentenceValues}",
        ValueNode = () => item.Value.LanguageName,
        ParentElement = languageNameColumn
    };
    // Text falls back to null when the row node or its LanguageName node has no value, so an empty
    // row renders an empty span.
    singleValue.Text = ((item.HasValue && item.Value.LanguageName.HasValue)?item.Value.LanguageName:null);
    if (singleValue.Text is StringFormatValueWrapper)
    {
        // Only a format wrapper gets this attribute. Each format value becomes an entry with an
        // empty paramName and either the value or, when it has none, an empty string. For example,
        // two values with the second missing give two entries, the second with an empty
        // paramValue.
        var attributesJasonList = new List<object>();
    
        var wrapper = singleValue.Text as StringFormatValueWrapper;
        foreach (var value in wrapper.Values)
        {
            attributesJasonList.Add(new { paramName = string.Empty, paramValue = value.HasValue ? value.Value : string.Empty });
        }
        singleValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributesJasonList);
    }
	// Only a present, enabled node gets a NodeId. Its name repeats the span Id with the row index,
	// e.g. row 3 gives grdSentenceValues_tdLanguageName_spnLanguageName_3, so the model node and
	// the rendered span share one name.
	if(item.HasValue && item.Value.LanguageName != null && item.Value.LanguageName.IsEnabled){
		var identifier = new MVCViewElementNodeIdentifier(item.Value.LanguageName);
		identifier.Name = $"grdSentenceValues_tdLanguageName_spnLanguageName_{rowIdxSentenceValues}";
		item.Value.LanguageName.NodeId = identifier;
	}
	return singleValue;
}
//		 ReSharper disable once UnusedParameter.Global
public virtual MVCViewTextBox InitializeTranslationElement( MVCViewElement translationColumn , SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode item, int rowIdxSentenceValues)
{
	// ReSharper restore UnusedParameter.Global
    var helpText = new StringValueWrapper(@"");
    // Unlike the page-level initializers, this returns a new text box on every call and caches
    // nothing, because one is built for each grid row. The same helpText instance serves as both
    // help text and title.
    var singleValue = new MVCViewTextBox("Translator.Core.SentenceEdit.grdSentenceValues_tdTranslation_txtTranslation@")
    {
		Controller = this,
		Id = $"grdSentenceValues_tdTranslation_txtTranslation_{rowIdxSentenceValues}",
		Name = $"grdSentenceValues_tdTranslation_txtTranslation_{rowIdxSentenceValues}",
        ValueNode = () => item.Value.SentenceValueText,
        ParentElement = translationColumn,
        HelpText = helpText,
        Title = helpText,
        Value = item.Value.SentenceValueText,
        ValueMode = Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.None,
        AllowHtmlContent = true,
    };
	// Same node linking as the language-name span: the SentenceValueText node is named with the
	// text box's Id and Name for this row.
	if(item.HasValue && item.Value.SentenceValueText != null && item.Value.SentenceValueText.IsEnabled){
		var identifier = new MVCViewElementNodeIdentifier(item.Value.SentenceValueText);
		identifier.Name = $"grdSentenceValues_tdTranslation_txtTranslation_{rowIdxSentenceValues}";
		item.Value.SentenceValueText.NodeId = identifier;
	}
	return singleValue;
}public virtual void InitializeCancelElement()
{
	// The button is built only while the field is null, so repeated calls keep the first instance
	// until CleanElements clears it.
	if(_btnCancel == null){
		var helpText = new StringValueWrapper(@"Cancel");
		_btnCancel = new MVCViewButton("Translator.Core.SentenceEdit.btnCancel")
		{
			Controller = this,
			Id = "btnCancel",
			HelpText = helpText,
			Title = helpText,
			Text = helpText
		};
        if (_btnCancel.Text is StringFormatValueWrapper)
        {
            var attributesJasonList = new List<object>();

            var wrapper = _btnCancel.Text as StringFormatValueWrapper;
            foreach (var value in wrapper.Values)
            {
                attributesJasonList.Add(new { paramName = string.Empty, paramValue = value.HasValue ? value.Value : string.Empty });
            }
            _btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributesJasonList);
        }
        // Clicking runs the client-side historyGoBack method instead of posting to the server.
        _btnCancel.OnClick.Add(
		new MVCViewElementJavascriptMethodCallTrigger{
			MethodName = "historyGoBack"
		}
		);
 
        {
            // Stored under the element Id so the view can look the button up in ViewData.
            ViewData["btnCancel"] = _btnCancel;
        }
	}
}public virtual void InitializeSaveAndBackElement()
{
	if(_btnSaveAndBack == null){
		var helpText = new StringValueWrapper(@"Save");
		_btnSaveAndBack = new MVCViewButton("Translator.Core.SentenceEdit.btnSaveAndBack")
		{
			Controller = this,
			Id = "btnSaveAndBack",
			HelpText = helpText,
			Title = helpText,
			Text = helpText
		};
        if (_btnSaveAndBack.Text is StringFormatValueWrapper)
        {
            var attributesJasonList = new List<object>();

            var wrapper = _btnSaveAndBack.Text as StringFormatValueWrapper;
            foreach (var value in wrapper.Values)
            {
                attributesJasonList.Add(new { paramName = string.Empty, paramValue = value.HasValue ? value.Value : string.Empty });
            }
            _btnSaveAndBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributesJasonList);
        }
        // Clicking posts the form through Ajax to this controller's SaveAndReturn action in the
        // same area, and the form is blocked while the request runs.
        _btnSaveAndBack.OnClick.Add(
		new MVCViewElementPostBackTrigger{
			AreaName = this.AreaName,
			ControllerName = this.ControllerName,
			BypassFormSubmit = false,
			ActionName = "SaveAndReturn",
					UseAjax = true,
		BlockForm = true
		}
		);
 
        {
            ViewData["btnSaveAndBack"] = _btnSaveAndBack;
        }

	    var serviceConfigItems = new List<string>{ 
							"SentenceEdit.SaveAndReturn"};
	    // The action key list is handed, together with the button it applies to, to
	    // GetServiceActionConfiguration.
	    GetServiceActionConfiguration(serviceConfigItems, _btnSaveAndBack);
	}
}
public virtual void InitializeScreenNumberElement()
{
    // The span's HelpText, Title and Text all come from the perspective helpers, so
    // Model.CurrentPerspective must be set before this runs.
    if(_spnScreenNumber == null)
    {
        _spnScreenNumber = new MVCViewSpan(null)
        {
			Controller = this,
			Id = "spnScreenNumber",
     		HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber") ,
    		Title = InitializePerspectivePlaceholderToolTip("ScreenNumber"),
        };
        // Passing the span lets the helper also set its sentence code. In the Default perspective
        // this gives the TBD wrapper and the Default_ScreenNumber code. In Update or UpdateGroup
        // the ScreenNumber key matches nothing, so Text stays null.
        _spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
        InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
 
        {
            ViewData["spnScreenNumber"] = _spnScreenNumber;
        }
    }
}
public virtual void InitializeHelpElement()
{
	// Built once, like the cancel button, and kept until CleanElements resets the field.
	if(_lnkHelp == null){
		var helpText = new StringValueWrapper(@"Help");
		// OpenInNewWindow wraps a delegate that yields false, so the link opens in the same
		// window.
		_lnkHelp = new MVCViewLink("Translator.Core.SentenceEdit.lnkHelp")
		{
			Controller = this,
			Id = "lnkHelp",
			HelpText = helpText,
			Title = helpText,
			Text = helpText,
			OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
		};
        if (_lnkHelp.Text is StringFormatValueWrapper)
        {
            var attributesJasonList = new List<object>();

            var wrapper = _lnkHelp.Text as StringFormatValueWrapper;
            foreach (var value in wrapper.Values)
            {
                attributesJasonList.Add(new { paramName = string.Empty, paramValue = value.HasValue ? value.Value : string.Empty });
            }
            _lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributesJasonList);
        }
        // Clicking redirects to the Index action of the Help controller in the Common area, not to
        // this controller.
        _lnkHelp.OnClick.Add(
		new MVCViewElementRedirectToActionTrigger{
			Controller = this,
			AreaName = "Common",
			ControllerName = "Help",
			ActionName = "Index"
		}
		);
 
        {
            ViewData["lnkHelp"] = _lnkHelp;
        }

	    var serviceConfigItems = new List<string>{ 
							"Help.Index"};
	    GetServiceActionConfiguration(serviceConfigItems, _lnkHelp);
	}
}

		/// <summary>
		/// Runs the base initializers first, then each element initializer, and last the
		/// OnAfterInitializeElements hook, so the hook sees the elements these calls built. The
		/// per-row initializers above are not called from here.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeFallbackSentenceElement();
			InitializeSentenceInformationElement();
			InitializeTranslationElement();
			InitializeMainFormElement();
			InitializeScreenNumberElement();
			InitializeHelpElement();
			InitializePageTitleElement();
			InitializeBackToManagementElement();
			InitializeTopSaveAndBackElement();
			InitializeSentenceGroupCodeElement();
			InitializeSentenceGroupTypeElement();
			InitializeSentencesElement();
			InitializeLinkChangePagingStyleElement();
			InitializeCodeElement();
			InitializeSentenceTypeElement();
			InitializeFallBackSentenceElement();
			InitializeScopeElement();
			InitializeSentenceValuesElement();
			InitializeCancelElement();
			InitializeSaveAndBackElement();
			OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Maps a key to placeholder text for the current perspective. Only ScreenNumber under
		/// Default and Title under Update or UpdateGroup yield a value, and any other pair returns
		/// null. When an element is passed, the matching sentence code is also set on it; for
		/// example, Update with Title gives "Sentence Edit" and the Update_Title code.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element = null)
		{
		    IValueWrapper<string> value = null;
		
		    switch (Model.CurrentPerspective)
		    {
		        case SentenceEditPerspectiveEnum.Default:
		            { 
		                if(key == "ScreenNumber") 
		                {
		                    value =	new StringValueWrapper(@"TBD");
		                    if (element != null)
		                    {
		                        element.SetSentenceCode("Translator.Core.SentenceEdit.Default_ScreenNumber");
		                    }
		                }
		
		                break;
		            }
		        case SentenceEditPerspectiveEnum.Update:
		            { 
		                if(key == "Title") 
		                {
		                    value =	new StringValueWrapper(@"Sentence Edit");
		                    if (element != null)
		                    {
		                        element.SetSentenceCode("Translator.Core.SentenceEdit.Update_Title");
		                    }
		                }
		
		                break;
		            }
		        case SentenceEditPerspectiveEnum.UpdateGroup:
		            { 
		                if(key == "Title") 
		                {
		                    value =	new StringValueWrapper(@"Sentence Group Edit");
		                    if (element != null)
		                    {
		                        element.SetSentenceCode("Translator.Core.SentenceEdit.UpdateGroup_Title");
		                    }
		                }
		
		                break;
		            }
		    }
		
		    return value;
		}
		
		
		/// <summary>
		/// Uses the same key and perspective matching as the value helper, but only returns a
		/// help-text wrapper and sets no sentence code. Unmatched pairs return null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
		    IValueWrapper<string> value = null;
		
		    switch (Model.CurrentPerspective)
		    {
		        case SentenceEditPerspectiveEnum.Default:
		            { 
		                if(key == "ScreenNumber") 
		                {
		                    value =	new StringValueWrapper(@"");
		                }
		
		                break;
		            }
		        case SentenceEditPerspectiveEnum.Update:
		            { 
		                if(key == "Title") 
		                {
		                    value =	new StringValueWrapper(@"");
		                }
		
		                break;
		            }
		        case SentenceEditPerspectiveEnum.UpdateGroup:
		            { 
		                if(key == "Title") 
		                {
		                    value =	new StringValueWrapper(@"");
		                }
		
		                break;
		            }
		    }
		
		    return value;
		}
		
		
		/// <summary>
		/// Tooltip version of the help-text helper, with the same matching and the same null result
		/// for unmatched pairs.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
		    IValueWrapper<string> value = null;
		
		    switch (Model.CurrentPerspective)
		    {
		        case SentenceEditPerspectiveEnum.Default:
		            { 
		                if(key == "ScreenNumber") 
		                {
		                    value =	new StringValueWrapper(@"");
		                }
		
		                break;
		            }
		        case SentenceEditPerspectiveEnum.Update:
		            { 
		                if(key == "Title") 
		                {
		                    value =	new StringValueWrapper(@"");
		                }
		
		                break;
		            }
		        case SentenceEditPerspectiveEnum.UpdateGroup:
		            { 
		                if(key == "Title") 
		                {
		                    value =	new StringValueWrapper(@"");
		                }
		
		                break;
		            }
		    }
		
		    return value;
		}
		
		/// <summary>
		/// Nulls the cached element fields so the lazy initializers build new instances on the next
		/// InitializeElements. ViewData entries stored earlier are not removed here.
		/// </summary>
		protected virtual void CleanElements()
		{
			_spnFallbackSentence = null;
			_spnSentenceInformation = null;
			_spnTranslation = null;
			_frmMainForm = null;
			_spnPageTitle = null;
			_lnkBackToManagement = null;
			_btnTopSaveAndBack = null;
			_txtSentenceGroupCode = null;
			_txtSentenceGroupType = null;
			_lnkLinkChangePagingStyle = null;
			_txtCode = null;
			_txtSentenceType = null;
			_lkpFallBackSentence = null;
			_hdnFallBackSentenceHidden = null;
			_txtFallBackSentenceText = null;
			_btnFallBackSentenceButton = null;
			spnFallBackSentenceCode = null;
			_selScope = null;
			_btnCancel = null;
			_btnSaveAndBack = null;
			_spnScreenNumber = null;
			_lnkHelp = null;
		}
    }
}

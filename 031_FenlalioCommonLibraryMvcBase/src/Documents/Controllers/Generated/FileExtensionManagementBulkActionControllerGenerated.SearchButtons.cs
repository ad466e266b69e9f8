#pragma warning disable 108
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	/// <summary>
	/// FileExtensionManagementBulkActionControllerGenerated class
	/// </summary>
	public abstract partial class FileExtensionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementBulkActionModel>
	{
		/// <summary>
		/// InitializeGoButtonElement
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
			StringValueWrapper btnGoButtonText = new StringValueWrapper("Search");
			// The null check keeps the first button and its triggers; without it each call would
			// add another click trigger and overwrite ViewData.
			if (this._btnGoButton == null)
			{
				this._btnGoButton = new MVCViewButton("CommonLibrary.Documents.FileExtensionManagementBulkAction.btnGoButton") { Controller = this, Id = "btnGoButton", CssClass = "btn btn-main btn-sm", HelpText = btnGoButtonText, Title = btnGoButtonText, Text = btnGoButtonText };
				// This block runs only when Text is a StringFormatValueWrapper. It writes one
				// entry per format value, with an empty value and the wrapped string as attribute,
				// or an empty string when the value is unset. Two values "a" and unset give
				// entries ("", "a") and ("", "").
				if (this._btnGoButton.Text is StringFormatValueWrapper)
				{
					List<object> jsonItemsbtnGoButton = new List<object>();
					StringFormatValueWrapper btnGoButtonValueWrapper = this._btnGoButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> wrapValue in btnGoButtonValueWrapper.Values)
					{
						jsonItemsbtnGoButton.Add(new { value = string.Empty, attribute = wrapValue.HasValue ? wrapValue.Value : string.Empty });
					}
					this._btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonItemsbtnGoButton);
				}
				// perspective and initAction are converted with ToString now, so the request
				// carries the model state as it was when the button was first built.
				// allWords2Search reads the text box through a lambda, which defers reading the
				// field until the argument is resolved. displayAdvancedParams is always the fixed
				// string "false".
				this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "FileExtensionManagementBulkAction", ActionName = "QuickSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._txtAllWords2Search; }, AddEncodeUri = true } }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") } }) });
				ViewData["btnGoButton"] = this._btnGoButton;
				// Passes the QuickSearchAjax action key together with the button to the base
				// class's service action configuration.
				this.GetServiceActionConfiguration(new string[] {"FileExtensionManagementBulkAction.QuickSearchAjax" }, this._btnGoButton);
			}
		}
		/// <summary>
		/// InitializeSearchButtonElement
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			StringValueWrapper btnSearchButtonText = new StringValueWrapper("Go");
			if (this._btnSearchButton == null)
			{
				// Same label, CSS and sentence-value handling as the other button; only the Id and
				// text differ.
				this._btnSearchButton = new MVCViewButton("CommonLibrary.Documents.FileExtensionManagementBulkAction.btnSearchButton") { Controller = this, Id = "btnSearchButton", CssClass = "btn btn-main btn-sm", HelpText = btnSearchButtonText, Title = btnSearchButtonText, Text = btnSearchButtonText };
				if (this._btnSearchButton.Text is StringFormatValueWrapper)
				{
					List<object> jsonItemsbtnSearchButton = new List<object>();
					StringFormatValueWrapper btnSearchButtonValueWrapper = this._btnSearchButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> wrapValue in btnSearchButtonValueWrapper.Values)
					{
						jsonItemsbtnSearchButton.Add(new { value = string.Empty, attribute = wrapValue.HasValue ? wrapValue.Value : string.Empty });
					}
					this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonItemsbtnSearchButton);
				}
				// Paging, ordering and searchExecuted values are fixed as strings from the model
				// at build time. The name, extension, icon and restricted fields, plus the
				// advanced search words box, are read through deferred lambdas.
				// displayAdvancedParams is a literal script expression with AvoidEncode set, so
				// the value sent is whether #trAdvancedSearchParams is visible at click time.
				// orderParam reads SearchCriteria.Value, so SearchCriteria must hold a value when
				// this runs.
				this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "FileExtensionManagementBulkAction", ActionName = "AdvancedSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._txtAllWords2SearchAdvanced; }, AddEncodeUri = true } }, new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) }, new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) }, new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) }, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},AvoidEncode=true }, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) }, new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._txtName; }, AddEncodeUri = true } }, new MVCViewArgument() { Name = "extension", Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._txtExtension; }, AddEncodeUri = true } }, new MVCViewArgument() { Name = "icon", Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._txtIcon; }, AddEncodeUri = true } }, new MVCViewArgument() { Name = "restricted", Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._rdbgRestricted; }, AddEncodeUri = true } } }) });
				ViewData["btnSearchButton"] = this._btnSearchButton;
				// Passes the AdvancedSearchAjax action key together with the button to the base
				// class's service action configuration.
				this.GetServiceActionConfiguration(new string[] {"FileExtensionManagementBulkAction.AdvancedSearchAjax" }, this._btnSearchButton);
			}
		}
		/// <summary>
		/// InitializeCollapseFieldsElement
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			// Unlike the two buttons, the text wrapper is created inside the null check, so
			// nothing is allocated once the link exists.
			if (this._lnkCollapseFields == null)
			{
				StringValueWrapper lnkCollapseFieldsText = new StringValueWrapper("(Back to simple search)");
				// OpenInNewWindow is a delegate that always returns false.
				this._lnkCollapseFields = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagementBulkAction.lnkCollapseFields") { Controller = this, Id = "lnkCollapseFields", HelpText = lnkCollapseFieldsText, Title = lnkCollapseFieldsText, Text = lnkCollapseFieldsText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
				if (this._lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					List<object> jsonItemslnkCollapseFields = new List<object>();
					StringFormatValueWrapper lnkCollapseFieldsValueWrapper = this._lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> wrapValue in lnkCollapseFieldsValueWrapper.Values)
					{
						jsonItemslnkCollapseFields.Add(new { value = string.Empty, attribute = wrapValue.HasValue ? wrapValue.Value : string.Empty });
					}
					this._lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonItemslnkCollapseFields);
				}
				// The two triggers run in the order they are added, calling toggleVisibility first
				// on #trQuickSearchParams and then on #trAdvancedSearchParams. Each argument is a
				// literal selector, not a bound value.
				this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") } }) });
				this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") } }) });
				// Unlike the buttons, the configuration key is "toggleadvancedsearch", not a
				// controller action, and it is applied before the link is stored in ViewData.
				this.GetServiceActionConfiguration(new string[] {"toggleadvancedsearch" }, this._lnkCollapseFields);
				ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
			}
		}
	}
}

using System.Web;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
	/// <summary>
	/// THIS CLASS IS GENERATED. DO NOT EDIT
	/// </summary>
	public abstract partial class ImpExpConfigManagementControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementModel>
	{
		/// <summary>
		/// InitializeKeyOwnerElement method
		/// </summary>
		public virtual void InitializeKeyOwnerElement()
		{
			if(_txtKeyOwner == null) {
				StringValueWrapper __literal = "";

				_txtKeyOwner = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.Importexport.ImpExpConfigManagement.txtKeyOwner") 
				{
					Controller = this, 
					Id = "txtKeyOwner", 
					Name = "txtKeyOwner", 
					ValueNode  = () => Model.SearchCriteria.Value.KeyOwner,
					HelpText = __literal, 
					Title = __literal,
					Value = Model.SearchCriteria.Value.KeyOwner, 
					MaxLength = 100
				};
				ViewData["txtKeyOwner"] = _txtKeyOwner;

				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.KeyOwner);
				nodeIdentifier.Name = "txtKeyOwner";
				Model.SearchCriteria.Value.KeyOwner.NodeId = nodeIdentifier;
				nodeIdentifier.Label = new StringValueWrapper("Key Owner");

				MVCViewLabel label = new MVCViewLabel("CommonLibrary.Importexport.ImpExpConfigManagement.txtKeyOwner")
				{
					Id = "KeyOwnerLabel",
					Controller = this,
					Text = nodeIdentifier.Label
				};
				_txtKeyOwner.AssociatedLabel = label;
			}
		}

		/// <summary>
		/// InitializeGoButtonElement method
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
			if(_btnGoButton == null) {
				StringValueWrapper __literal = "Search";

				_btnGoButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonLibrary.Importexport.ImpExpConfigManagement.btnGoButton") 
				{
					Controller = this, 
					Id = "btnGoButton", 
					CssClass = "btn btn-main btn-sm", 
					HelpText = __literal, 
					Title = __literal, 
					Text = __literal, 
				};
				if(_btnGoButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _btnGoButton.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> sentenceValue in formatWrapper.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					}
					_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				ViewData["btnGoButton"] = _btnGoButton;this.GetServiceActionConfiguration(new List<string> { "ImpExpConfigManagement.QuickSearchAjax"}, _btnGoButton);
				_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME, ControllerName = "ImpExpConfigManagement", ActionName = "QuickSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection() {
						new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, 
						new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}, 
						new MVCViewArgument(){Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtAllWords2Search, AddEncodeUri = true}}, 
						new MVCViewArgument(){Name = "displayAdvancedParams", Value = new StringValueWrapper("false")}
					}
				});
			}
		}

		/// <summary>
		/// InitializeSearchButtonElement method
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			if(_btnSearchButton == null) {
				StringValueWrapper __literal = "Go";

				_btnSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonLibrary.Importexport.ImpExpConfigManagement.btnSearchButton") 
				{
					Controller = this, 
					Id = "btnSearchButton", 
					CssClass = "btn btn-main btn-sm", 
					HelpText = __literal, 
					Title = __literal, 
					Text = __literal, 
				};
				if(_btnSearchButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> sentenceValue in formatWrapper.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					}
					_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				ViewData["btnSearchButton"] = _btnSearchButton;this.GetServiceActionConfiguration(new List<string> { "ImpExpConfigManagement.AdvancedSearchAjax"}, _btnSearchButton);
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME, ControllerName = "ImpExpConfigManagement", ActionName = "AdvancedSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection() {
						new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, 
						new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}, 
						new MVCViewArgument(){Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true}}, 
						new MVCViewArgument(){Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())}, 
						new MVCViewArgument(){Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())}, 
						new MVCViewArgument(){Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())}, 
						new MVCViewArgument(){Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())}, 
						new MVCViewArgument(){Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true}, AvoidEncode = true}, 
						new MVCViewArgument(){Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}, 
						new MVCViewArgument(){Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())}, 
						new MVCViewArgument(){Name = "objectName", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtObjectName, AddEncodeUri = true}}, 
						new MVCViewArgument(){Name = "keyOwner", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtKeyOwner, AddEncodeUri = true}}
					}
				});
			}
		}

		/// <summary>
		/// InitializeCollapseFieldsElement method
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			if(_lnkCollapseFields == null) {
				StringValueWrapper __literal = "(Back to simple search)";

				_lnkCollapseFields = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagement.lnkCollapseFields") 
				{
					Controller = this, 
					Id = "lnkCollapseFields", 
					HelpText = __literal, 
					Title = __literal, 
					OpenInNewWindow = new DelegateValueWrapper<bool>( () => false ), 
					Text = __literal, 
				};
				if(_lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> sentenceValue in formatWrapper.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					}
					_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				ViewData["lnkCollapseFields"] = _lnkCollapseFields;_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection() {new MVCViewArgument() {Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}}});
_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection() {new MVCViewArgument() {Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}}});
this.GetServiceActionConfiguration(new List<string> { "toggleadvancedsearch"}, _lnkCollapseFields);
			}
		}

	}
}

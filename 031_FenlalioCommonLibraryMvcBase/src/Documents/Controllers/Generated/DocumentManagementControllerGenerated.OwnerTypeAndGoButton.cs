/*
 * Builds two view elements for the document management search screen and registers them in
 * ViewData. The first is an owner-type text box bound to the search criteria's OwnerType value,
 * with a label taken from that value's tree-model node. The second is a search button whose click
 * calls QuickSearchAjax over Ajax with GET. Each initializer does its work only while its field is
 * null, so repeated calls reuse the element already built. The button reads the all-words text box
 * through a delegate, so that box need not exist when the button is created.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<DocumentManagementModel>
	{
        /// <summary>
        /// Holds the search button; it stays null until InitializeGoButtonElement builds it, and
        /// that null check is what keeps the element from being built twice.
        /// </summary>
        protected MVCViewButton _btnGoButton;



		public virtual void InitializeOwnerTypeElement()
		{
			if (_txtOwnerType == null)
			{
				StringValueWrapper _txtOwnerType_HelpText = "";
				StringValueWrapper _txtOwnerType_Title = "";

				_txtOwnerType = new MVCViewTextBox("CommonLibrary.Documents.DocumentManagement.txtOwnerType")
				{
					Controller = this, 
					Id = "txtOwnerType",
					Name = "txtOwnerType",
					ValueNode = () => this.Model.SearchCriteria.Value.OwnerType, 
					HelpText = _txtOwnerType_HelpText, 
					Title = _txtOwnerType_Title,
					Value = this.Model.SearchCriteria.Value.OwnerType, 
					MaxLength = 100, 
				};
				// The node identifier is stored back on the OwnerType value, which links the model
				// value to the element named txtOwnerType.
				var _txtOwnerType_TreeModelNode = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.OwnerType) { Name = "txtOwnerType"};
				this.Model.SearchCriteria.Value.OwnerType.NodeId = _txtOwnerType_TreeModelNode;
				_txtOwnerType_TreeModelNode.Label = new StringValueWrapper("Owner Type");

				var _txtOwnerType_AssociatedLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.txtOwnerType")
				{ 
					Id="OwnerTypeLabel",
					Controller=this,
					Text = _txtOwnerType_TreeModelNode.Label 
				};
				_txtOwnerType.AssociatedLabel = _txtOwnerType_AssociatedLabel;
				this.ViewData["txtOwnerType"] = _txtOwnerType;
			}
		}
		public virtual void InitializeGoButtonElement()
		{
			if (_btnGoButton == null)
			{
				StringValueWrapper _btnGoButton_HelpText = "Search";
				StringValueWrapper _btnGoButton_Title = "Search";
				StringValueWrapper _btnGoButton_Text = "Search";

				_btnGoButton = new MVCViewButton("CommonLibrary.Documents.DocumentManagement.btnGoButton")
				{
					Controller = this, 
					Id = "btnGoButton", 
					HelpText = _btnGoButton_HelpText, 
					Title = _btnGoButton_Title,
					Text = _btnGoButton_Text, 
					CssClass = "btn btn-main btn-sm", 
				};
				// This block runs only when Text is a format wrapper. It serializes each format
				// value into the data-sentencevalues attribute, with an empty Original and the
				// Translated text, or an empty string when a value has none.
				if (_btnGoButton.Text is StringFormatValueWrapper)
				{
					var textFormatValues = new List<object>();
					var stringFormatWrapper = _btnGoButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceWrapper in stringFormatWrapper.Values)
					{
						textFormatValues.Add(new
						{
							Original = string.Empty,
							Translated = sentenceWrapper.HasValue ? sentenceWrapper.Value : string.Empty,
						});
					}
					_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textFormatValues);
				};
				_btnGoButton.OnClick.Add( new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME, 
					ControllerName = "DocumentManagement", 
					ActionName = "QuickSearchAjax", 
					UseAjax = true,
					BlockForm = true, 
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							// The perspective and initAction values are converted to strings here,
							// so the request sends the model values that were current when the
							// button was built, not when it is clicked.
							Name = "perspective", 
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()), 
						},
						new MVCViewArgument
						{
							Name = "initAction", 
							Value = new StringValueWrapper(this.Model.InitAction.ToString()), 
						},
						new MVCViewArgument
						{
							Name = "allWords2Search", 
							Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2Search, AddEncodeUri = true }, 
						},
						new MVCViewArgument
						{
							Name = "displayAdvancedParams", 
							Value = new StringValueWrapper("false"), 
						},
					},
				});
				 
				this.ViewData["btnGoButton"] = _btnGoButton;
				// Applies the service action configuration for DocumentManagement.QuickSearchAjax
				// to the button that was just registered.
				this.GetServiceActionConfiguration(new string[]{"DocumentManagement.QuickSearchAjax"}, _btnGoButton);
			}
		}
	}
}

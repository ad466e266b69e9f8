/*
 * Builds the search-form controls for the document bulk-action screen: a signed/unsigned radio
 * group, three text boxes for uploader, owner reference and owner type, and a Search button. Each
 * initializer creates its element only while its backing field is null. It binds the element to a
 * node of Model.SearchCriteria.Value and links that node back through an
 * MVCViewElementNodeIdentifier that carries the display label. It then attaches a label element
 * and stores the element in ViewData under its Id. Model must be populated before any of these
 * run, since each dereferences Model.SearchCriteria.Value.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    


    using System.Web.Mvc;


    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.Translator.Services.Contracts;
    
    
     public  abstract partial class DocumentManagementBulkActionControllerGenerated :  AlneDexMVCManagementControllerBase<DocumentManagementBulkActionModel>
     {
        #region InitializeUIElements Method
        
		/// <summary>
		/// The null check turns repeated calls into no-ops, so the element, its item creator and
		/// its label are wired only on the first call.
		/// </summary>
		public virtual void InitializeIsSignedElement()
		{
			if (_rdbgIsSigned == null)
			{
				var tooltipValue = new StringValueWrapper("");
            	// The key passed to the constructor is the same resource key given below for the
            	// false ("No") item.
            	var tmprdbgIsSigned = new MVCViewRadioButtonGroup("CommonLibrary.Documents.DocumentManagementBulkAction.rdbgIsSignedFalseText")
				{
					Controller = this,
					Id = "rdbgIsSigned",
                    Name = "rdbgIsSigned",
					ValueNode = () => Model.SearchCriteria.Value.IsSigned
				};
				// Help text and title share one wrapper instance, both empty here.
				tmprdbgIsSigned.HelpText = tooltipValue;
				tmprdbgIsSigned.Title = tooltipValue;
				// The field must be set before the item creator is built, because the next line
				// passes _rdbgIsSigned to it.
				_rdbgIsSigned = tmprdbgIsSigned;

			    // Two items are produced from the boolean node: "Yes" for true and "No" for false,
			    // each with its own resource key.
			    _rdbgIsSigned.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgIsSigned, Model.SearchCriteria.Value.IsSigned, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "CommonLibrary.Documents.DocumentManagementBulkAction.rdbgIsSignedTrueText", "CommonLibrary.Documents.DocumentManagementBulkAction.rdbgIsSignedFalseText"); 
                        
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                // The identifier wraps the model node and is then stored on that same node, so the
                // node and the element refer to each other under the name "rdbgIsSigned", which
                // mirrors the element Id.
                nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.IsSigned);
                nodeIdentifier.Name = "rdbgIsSigned";
                Model.SearchCriteria.Value.IsSigned.NodeId = nodeIdentifier;
                
                // The label element below receives this same wrapper as its Text, so the node's
                // label and the rendered label are one object.
                nodeIdentifier.Label = new StringValueWrapper("Is Signed");

                var txtIsSigned = new MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.rdbgIsSigned")
                {
                    Id = "IsSignedLabel",
                    Controller = this,
					Text = nodeIdentifier.Label
                };

                _rdbgIsSigned.AssociatedLabel = txtIsSigned;
                
                // The ViewData key equals the element Id, and the view can fetch the element under
                // that key.
                ViewData["rdbgIsSigned"] = _rdbgIsSigned;
			}
		}
		
		/// <summary>
		/// Follows the radio-group pattern but builds a text box. Its Value is set directly to the
		/// node as well as through ValueNode, and input is capped at 100 characters.
		/// </summary>
		public virtual void InitializeUserCodeElement()
		{
			if (_txtUserCode == null)
			{
				var tooltipValue = new StringValueWrapper("");
            	var tmptxtUserCode = new MVCViewTextBox("CommonLibrary.Documents.DocumentManagementBulkAction.txtUserCode")
				{
					Controller = this,
					Id = "txtUserCode",
                    Name = "txtUserCode",
					ValueNode = () => Model.SearchCriteria.Value.UserCode,
                    Value = Model.SearchCriteria.Value.UserCode,
                    MaxLength = 100,
				};
				tmptxtUserCode.HelpText = tooltipValue;
				tmptxtUserCode.Title = tooltipValue;
				_txtUserCode = tmptxtUserCode;
                                    
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.UserCode);
                nodeIdentifier.Name = "txtUserCode";
                Model.SearchCriteria.Value.UserCode.NodeId = nodeIdentifier;
                
                // The displayed label "Uploaded By" differs from the node name UserCode.
                nodeIdentifier.Label = new StringValueWrapper("Uploaded By");

                // Despite its name, this local holds the label element; the text box itself is
                // _txtUserCode.
                var txtUserCode = new MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.txtUserCode")
                {
                    Id = "UserCodeLabel",
                    Controller = this,
					Text = nodeIdentifier.Label
                };

                _txtUserCode.AssociatedLabel = txtUserCode;
                
                ViewData["txtUserCode"] = _txtUserCode;
			}
		}
		
		/// <summary>
		/// Same text-box pattern bound to OwnerCode, shown with the label "Owner Reference" and a
		/// 100-character limit.
		/// </summary>
		public virtual void InitializeOwnerCodeElement()
		{
			if (_txtOwnerCode == null)
			{
				var tooltipValue = new StringValueWrapper("");
            	var tmptxtOwnerCode = new MVCViewTextBox("CommonLibrary.Documents.DocumentManagementBulkAction.txtOwnerCode")
				{
					Controller = this,
					Id = "txtOwnerCode",
                    Name = "txtOwnerCode",
					ValueNode = () => Model.SearchCriteria.Value.OwnerCode,
                    Value = Model.SearchCriteria.Value.OwnerCode,
                    MaxLength = 100,
				};
				tmptxtOwnerCode.HelpText = tooltipValue;
				tmptxtOwnerCode.Title = tooltipValue;
				_txtOwnerCode = tmptxtOwnerCode;
                                    
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.OwnerCode);
                nodeIdentifier.Name = "txtOwnerCode";
                Model.SearchCriteria.Value.OwnerCode.NodeId = nodeIdentifier;
                
                nodeIdentifier.Label = new StringValueWrapper("Owner Reference");

                var txtOwnerCode = new MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.txtOwnerCode")
                {
                    Id = "OwnerCodeLabel",
                    Controller = this,
					Text = nodeIdentifier.Label
                };

                _txtOwnerCode.AssociatedLabel = txtOwnerCode;
                
                ViewData["txtOwnerCode"] = _txtOwnerCode;
			}
		}
		
		/// <summary>
		/// Same text-box pattern bound to OwnerType, shown with the label "Owner Type" and a
		/// 100-character limit.
		/// </summary>
		public virtual void InitializeOwnerTypeElement()
		{
			if (_txtOwnerType == null)
			{
				var tooltipValue = new StringValueWrapper("");
            	var tmptxtOwnerType = new MVCViewTextBox("CommonLibrary.Documents.DocumentManagementBulkAction.txtOwnerType")
				{
					Controller = this,
					Id = "txtOwnerType",
                    Name = "txtOwnerType",
					ValueNode = () => Model.SearchCriteria.Value.OwnerType,
                    Value = Model.SearchCriteria.Value.OwnerType,
                    MaxLength = 100,
				};
				tmptxtOwnerType.HelpText = tooltipValue;
				tmptxtOwnerType.Title = tooltipValue;
				_txtOwnerType = tmptxtOwnerType;
                                    
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.OwnerType);
                nodeIdentifier.Name = "txtOwnerType";
                Model.SearchCriteria.Value.OwnerType.NodeId = nodeIdentifier;
                
                nodeIdentifier.Label = new StringValueWrapper("Owner Type");

                var txtOwnerType = new MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.txtOwnerType")
                {
                    Id = "OwnerTypeLabel",
                    Controller = this,
					Text = nodeIdentifier.Label
                };

                _txtOwnerType.AssociatedLabel = txtOwnerType;
                
                ViewData["txtOwnerType"] = _txtOwnerType;
			}
		}
		
		/// <summary>
		/// The button binds to no model node, so unlike the fields above it gets no node identifier
		/// and no label element.
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
			if (_btnGoButton == null)
			{
				// The tooltip and the button Text are separate wrappers that hold the same
				// "Search" string.
				var tooltipValue = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("CommonLibrary.Documents.DocumentManagementBulkAction.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					Text = new StringValueWrapper("Search"),
                };
				_btnGoButton.HelpText = tooltipValue;
				_btnGoButton.Title = tooltipValue;

                // This branch runs only for formatted text. Each format value becomes an entry
                // with an empty Name, and a value without content becomes an empty string. For
                // values "3" and one empty value, the result is
                // [{Name:"",Value:"3"},{Name:"",Value:""}], stored in the data-sentencevalues
                // attribute.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    var jsonHtmlAttributeValue = new List<object>();
            
                    var sentence = _btnGoButton.Text as StringFormatValueWrapper;

                    foreach (var value in sentence.Values)
                    {
                        jsonHtmlAttributeValue.Add(new
                        {
                            Name = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonHtmlAttributeValue);
                }
                                            // A click posts by AJAX to QuickSearchAjax on the
                                            // DocumentManagementBulkAction controller in area
                                            // AREA_NAME, with BlockForm set so the form is blocked
                                            // during the request.
                                            _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "DocumentManagementBulkAction",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            // Perspective and initAction are turned into strings now, at
                            // initialization, so a later change to Model is not reflected in what
                            // the button sends.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        }, 
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value =
                                new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtAllWords2Search,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "displayAdvancedParams",
                            Value =
                                new StringValueWrapper("false")
                        }
                    })
                });
                
                // The button is stored in ViewData before the service action configuration is
                // applied to it.
                ViewData["btnGoButton"] = _btnGoButton;
                // Passes the button together with the QuickSearchAjax service action key to
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration(new [] { "DocumentManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
			}
		}
        #endregion  InitializeUIElements Method
     }
}

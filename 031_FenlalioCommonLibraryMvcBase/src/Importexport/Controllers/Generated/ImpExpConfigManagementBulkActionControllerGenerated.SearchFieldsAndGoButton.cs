/*
 * Lazily builds the search text boxes and the Go button for the bulk-action import/export
 * configuration search, and publishes each one in ViewData under its element id. Each text box is
 * bound to a field of Model.SearchCriteria.Value and gets a label node tied to that field. The Go
 * button gets an Ajax click trigger that sends the quick-search text to QuickSearchAjax.
 * Model.SearchCriteria must be populated before any initializer runs. Warning CS1591 (missing XML
 * documentation) is suppressed for the whole file.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	
	public abstract partial class ImpExpConfigManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigManagementBulkActionModel>
	{
        /// <summary>
        /// Builds the advanced "all words" text box only on the first call. Later calls leave the
        /// existing element and its ViewData entry unchanged.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // The backing field doubles as the "already initialized" flag, so one element instance
            // is shared by every reader.
            if(_txtAllWords2SearchAdvanced == null)
            {
                // One empty wrapper instance serves as both the help text and the title.
                var helpTextAndTitleExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda, so the model node is read when the box is evaluated.
                // Value captures the node as it is now. MaxLength limits this box to 80
                // characters.
                _txtAllWords2SearchAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.txtAllWords2SearchAdvanced"){ Controller = this, Id = "txtAllWords2SearchAdvanced", Name = "txtAllWords2SearchAdvanced", ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, HelpText = helpTextAndTitleExpression, Title = helpTextAndTitleExpression, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80,  };
                // The identifier wraps the same model node the box is bound to and is named after
                // the box id. Assigning it to the node lets code that starts from the model field
                // find its view element.
                var labelNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { Name =  "txtAllWords2SearchAdvanced" };
                Model.SearchCriteria.Value.AllWords2Search.NodeId = labelNodeId;
                // The label text lives on the node identifier, so the MVCViewLabel below shows
                // whatever that identifier holds.
                labelNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
                // Text is the same wrapper object as labelNodeId.Label, not a copy of its string.
                var associatedLabel = new MVCViewLabel("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.txtAllWords2SearchAdvanced") {Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = labelNodeId.Label};
                _txtAllWords2SearchAdvanced.AssociatedLabel = associatedLabel;            
                // Views look the element up by its id string, so this key must match Id and Name
                // above.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }

        /// <summary>
        /// Same pattern for the object-name box, with a 100-character limit.
        /// </summary>
        public virtual void InitializeObjectNameElement()
        {
            if(_txtObjectName == null)
            {
                var helpTextAndTitleExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _txtObjectName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.txtObjectName"){ Controller = this, Id = "txtObjectName", Name = "txtObjectName", ValueNode = () => Model.SearchCriteria.Value.ObjectName, HelpText = helpTextAndTitleExpression, Title = helpTextAndTitleExpression, Value = Model.SearchCriteria.Value.ObjectName, MaxLength = 100,  };
                var labelNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ObjectName) { Name =  "txtObjectName" };
                Model.SearchCriteria.Value.ObjectName.NodeId = labelNodeId;
                labelNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Object Name");
                // The label key here uses the ImpExpConfigManagement prefix while the text box
                // uses ImpExpConfigManagementBulkAction.
                var associatedLabel = new MVCViewLabel("CommonLibrary.Importexport.ImpExpConfigManagement.txtObjectName") {Id = "ObjectNameLabel", Controller = this, Text = labelNodeId.Label};
                _txtObjectName.AssociatedLabel = associatedLabel;            
                ViewData["txtObjectName"] = _txtObjectName;
            }
        }

        /// <summary>
        /// Same pattern for the key-owner box, also limited to 100 characters.
        /// </summary>
        public virtual void InitializeKeyOwnerElement()
        {
            if(_txtKeyOwner == null)
            {
                var helpTextAndTitleExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _txtKeyOwner = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.txtKeyOwner"){ Controller = this, Id = "txtKeyOwner", Name = "txtKeyOwner", ValueNode = () => Model.SearchCriteria.Value.KeyOwner, HelpText = helpTextAndTitleExpression, Title = helpTextAndTitleExpression, Value = Model.SearchCriteria.Value.KeyOwner, MaxLength = 100,  };
                var labelNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.KeyOwner) { Name =  "txtKeyOwner" };
                Model.SearchCriteria.Value.KeyOwner.NodeId = labelNodeId;
                labelNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Key Owner");
                var associatedLabel = new MVCViewLabel("CommonLibrary.Importexport.ImpExpConfigManagement.txtKeyOwner") {Id = "KeyOwnerLabel", Controller = this, Text = labelNodeId.Label};
                _txtKeyOwner.AssociatedLabel = associatedLabel;            
                ViewData["txtKeyOwner"] = _txtKeyOwner;
            }
        }

        /// <summary>
        /// Builds the search button once, wires its click trigger, and registers it in ViewData.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            if(_btnGoButton == null)
            {
                // One "Search" wrapper supplies the text, the title and the help text.
                var textAndTitleExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
                _btnGoButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.btnGoButton"){ Controller = this, Id = "btnGoButton", CssClass = "btn btn-main btn-sm", HelpText = textAndTitleExpression, Title = textAndTitleExpression, Text = textAndTitleExpression,  };
                // This branch runs only if Text holds a StringFormatValueWrapper. Its format
                // values are then exposed to the client as a data-sentencevalues attribute.
                if(_btnGoButton.Text is StringFormatValueWrapper)
                {
                    var sengenceValues = new List<object>();
                    var formatExpression = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValue in formatExpression.Values)
                    {
                        // Each format value becomes a pair with an empty Key. A value without
                        // content is sent as an empty string rather than null.
                        sengenceValues.Add(new { Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty });
                    }
                    // Serialized for an HTML attribute so the JSON can sit inside the button
                    // markup.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sengenceValues);
                }
                // On click, sends a blocking Ajax GET to QuickSearchAjax. Appending "" turns
                // CurrentPerspective and InitAction into strings, and a null becomes "". The
                // search text comes from _txtAllWords2Search, not the advanced box, and is
                // URI-encoded. The element is given as a lambda, so it is resolved when the
                // trigger is rendered. displayAdvancedParams is always "false".
                _btnGoButton.OnClick.Add (new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger{ AreaName = AREA_NAME, ControllerName = "ImpExpConfigManagementBulkAction", ActionName = "QuickSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective + ""), }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction + ""), }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{ Element = () => _txtAllWords2Search, AddEncodeUri = true, }, }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("false"), }, })} );
                ViewData["btnGoButton"] = _btnGoButton;
                // Passes the qualified action name and the button to GetServiceActionConfiguration
                // after the button is fully configured and in ViewData.
                GetServiceActionConfiguration(new[] { "ImpExpConfigManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
            }
        }
	}
}

#pragma warning restore 1591

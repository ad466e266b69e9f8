/*
 * Lazily builds the view elements of a batch input process management search screen: Name and
 * Description criteria text boxes, plus two buttons that send Ajax GET requests to the quick and
 * advanced search actions of the same controller. Each Initialize method builds its element only
 * while the backing field is null, keeps it in that field, and publishes it in ViewData under its
 * element id. The text boxes bind to nodes of Model.SearchCriteria.Value. The buttons reach the
 * text box fields through lambdas, so those fields are read when the lambdas run, not when the
 * buttons are built.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Helpers;

/*This is an automatically generated file. You can utilize the partial class to make custom modifications*/
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    public abstract partial class BatchInputProcessManagementControllerGenerated: AlneDexMVCManagementControllerBase<BatchInputProcessManagementModel>
    {
		#region Public Methods

		/// <summary>
		/// Does nothing once _txtName is set, so repeated calls leave the first text box, and the
		/// ViewData entry pointing to it, unchanged.
		/// </summary>
		public virtual void InitializeNameElement()
		{
			if (this._txtName == null)
            {
                // The empty hint is shared as both HelpText and Title, so the text box shows no
                // tooltip text.
                StringValueWrapper hintLabel = new StringValueWrapper("");
                // ValueNode is a lambda and looks up SearchCriteria.Value.Name each time it is
                // invoked, while Value below holds the node read at build time.
                var element =
new MVCViewTextBox("CommonLibrary.Batchinput.BatchInputProcessManagement.txtName")
{
Controller = this, Id = "txtName", Name = "txtName",
ValueNode = () => this.Model.SearchCriteria.Value.Name
};

element.HelpText = hintLabel;
element.Title = hintLabel;
element.Value = this.Model.SearchCriteria.Value.Name;
// Caps the entered name at 100 characters.
element.MaxLength = 100;
this._txtName = element;

var modelElementNodeIdentifier = null as MVCViewElementNodeIdentifier;
// The identifier wraps the same Name node and is stored back as that node's NodeId, tying the
// model node to the element name "txtName".
modelElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name){Name = "txtName"};
this.Model.SearchCriteria.Value.Name.NodeId = modelElementNodeIdentifier;
modelElementNodeIdentifier.Label = new StringValueWrapper("Name");
// The label text is the identifier's Label wrapper itself, so the label and the node identifier
// share one wrapper instance.
var label = new MVCViewLabel("CommonLibrary.Batchinput.BatchInputProcessManagement.txtName"){Id ="NameLabel", Controller = this, Text = modelElementNodeIdentifier.Label};

this._txtName.AssociatedLabel = label;

                

                // The ViewData key matches the element Id, so a view can find the element by its
                // id.
                this.ViewData["txtName"] = this._txtName;
            }
		}

		/// <summary>
		/// Follows the same steps as InitializeNameElement, but for the Description criterion, with
		/// the same 100 character limit.
		/// </summary>
		public virtual void InitializeDescriptionElement()
		{
			if (this._txtDescription == null)
            {
                StringValueWrapper hintLabel = new StringValueWrapper("");
                var element =
new MVCViewTextBox("CommonLibrary.Batchinput.BatchInputProcessManagement.txtDescription")
{
Controller = this, Id = "txtDescription", Name = "txtDescription",
ValueNode = () => this.Model.SearchCriteria.Value.Description
};

element.HelpText = hintLabel;
element.Title = hintLabel;
element.Value = this.Model.SearchCriteria.Value.Description;
element.MaxLength = 100;
this._txtDescription = element;

var modelElementNodeIdentifier = null as MVCViewElementNodeIdentifier;
modelElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Description){Name = "txtDescription"};
this.Model.SearchCriteria.Value.Description.NodeId = modelElementNodeIdentifier;
modelElementNodeIdentifier.Label = new StringValueWrapper("Description");
var label = new MVCViewLabel("CommonLibrary.Batchinput.BatchInputProcessManagement.txtDescription"){Id ="DescriptionLabel", Controller = this, Text = modelElementNodeIdentifier.Label};

this._txtDescription.AssociatedLabel = label;

                

                this.ViewData["txtDescription"] = this._txtDescription;
            }
		}

		/// <summary>
		/// The button's text is "Search", yet its click runs QuickSearchAjax.
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
			if (this._btnGoButton == null)
            {
                StringValueWrapper hintLabel = new StringValueWrapper("Search");
                this._btnGoButton = new MVCViewButton("CommonLibrary.Batchinput.BatchInputProcessManagement.btnGoButton"){ Controller = this, Id = "btnGoButton",
CssClass = "btn btn-main btn-sm",
HelpText = hintLabel, Title = hintLabel, Text = hintLabel};
                // Only taken when Text is a StringFormatValueWrapper; each format value becomes an
                // entry with an empty label, and a value without HasValue becomes an empty string,
                // all serialized into the data-sentencevalues attribute.
                if(this._btnGoButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatWrapper = this._btnGoButton.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new{label = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
// perspective and initAction are turned into strings now and stay fixed for this button.
// allWords2Search reads _txtAllWords2Search through a lambda and is URI encoded, so that field
// need not be set when this method runs. displayAdvancedParams is always "false".
this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
{
UseAjax = true,
AreaName = AREA_NAME, ControllerName = "BatchInputProcessManagement", ActionName = "QuickSearchAjax", BlockForm = true, Method = HttpVerbs.Get,
Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, new MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}, new MVCViewArgument{ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{ Element = () => this._txtAllWords2Search, AddEncodeUri = true } }, new MVCViewArgument{ Name = "displayAdvancedParams", Value = new StringValueWrapper("false") } })
});
                this.ViewData["btnGoButton"] = this._btnGoButton;
                // Hands the QuickSearchAjax action key to GetServiceActionConfiguration together
                // with the finished button.
                this.GetServiceActionConfiguration(new List<string>{"BatchInputProcessManagement.QuickSearchAjax"}, this._btnGoButton);
            }
		}

		/// <summary>
		/// The button's text is "Go", yet its click runs AdvancedSearchAjax.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			if (this._btnSearchButton == null)
            {
                StringValueWrapper hintLabel = new StringValueWrapper("Go");
                this._btnSearchButton = new MVCViewButton("CommonLibrary.Batchinput.BatchInputProcessManagement.btnSearchButton"){ Controller = this, Id = "btnSearchButton",
CssClass = "btn btn-main btn-sm",
HelpText = hintLabel, Title = hintLabel, Text = hintLabel};
                // Builds the same data-sentencevalues attribute as the Go button's matching
                // branch.
                if(this._btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatWrapper = this._btnSearchButton.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new{label = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
// Paging values, orderParam and searchExecuted are copied from the Model as strings now. Because
// the null check stops a rebuild, later Model changes do not reach these arguments.
// displayAdvancedParams is a literal jQuery expression, sent without encoding, that the browser
// evaluates to check whether #trAdvancedSearchParams is visible. name and description read the
// text box fields through lambdas and are URI encoded.
this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
{
UseAjax = true,
AreaName = AREA_NAME, ControllerName = "BatchInputProcessManagement", ActionName = "AdvancedSearchAjax", BlockForm = true, Method = HttpVerbs.Get,
Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, new MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}, new MVCViewArgument{ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{ Element = () => this._txtAllWords2SearchAdvanced, AddEncodeUri = true } }, new MVCViewArgument{ Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())}, new MVCViewArgument{ Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())}, new MVCViewArgument{ Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())}, new MVCViewArgument{ Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}, new MVCViewArgument{ Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true }, new MVCViewArgument{ Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}, new MVCViewArgument{ Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())}, new MVCViewArgument{ Name = "name", Value = new MVCViewFormElementArgumentValue{ Element = () => this._txtName, AddEncodeUri = true } }, new MVCViewArgument{ Name = "description", Value = new MVCViewFormElementArgumentValue{ Element = () => this._txtDescription, AddEncodeUri = true } } })
});
                // Published under its id, like the other elements.
                this.ViewData["btnSearchButton"] = this._btnSearchButton;
                // Hands the AdvancedSearchAjax action key to GetServiceActionConfiguration
                // together with the finished button.
                this.GetServiceActionConfiguration(new List<string>{"BatchInputProcessManagement.AdvancedSearchAjax"}, this._btnSearchButton);
            }
		}
		#endregion
    }
}

/*
 * Builds the view elements for a search form on demand: three text boxes bound to fields of the
 * model's search criteria, and a search button. Each method creates its element only while the
 * backing field is null, then stores it in ViewData under its id. Each text box method also builds
 * a node identifier holding the label text, writes it onto the criteria field's NodeId and
 * attaches a label element whose text comes from that identifier. The button method adds a click
 * trigger that posts by Ajax to QuickSearchAjax and then hands the button to the base
 * configuration call. Model and its SearchCriteria.Value must be set before any of these methods
 * runs, since each one dereferences them.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
	/// <summary>
	/// BatchInputProcessManagementBulkAction Management generated base class defining UI structure
	/// for the web framework.
	/// </summary>
	/// <remarks>
	/// Generated from AlneDexMVCManagementController.S4e.
	/// Valid generator sheet for generating this file must be .S4e.
	/// 
	/// SEE THE RELATED .S4 FILE and modify there!
	/// </remarks>
	public abstract partial class BatchInputProcessManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementBulkActionModel>
	{
		#region instance methods

		/// <summary>
		/// Initializes MVCViewElement for the associated Input element - _txtAllWords2SearchAdvanced.
		/// This method does necessary initialization of the view element and prepares it for
		/// rendering.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			// The null check means a second call changes nothing, so the element, its label and
			// its ViewData entry are built once per controller instance.
			if (this._txtAllWords2SearchAdvanced == null)
			{
				StringValueWrapper label;
				MVCViewElementNodeIdentifier labelNodeIdentifier;
				MVCViewLabel associatedLabel;

				// ValueNode is a lambda, so it reads the criteria node each time it is invoked,
				// while Value takes the node as it is now. The chained assignment makes HelpText
				// and Title share one empty wrapper, and MaxLength caps the input at 80
				// characters.
				this._txtAllWords2SearchAdvanced = new MVCViewTextBox("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.txtAllWords2SearchAdvanced")
				{
					Controller = this,
					Id = "txtAllWords2SearchAdvanced",
					Name = "txtAllWords2SearchAdvanced",
					ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
					HelpText = label = "", Title = label,
					Value = this.Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80

				};
				// The identifier's Name matches the text box's Name, which links the criteria node
				// to this element.
				labelNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search)
				{
					Name = "txtAllWords2SearchAdvanced"
				};
				// Writing the identifier back onto the criteria node replaces any NodeId the node
				// had before.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = labelNodeIdentifier;
				labelNodeIdentifier.Label = new StringValueWrapper("...all these words");

				// The label takes its Text from the identifier's Label, which is set on the line
				// just above, so it must be built after that assignment.
				associatedLabel = new MVCViewLabel("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.txtAllWords2SearchAdvanced")
				{
					Id = "AllWords2SearchAdvancedLabel",
					Controller = this,
					Text = labelNodeIdentifier.Label
				};
				this._txtAllWords2SearchAdvanced.AssociatedLabel = associatedLabel;
				// The ViewData key equals the element's Id and Name, so the view fetches the
				// element by that string.
				this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
			}
		}

		/// <summary>
		/// Initializes MVCViewElement for the associated Input element - _txtName.
		/// This method does necessary initialization of the view element and prepares it for
		/// rendering.
		/// </summary>
		public virtual void InitializeNameElement()
		{
			if (this._txtName == null)
			{
				StringValueWrapper label;
				MVCViewElementNodeIdentifier labelNodeIdentifier;
				MVCViewLabel associatedLabel;

				// Same pattern as the advanced words box, but bound to the criteria Name field
				// with a 100-character limit.
				this._txtName = new MVCViewTextBox("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.txtName")
				{
					Controller = this,
					Id = "txtName",
					Name = "txtName",
					ValueNode = () => this.Model.SearchCriteria.Value.Name,
					HelpText = label = "", Title = label,
					Value = this.Model.SearchCriteria.Value.Name,
					MaxLength = 100

				};
				labelNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name)
				{
					Name = "txtName"
				};
				// Links the Name criteria node to the element name txtName, replacing any earlier
				// NodeId.
				this.Model.SearchCriteria.Value.Name.NodeId = labelNodeIdentifier;
				labelNodeIdentifier.Label = new StringValueWrapper("Name");

				associatedLabel = new MVCViewLabel("CommonLibrary.Batchinput.BatchInputProcessManagement.txtName")
				{
					Id = "NameLabel",
					Controller = this,
					Text = labelNodeIdentifier.Label
				};
				this._txtName.AssociatedLabel = associatedLabel;
				// Published under the same key as the element's Id so the view can find it.
				this.ViewData["txtName"] = this._txtName;
			}
		}

		/// <summary>
		/// Initializes MVCViewElement for the associated Input element - _txtDescription.
		/// This method does necessary initialization of the view element and prepares it for
		/// rendering.
		/// </summary>
		public virtual void InitializeDescriptionElement()
		{
			if (this._txtDescription == null)
			{
				StringValueWrapper label;
				MVCViewElementNodeIdentifier labelNodeIdentifier;
				MVCViewLabel associatedLabel;

				// Same pattern again, bound to the criteria Description field with a 100-character
				// limit.
				this._txtDescription = new MVCViewTextBox("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.txtDescription")
				{
					Controller = this,
					Id = "txtDescription",
					Name = "txtDescription",
					ValueNode = () => this.Model.SearchCriteria.Value.Description,
					HelpText = label = "", Title = label,
					Value = this.Model.SearchCriteria.Value.Description,
					MaxLength = 100

				};
				labelNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Description)
				{
					Name = "txtDescription"
				};
				// Links the Description criteria node to the element name txtDescription.
				this.Model.SearchCriteria.Value.Description.NodeId = labelNodeIdentifier;
				labelNodeIdentifier.Label = new StringValueWrapper("Description");

				associatedLabel = new MVCViewLabel("CommonLibrary.Batchinput.BatchInputProcessManagement.txtDescription")
				{
					Id = "DescriptionLabel",
					Controller = this,
					Text = labelNodeIdentifier.Label
				};
				this._txtDescription.AssociatedLabel = associatedLabel;
				// Published under the same key as the element's Id.
				this.ViewData["txtDescription"] = this._txtDescription;
			}
		}

		/// <summary>
		/// Initializes MVCViewElement for the associated Button element - _btnGoButton.
		/// This method does necessary initialization of the view element and prepares it for
		/// rendering.
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
			if (this._btnGoButton == null)
			{
				StringValueWrapper text;

				// The chained assignment gives HelpText, Title and Text one shared wrapper made
				// from "Search".
				this._btnGoButton = new MVCViewButton("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = text = "Search",
					Title = text,
					Text = text
				};

				// When the text is a format wrapper, each of its values becomes a pair with an
				// empty key, and a missing value is replaced by an empty string. For example, the
				// values "a" and one with no value give the pairs ("", "a") and ("", ""), which
				// are then serialized into the data-sentencevalues attribute.
				if (this._btnGoButton.Text is StringFormatValueWrapper)
				{
					//keep attributes for sentence concrete usage
					List<object> attributes = new List<object>();
					StringFormatValueWrapper wrapper = this._btnGoButton.Text as StringFormatValueWrapper;
					foreach (var item in wrapper.Values)
					{
						attributes.Add(
	new KeyValuePair<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
					};

					this._btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
				}
				// The trigger posts by Ajax and blocks the form while the request runs.
				// Perspective and init action are sent as the integer values of their enums, read
				// now; for example, a perspective whose value is 2 is sent as "2". The words
				// argument reads the text box field through a lambda and is URI-encoded, and
				// displayAdvancedParams is always "false".
				this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					ActionName = "QuickSearchAjax",
					AreaName = AREA_NAME,
					ControllerName = "BatchInputProcessManagementBulkAction",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Name = "perspective",
							Value = new StringValueWrapper(((int)this.Model.CurrentPerspective).ToString())
						},
						new MVCViewArgument()
						{
							Name = "initAction",
							Value = new StringValueWrapper(((int)this.Model.InitAction).ToString())
						},
						new MVCViewArgument()
						{
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._txtAllWords2Search,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument()
						{
							Name = "displayAdvancedParams",
							Value = new StringValueWrapper("false")
						})
				});
				// The button is stored in ViewData before the base call and under its Id, like the
				// text boxes.
				this.ViewData["btnGoButton"] = this._btnGoButton;

				// Passes the QuickSearchAjax service action key together with the finished button
				// to the base method.
				base.GetServiceActionConfiguration(new[] { "BatchInputProcessManagementBulkAction.QuickSearchAjax" }, this._btnGoButton);
			}
		}

		#endregion
	}
}

/*
 * Builds the controls of a bulk-action search form: two text boxes bound to fields of the model's
 * search criteria, each with a label, and a button that starts a quick search over Ajax. Each
 * initializer first checks its backing field for null, so later calls reuse the element already
 * built. Each finished element is stored both in its field and in ViewData under its id, which is
 * where the view can find it. The model's SearchCriteria and its Value must be non-null before any
 * text box initializer runs, because each one dereferences them.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated {
	public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementBulkActionModel>
	{
		public virtual void InitializeBUOwnerCodeElement() {
			if (this._txtBUOwnerCode == null) {
				var helpText = new StringValueWrapper(@"");
				var t = this;
				// ValueNode is a lambda, so it reads the criteria field whenever it is called,
				// while Value takes the field as it is at this point.
				var tElement = new MVCViewTextBox("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.txtBUOwnerCode") {
					Controller = this,
					Id = @"txtBUOwnerCode",
					Name = @"txtBUOwnerCode", 
					ValueNode = () => { return (base.Model.SearchCriteria).Value.BUOwnerCode; }, 
					HelpText = helpText, 
					Title = helpText,
					Value = (base.Model.SearchCriteria).Value.BUOwnerCode, 
					MaxLength = 100, 
				};
				t._txtBUOwnerCode = tElement;
				//Label definition
				MVCViewElementNodeIdentifier tElementNodeIdentifier = null;
				// The identifier is stored back on the field's NodeId, so the model field and the
				// control carry the same name and label.
				tElementNodeIdentifier = new MVCViewElementNodeIdentifier((base.Model.SearchCriteria).Value.BUOwnerCode) { 
				Name = @"txtBUOwnerCode",
			};
				(base.Model.SearchCriteria).Value.BUOwnerCode.NodeId = tElementNodeIdentifier;
				// The label element below gets this same wrapper as its Text, so the identifier
				// and the label share one label value.
				tElementNodeIdentifier.Label = (new StringValueWrapper("Associated Business Unit"));
				var tElementLabel = new MVCViewLabel("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.txtBUOwnerCode") {
					Id = @"BUOwnerCodeLabel", 
					Controller = this,
					Text = tElementNodeIdentifier.Label
				};
				// The label is attached before the text box is published in ViewData, so the view
				// receives the text box with its label already set.
				this._txtBUOwnerCode.AssociatedLabel = tElementLabel;
				this.ViewData[@"txtBUOwnerCode"] = this._txtBUOwnerCode;
			}
		}
		/// <summary>
		/// Follows the same steps as the business unit box, bound to MainApplicationProfileName
		/// with the label "Main Template".
		/// </summary>
		public virtual void InitializeMainApplicationProfileNameElement() {
			if (this._txtMainApplicationProfileName == null) {
				var helpText = new StringValueWrapper(@"");
				var t = this;
				var tElement = new MVCViewTextBox("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.txtMainApplicationProfileName") {
					Controller = this,
					Id = @"txtMainApplicationProfileName",
					Name = @"txtMainApplicationProfileName", 
					ValueNode = () => { return (base.Model.SearchCriteria).Value.MainApplicationProfileName; }, 
					HelpText = helpText, 
					Title = helpText,
					Value = (base.Model.SearchCriteria).Value.MainApplicationProfileName, 
					MaxLength = 100, 
				};
				t._txtMainApplicationProfileName = tElement;
				//Label definition
				MVCViewElementNodeIdentifier tElementNodeIdentifier = null;
				tElementNodeIdentifier = new MVCViewElementNodeIdentifier((base.Model.SearchCriteria).Value.MainApplicationProfileName) { 
				Name = @"txtMainApplicationProfileName",
			};
				(base.Model.SearchCriteria).Value.MainApplicationProfileName.NodeId = tElementNodeIdentifier;
				tElementNodeIdentifier.Label = (new StringValueWrapper("Main Template"));
				var tElementLabel = new MVCViewLabel("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.txtMainApplicationProfileName") {
					Id = @"MainApplicationProfileNameLabel", 
					Controller = this,
					Text = tElementNodeIdentifier.Label
				};
				this._txtMainApplicationProfileName.AssociatedLabel = tElementLabel;
				this.ViewData[@"txtMainApplicationProfileName"] = this._txtMainApplicationProfileName;
			}
		}
		public virtual void InitializeGoButtonElement() {
			if (this._btnGoButton == null) {
				var helpText = new StringValueWrapper(@"Search");
				var tElement = new MVCViewButton("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.btnGoButton") {
					Controller = this,
					Id = @"btnGoButton",
					CssClass = @"btn btn-main btn-sm", 
					HelpText = helpText, 
					Title = helpText,
					Text = helpText
				};
				// When the text is a format wrapper, each of its values becomes one entry with an
				// empty sentenceId; a value without content becomes an empty string, so two values
				// "a" and none give sentenceValue "a" and "".
				if(tElement.Text is  StringFormatValueWrapper){
				var list = new List<object>();
				var formatWrapperVar =
				tElement.Text as StringFormatValueWrapper;
				foreach (var value in formatWrapperVar.Values) {
				list.Add(new {
				sentenceId = string.Empty, 
				sentenceValue = (value.HasValue ? value.Value : string.Empty)
				});
				}
				tElement.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
				}
				// Clicking sends a GET to QuickSearchAjax in the AppProfiles area, with the form
				// blocked while the request runs.
				tElement.OnClick.Add(new MVCViewElementCallActionTrigger() {
					AreaName =@"AppProfiles", 
					ControllerName =@"ApplicationProfileManagementBulkAction", 
					ActionName =@"QuickSearchAjax", 
					UseAjax = true, 
					BlockForm = true, 
					Method = HttpVerbs.Get, 
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() {
							// Perspective and init action are converted to text now, when the
							// button is built; the all-words argument resolves its element through
							// a lambda and URI-encodes the value taken from it.
							Name =@"perspective", 
							Value = (new StringValueWrapper(base.Model.CurrentPerspective.ToString()))
						}, 
						new MVCViewArgument() {
							Name =@"initAction", 
							Value = (new StringValueWrapper(base.Model.InitAction.ToString()))
						}, 
						new MVCViewArgument() {
							Name =@"allWords2Search", 
							Value = (new MVCViewFormElementArgumentValue() {
								Element = () => { return _txtAllWords2Search; },
								AddEncodeUri = true
							})
						}, 
						new MVCViewArgument() {
							Name =@"displayAdvancedParams", 
							Value = (new StringValueWrapper(@"false"))
						}, 
					})
				});
				// The button is stored only after its click trigger is attached.
				this._btnGoButton = tElement;
				this.ViewData[@"btnGoButton"] = this._btnGoButton;
				// Called once the button is in its field and in ViewData, with the QuickSearchAjax
				// action key the click trigger uses.
				GetServiceActionConfiguration(new[] { "ApplicationProfileManagementBulkAction.QuickSearchAjax" }, this._btnGoButton);
			}
		}
	}
}

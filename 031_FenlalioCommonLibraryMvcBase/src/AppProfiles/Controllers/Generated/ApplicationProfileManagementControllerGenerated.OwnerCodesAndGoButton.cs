/*
 * Builds the search-form controls for application profile management on demand: three text boxes
 * bound to search-criteria fields, plus a Search button. Each Initialize method creates its
 * control only while its backing field is still null. It links the control to the matching
 * criterion through a node identifier that carries the label text, then stores the control in
 * ViewData under its id. The button's click is wired to an Ajax GET of QuickSearchAjax, which
 * sends the perspective, the init action and the value of the all-words text box.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    public abstract partial class ApplicationProfileManagementControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementModel>
    {
        public virtual void InitializeUserOwnerCodeElement()
        {
            // The null guard turns repeated calls into no-ops, so the first call fixes the element
            // for this controller instance; a second call neither rebinds it nor re-reads the
            // model.
            if (_txtUserOwnerCode == null)
            {
                // One empty help text is used for both HelpText and Title, so the box shows no
                // tooltip text.
                StringValueWrapper textBoxHelpText = new StringValueWrapper("");

                // ValueNode is a lambda, so it reads the criterion from Model each time it is
                // evaluated, while Value takes the criterion as it is at construction.
                this._txtUserOwnerCode =
                    new MVCViewTextBox("CommonLibrary.AppProfiles.ApplicationProfileManagement.txtUserOwnerCode")
                    {
                        Controller = this,
                        Id = "txtUserOwnerCode",
                        Name = "txtUserOwnerCode",
                        ValueNode = () => Model.SearchCriteria.Value.UserOwnerCode,
                        HelpText = textBoxHelpText,
                        Title = textBoxHelpText,
                        Value = Model.SearchCriteria.Value.UserOwnerCode,
                        MaxLength = 100
                    };

                MVCViewElementNodeIdentifier nodeId = null;
                // The node identifier wraps the criterion and is attached back to it as NodeId, so
                // the criterion and the text box share the name txtUserOwnerCode.
                nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.UserOwnerCode);
                nodeId.Name = "txtUserOwnerCode";
                Model.SearchCriteria.Value.UserOwnerCode.NodeId = nodeId;
                // The label text is stored on the node identifier, and the label below takes its
                // Text from nodeId.Label rather than from a separate literal.
                nodeId.Label = new StringValueWrapper("Associated user");
                var textBoxHelpLabelText = new MVCViewLabel("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.txtUserOwnerCode")
                {
                    Id = "UserOwnerCodeLabel",
                    Controller = this,
                    Text = nodeId.Label,
                };
                // The label is attached to the box, so views rendering the box can also reach its
                // caption.
                this._txtUserOwnerCode.AssociatedLabel = textBoxHelpLabelText;
                // The ViewData key matches the element Id, which is how views look the control up.
                this.ViewData["txtUserOwnerCode"] = this._txtUserOwnerCode;
            }
        }

        /// <summary>
        /// Follows the same create-once, bind, label and publish steps as the user owner code box,
        /// for the business unit owner code criterion.
        /// </summary>
        public virtual void InitializeBUOwnerCodeElement()
        {
            if (_txtBUOwnerCode == null)
            {
                StringValueWrapper textBoxHelpText = new StringValueWrapper("");

                this._txtBUOwnerCode =
                    new MVCViewTextBox("CommonLibrary.AppProfiles.ApplicationProfileManagement.txtBUOwnerCode")
                    {
                        Controller = this,
                        Id = "txtBUOwnerCode",
                        Name = "txtBUOwnerCode",
                        ValueNode = () => Model.SearchCriteria.Value.BUOwnerCode,
                        HelpText = textBoxHelpText,
                        Title = textBoxHelpText,
                        Value = Model.SearchCriteria.Value.BUOwnerCode,
                        MaxLength = 100
                    };

                MVCViewElementNodeIdentifier nodeId = null;
                nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.BUOwnerCode);
                nodeId.Name = "txtBUOwnerCode";
                Model.SearchCriteria.Value.BUOwnerCode.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Associated Business Unit");
                var textBoxHelpLabelText = new MVCViewLabel("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.txtBUOwnerCode")
                {
                    Id = "BUOwnerCodeLabel",
                    Controller = this,
                    Text = nodeId.Label,
                };
                this._txtBUOwnerCode.AssociatedLabel = textBoxHelpLabelText;
                this.ViewData["txtBUOwnerCode"] = this._txtBUOwnerCode;
            }
        }

        /// <summary>
        /// Follows the same steps again for the main application profile name criterion, labelled
        /// Main Template.
        /// </summary>
        public virtual void InitializeMainApplicationProfileNameElement()
        {
            if (_txtMainApplicationProfileName == null)
            {
                StringValueWrapper textBoxHelpText = new StringValueWrapper("");

                this._txtMainApplicationProfileName =
                    new MVCViewTextBox("CommonLibrary.AppProfiles.ApplicationProfileManagement.txtMainApplicationProfileName")
                    {
                        Controller = this,
                        Id = "txtMainApplicationProfileName",
                        Name = "txtMainApplicationProfileName",
                        ValueNode = () => Model.SearchCriteria.Value.MainApplicationProfileName,
                        HelpText = textBoxHelpText,
                        Title = textBoxHelpText,
                        Value = Model.SearchCriteria.Value.MainApplicationProfileName,
                        MaxLength = 100
                    };

                MVCViewElementNodeIdentifier nodeId = null;
                nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.MainApplicationProfileName);
                nodeId.Name = "txtMainApplicationProfileName";
                Model.SearchCriteria.Value.MainApplicationProfileName.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Main Template");
                var textBoxHelpLabelText = new MVCViewLabel("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.txtMainApplicationProfileName")
                {
                    Id = "MainApplicationProfileNameLabel",
                    Controller = this,
                    Text = nodeId.Label,
                };
                this._txtMainApplicationProfileName.AssociatedLabel = textBoxHelpLabelText;
                this.ViewData["txtMainApplicationProfileName"] = this._txtMainApplicationProfileName;
            }
        }

        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton == null)
            {
                // The one "Search" wrapper supplies the button's help text, title and caption.
                StringValueWrapper buttonTitle = new StringValueWrapper("Search");

                this._btnGoButton =
                    new MVCViewButton("CommonLibrary.AppProfiles.ApplicationProfileManagement.btnGoButton")
                    {
                        Controller = this,
                        Id = "btnGoButton",
                        CssClass = "btn btn-main btn-sm",
                        HelpText = buttonTitle,
                        Title = buttonTitle,
                        Text = buttonTitle
                    };

                // A format wrapper's values are passed to the client as a JSON attribute so the
                // caption can be filled in there; a plain wrapper skips this block and adds no
                // attribute.
                if (this._btnGoButton.Text is StringFormatValueWrapper)
                {
                    var sentences = new List<object>();
                    var formattedText = this._btnGoButton.Text as StringFormatValueWrapper;

                    // Each format value becomes an entry with an empty key, and a value without
                    // HasValue becomes an empty string; for example, values "a" and an unset one
                    // give [{key:"",value:"a"},{key:"",value:""}].
                    foreach (var item in formattedText.Values)
                    {
                        sentences.Add(
                            new
                            {

                                key = string.Empty,
                                value = item.HasValue ? item.Value : string.Empty
                            });
                    }

                    this._btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
                }

                // The trigger is added to the button's existing OnClick list, so any trigger
                // already there keeps its place ahead of this one.
                var clickButtonJS = this._btnGoButton.OnClick;

                // The call uses Ajax GET with the form blocked while it runs; perspective and
                // initAction are turned into strings now, when the button is built, not when it is
                // clicked.
                var onClickButtonTriggerOfTypeCall = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ApplicationProfileManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument
                            {
                                Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue () { Element = () => _txtAllWords2Search, AddEncodeUri = true}
                            },
                            new MVCViewArgument
                            {
                                Name = "displayAdvancedParams",
                                Value = new StringValueWrapper("false")
                            }
                        ),
                };

                clickButtonJS.Add(onClickButtonTriggerOfTypeCall);

                // The button is published only after its click trigger is attached, so the view
                // gets the fully wired instance.
                ViewData["btnGoButton"] = this._btnGoButton;

                // The button is passed to the service action configuration together with the
                // QuickSearchAjax action key that its click calls.
                this.GetServiceActionConfiguration(new[]
                {
                    "ApplicationProfileManagement.QuickSearchAjax"
                }, this._btnGoButton);
            }
        }
    }
}

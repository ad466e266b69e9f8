/*
 * Builds the view elements for the advanced search fields and the search button of the file
 * extension management screen, once per controller instance. Each Initialize method checks its
 * backing field, and only when it is null does it create the element, bind it to a property of
 * Model.SearchCriteria.Value, link that property back through a node identifier that carries the
 * label text, attach a label, and publish the element in ViewData under its id. The button method
 * wires a click trigger that calls QuickSearchAjax by GET, taking the search words from the
 * _txtAllWords2Search element. Model and its SearchCriteria must be set before any of these
 * methods run, because each one dereferences them.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<MvcBase.Documents.Models.FileExtensionManagementModel>
    {
        //------------------------------------------------------------
        // Methods
        //------------------------------------------------------------
        public virtual void InitializeNameElement()
        {
            // The null check makes repeated calls do nothing, so the element and its ViewData
            // entry from the first call are kept, and Value is not re-read from the model
            // afterwards.
            if (_txtName == null)
            {
                // One empty wrapper is shared by HelpText and Title, so both refer to the same
                // object.
                var tempTitle = new StringValueWrapper("");
                // ValueNode is a lambda that re-reads Model.SearchCriteria.Value.Name each time it
                // is called, while Value holds the node as it was at construction.
                _txtName = new MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.Documents.FileExtensionManagement.txtName")
                {
                    Controller = this,
                    Id="txtName",
                    Name = "txtName",
                    ValueNode = () => Model.SearchCriteria.Value.Name,
                    HelpText = tempTitle,
                    Title = tempTitle,
                    Value =  Model.SearchCriteria.Value.Name,
                    MaxLength = 100,
                };
                // The identifier wraps the model node and is assigned back to that node's NodeId
                // below, linking the model property to the element name "txtName" in both
                // directions.
                var txtNameValueNodeIdentifier=new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
                txtNameValueNodeIdentifier.Name="txtName";

                Model.SearchCriteria.Value.Name.NodeId=txtNameValueNodeIdentifier;
                // The label text is set on the identifier and then reused as the label's Text, so
                // the identifier and the label share a single wrapper.
                txtNameValueNodeIdentifier.Label = new StringValueWrapper("Name");
                var txtNameLabel = new MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Documents.FileExtensionManagementBulkAction.txtName")
                {
                    Id="NameLabel",
                    Controller = this,
                    Text=txtNameValueNodeIdentifier.Label,
                };
                // The label is not stored in ViewData on its own; views reach it only through
                // AssociatedLabel.
                _txtName.AssociatedLabel = txtNameLabel;

                // The ViewData key matches the element Id, so views look the box up by "txtName".
                ViewData["txtName"] = this._txtName;
            }
        }

        /// <summary>
        /// Follows the same steps as the Name field, bound instead to
        /// SearchCriteria.Value.Extension under the id "txtExtension".
        /// </summary>
        public virtual void InitializeExtensionElement()
        {
            if (_txtExtension == null)
            {
                var tempTitle = new StringValueWrapper("");
                _txtExtension = new MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.Documents.FileExtensionManagement.txtExtension")
                {
                    Controller = this,
                    Id="txtExtension",
                    Name = "txtExtension",
                    ValueNode = () => Model.SearchCriteria.Value.Extension,
                    HelpText = tempTitle,
                    Title = tempTitle,
                    Value =  Model.SearchCriteria.Value.Extension,
                    MaxLength = 100,
                };
                var txtExtensionValueNodeIdentifier=new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Extension);
                txtExtensionValueNodeIdentifier.Name="txtExtension";

                // Without this assignment the Extension node would carry no identifier pointing
                // back to the text box.
                Model.SearchCriteria.Value.Extension.NodeId=txtExtensionValueNodeIdentifier;
                txtExtensionValueNodeIdentifier.Label = new StringValueWrapper("Extension");
                var txtExtensionLabel = new MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Documents.FileExtensionManagementBulkAction.txtExtension")
                {
                    Id="ExtensionLabel",
                    Controller = this,
                    Text=txtExtensionValueNodeIdentifier.Label,
                };
                _txtExtension.AssociatedLabel = txtExtensionLabel;

                ViewData["txtExtension"] = this._txtExtension;
            }
        }

        /// <summary>
        /// Follows the same pattern again, for SearchCriteria.Value.Icon under the id "txtIcon",
        /// with the same limit of 100 characters.
        /// </summary>
        public virtual void InitializeIconElement()
        {
            if (_txtIcon == null)
            {
                var tempTitle = new StringValueWrapper("");
                _txtIcon = new MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.Documents.FileExtensionManagement.txtIcon")
                {
                    Controller = this,
                    Id="txtIcon",
                    Name = "txtIcon",
                    ValueNode = () => Model.SearchCriteria.Value.Icon,
                    HelpText = tempTitle,
                    Title = tempTitle,
                    Value =  Model.SearchCriteria.Value.Icon,
                    MaxLength = 100,
                };
                var txtIconValueNodeIdentifier=new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Icon);
                txtIconValueNodeIdentifier.Name="txtIcon";

                Model.SearchCriteria.Value.Icon.NodeId=txtIconValueNodeIdentifier;
                txtIconValueNodeIdentifier.Label = new StringValueWrapper("Icon");
                var txtIconLabel = new MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Documents.FileExtensionManagementBulkAction.txtIcon")
                {
                    Id="IconLabel",
                    Controller = this,
                    Text=txtIconValueNodeIdentifier.Label,
                };
                _txtIcon.AssociatedLabel = txtIconLabel;

                ViewData["txtIcon"] = this._txtIcon;
            }
        }

        /// <summary>
        /// A radio group is used for the Restricted criterion. Unlike the text boxes, no Value or
        /// MaxLength is set; the choices come from ItemCreator.
        /// </summary>
        public virtual void InitializeRestrictedElement()
        {
            if (_rdbgRestricted == null)
            {
                var tempTitle = new StringValueWrapper("");
                _rdbgRestricted = new MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("CommonLibrary.Documents.FileExtensionManagement.rdbgRestrictedFalseText")
                {
                    Controller = this,
                    Id="rdbgRestricted",
                    Name = "rdbgRestricted",
                    ValueNode = () => Model.SearchCriteria.Value.Restricted,
                    HelpText = tempTitle,
                    Title = tempTitle,
                };
                // The creator gets the group, the Restricted node, the display texts "Yes" and
                // "No", and one resource key for the true item and one for the false item, in that
                // order.
                _rdbgRestricted.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgRestricted, Model.SearchCriteria.Value.Restricted, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "CommonLibrary.Documents.FileExtensionManagement.rdbgRestrictedTrueText", "CommonLibrary.Documents.FileExtensionManagement.rdbgRestrictedFalseText");
                var rdbgRestrictedValueNodeIdentifier=new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Restricted);
                rdbgRestrictedValueNodeIdentifier.Name="rdbgRestricted";

                // Links the Restricted node back to the group, as is done for the text fields.
                Model.SearchCriteria.Value.Restricted.NodeId=rdbgRestrictedValueNodeIdentifier;
                rdbgRestrictedValueNodeIdentifier.Label = new StringValueWrapper("Restricted");
                var rdbgRestrictedLabel = new MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Documents.FileExtensionManagementBulkAction.rdbgRestricted")
                {
                    Id="RestrictedLabel",
                    Controller = this,
                    Text=rdbgRestrictedValueNodeIdentifier.Label,
                };
                _rdbgRestricted.AssociatedLabel = rdbgRestrictedLabel;

                ViewData["rdbgRestricted"] = this._rdbgRestricted;
            }
        }

        /// <summary>
        /// Creates the search button, and the trigger that sends the quick search, the first time
        /// this method is called.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton == null)
            {
                // "Search" is shared by the help text, the title and the visible text.
                var tempTitle = new StringValueWrapper("Search");
                _btnGoButton = new MvcLib.ViewElements.Elements.MVCViewButton("CommonLibrary.Documents.FileExtensionManagement.btnGoButton")
                {
                    Controller = this,
                    Id="btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = tempTitle,
                    Title = tempTitle,
                    Text = tempTitle,
                };
                // This block runs only when the button's Text wrapper is a
                // StringFormatValueWrapper; it serializes that wrapper's format parameters for the
                // page.
                if(_btnGoButton.Text is StringFormatValueWrapper)
                {
                    var strBtnGoButtonSentence = new List<object>();
                    var stringFormatValueWrapper = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> param in stringFormatValueWrapper.Values)
                    {
                        // Each parameter becomes an object with an empty Color, and its Value
                        // falls back to an empty string when unset. For example, parameters "a"
                        // and an unset one give [{Color:"",Value:"a"},{Color:"",Value:""}].
                        strBtnGoButtonSentence.Add(new {Color=string.Empty,Value=param.HasValue ? param.Value : string.Empty});
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute so that it
                    // can sit in the data-sentencevalues attribute.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(strBtnGoButtonSentence);
                }
                // A click sends an AJAX GET to QuickSearchAjax in this area and blocks the form
                // meanwhile. Perspective and initAction are turned into strings now, at setup, so
                // later changes to the model are not sent. allWords2Search reads the
                // _txtAllWords2Search element through a lambda, with URI encoding.
                // displayAdvancedParams is always sent as "false".
                _btnGoButton.OnClick.Add(new MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName=AREA_NAME,
                    ControllerName="FileExtensionManagement",
                    ActionName="QuickSearchAjax",
                    UseAjax=true,
                    BlockForm=true,
                    Method=System.Web.Mvc.HttpVerbs.Get,
                    Arguments=new MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                      new MVCViewArgument{Name="perspective",Value=new StringValueWrapper(Model.CurrentPerspective.ToString())}
                      ,new MVCViewArgument{Name="initAction",Value=new StringValueWrapper(Model.InitAction.ToString())}
                      ,new MVCViewArgument{Name="allWords2Search",Value=new MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{Element=()=> _txtAllWords2Search,AddEncodeUri=true}}
                      ,new MVCViewArgument{Name="displayAdvancedParams",Value=new StringValueWrapper("false")}
                    )
                });
                // The button is published under its Id, as the fields are.
                ViewData["btnGoButton"] = this._btnGoButton;
                
                // Passes the action key "FileExtensionManagement.QuickSearchAjax" and the finished
                // button to the base class, after the trigger has been attached.
                base.GetServiceActionConfiguration(new[]{"FileExtensionManagement.QuickSearchAjax"},_btnGoButton);
    

            }
        }
    }
}

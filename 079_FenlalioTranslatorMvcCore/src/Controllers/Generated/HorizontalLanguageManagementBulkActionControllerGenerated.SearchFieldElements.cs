/*
 * Builds and caches the search-form controls of a bulk-action language management screen: three
 * text boxes and a state dropdown, each bound to a field of Model.SearchCriteria.Value. Each
 * Initialize method runs its body only while its backing field is null. It creates the element,
 * gives it a ValueNode delegate that reads the model field when invoked, and copies the field's
 * current value. It then creates a node identifier that links the model field back to the
 * control's name, attaches a label, and publishes the control in ViewData.
 * Model.SearchCriteria.Value must be populated before any of these methods is called; a second
 * call changes nothing.
 */
using System.Collections.Generic;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Services.Contracts;
    
    public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionModel>
    {
        
        /// <summary>
        /// Creates the advanced-search "all these words" text box once and registers it with its
        /// label and model node.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // One empty wrapper instance serves as both HelpText and Title, so the two share the
            // same object.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper expressionValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // Lazy guard: once the field is set, later calls skip everything, including re-reading
            // the model value.
            if ((this._txtAllWords2SearchAdvanced == null))
            {
                // The two literals join at compile time into the key
                // "Translator.Core.HorizontalLanguageManagementBulkAction.txtAllWords2SearchAdvanced",
                // the same key the label uses further down.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox tempViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Translator.Core.HorizontalLanguageManagementBulkAction.txtAllWords2SearchAdvanc" +
                        "ed");
                tempViewElement.Controller = this;
                tempViewElement.Id = "txtAllWords2SearchAdvanced";
                tempViewElement.Name = "txtAllWords2SearchAdvanced";
                // The delegate reads AllWords2Search each time it is invoked, whereas the Value
                // assignment below captures the node as it stands during this call.
                tempViewElement.ValueNode = (() => 
                        {
                            return this.Model.SearchCriteria.Value.AllWords2Search;
                        });
                tempViewElement.HelpText = expressionValueWrapper;
                tempViewElement.Title = expressionValueWrapper;
                tempViewElement.Value = this.Model.SearchCriteria.Value.AllWords2Search;
                // Limits this box to 80 characters; the Name and Code boxes allow 100.
                tempViewElement.MaxLength = 80;
                // The field is assigned before the label is built, because the label is attached
                // through the field.
                this._txtAllWords2SearchAdvanced = tempViewElement;
                MVCViewElementNodeIdentifier nodeId = null;
                // The identifier wraps the same model node that the control displays; storing it
                // back on that node lets the model field find its control name
                // "txtAllWords2SearchAdvanced".
                nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                nodeId.Name = "txtAllWords2SearchAdvanced";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId;
                // This wrapper becomes both the identifier's label and the visible label text, so
                // both show the same object.
                nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
                // This label key keeps the BulkAction prefix, while the Name, Code and State
                // labels use keys with the "Translator.Core.HorizontalLanguageManagement." prefix.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel associatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.HorizontalLanguageManagementBulkAction.txtAllWords2SearchAdvanced");
                associatedLabel.Id = "AllWords2SearchAdvancedLabel";
                associatedLabel.Controller = this;
                associatedLabel.Text = nodeId.Label;
                this._txtAllWords2SearchAdvanced.AssociatedLabel = associatedLabel;
                // The ViewData key equals the element's Id, Name and node identifier name, so a
                // view can look the control up by that one string.
                this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }
        
        /// <summary>
        /// Creates the Name search text box once, bound to SearchCriteria.Value.Name, with a
        /// 100-character limit and the label "Name".
        /// </summary>
        public virtual void InitializeNameElement()
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper expressionValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            if ((this._txtName == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox tempViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Translator.Core.HorizontalLanguageManagementBulkAction.txtName");
                tempViewElement.Controller = this;
                tempViewElement.Id = "txtName";
                tempViewElement.Name = "txtName";
                tempViewElement.ValueNode = (() => 
                        {
                            return this.Model.SearchCriteria.Value.Name;
                        });
                tempViewElement.HelpText = expressionValueWrapper;
                tempViewElement.Title = expressionValueWrapper;
                tempViewElement.Value = this.Model.SearchCriteria.Value.Name;
                tempViewElement.MaxLength = 100;
                this._txtName = tempViewElement;
                MVCViewElementNodeIdentifier nodeId = null;
                nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name);
                nodeId.Name = "txtName";
                this.Model.SearchCriteria.Value.Name.NodeId = nodeId;
                nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                // The label key uses the "Translator.Core.HorizontalLanguageManagement." prefix,
                // unlike the element's own key above, which includes BulkAction.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel associatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.HorizontalLanguageManagement.txtName");
                associatedLabel.Id = "NameLabel";
                associatedLabel.Controller = this;
                associatedLabel.Text = nodeId.Label;
                this._txtName.AssociatedLabel = associatedLabel;
                this.ViewData["txtName"] = this._txtName;
            }
        }
        
        /// <summary>
        /// Creates the Code search text box once, bound to SearchCriteria.Value.Code, with a
        /// 100-character limit and the label "Code". It follows the same steps as the Name box.
        /// </summary>
        public virtual void InitializeCodeElement()
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper expressionValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            if ((this._txtCode == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox tempViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Translator.Core.HorizontalLanguageManagementBulkAction.txtCode");
                tempViewElement.Controller = this;
                tempViewElement.Id = "txtCode";
                tempViewElement.Name = "txtCode";
                tempViewElement.ValueNode = (() => 
                        {
                            return this.Model.SearchCriteria.Value.Code;
                        });
                tempViewElement.HelpText = expressionValueWrapper;
                tempViewElement.Title = expressionValueWrapper;
                tempViewElement.Value = this.Model.SearchCriteria.Value.Code;
                tempViewElement.MaxLength = 100;
                this._txtCode = tempViewElement;
                MVCViewElementNodeIdentifier nodeId = null;
                nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Code);
                nodeId.Name = "txtCode";
                this.Model.SearchCriteria.Value.Code.NodeId = nodeId;
                nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Code");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel associatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.HorizontalLanguageManagement.txtCode");
                associatedLabel.Id = "CodeLabel";
                associatedLabel.Controller = this;
                associatedLabel.Text = nodeId.Label;
                this._txtCode.AssociatedLabel = associatedLabel;
                this.ViewData["txtCode"] = this._txtCode;
            }
        }
        
        /// <summary>
        /// Creates the State dropdown once, with one option per entry in Model.BaseStates, and
        /// preselects the state held in the search criteria.
        /// </summary>
        public virtual void InitializeStateElement()
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper expressionValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            if ((this._selState == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect tempViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Translator.Core.HorizontalLanguageManagementBulkAction.selState");
                tempViewElement.Controller = this;
                tempViewElement.Id = "selState";
                tempViewElement.Name = "selState";
                tempViewElement.ValueNode = (() => 
                        {
                            return this.Model.SearchCriteria.Value.State;
                        });
                tempViewElement.HelpText = expressionValueWrapper;
                tempViewElement.Title = expressionValueWrapper;
                // Turns off the separate dropdown script and makes the list open downward.
                tempViewElement.LoadMSDropdownScript = false;
                tempViewElement.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.DOWN;
                // For each node in Model.BaseStates, the creator builds an option. Its key is
                // "CommonLibrary.Common.BaseState." plus the state's name, its Text is that name,
                // and its Value is the state's integer. For example, a state whose underlying
                // integer is 2 posts "2". An option is Selected only when the criteria State has a
                // value equal to that item. When no state is chosen, nothing is preselected.
                tempViewElement.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>>(this.Model.BaseStates, ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>)(((itemState) => 
                                            {
                                                return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                                                {
                                                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemState.Value.ToString()),
                                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)(itemState.Value.Value)).ToString()),
                                                    Selected = (this.Model.SearchCriteria.Value.State.HasValue && this.Model.SearchCriteria.Value.State.Value.Equals(itemState.Value))
                                                };
                                            }))));
                // Registers the screen code that matches the prefix of the option keys built
                // above.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                this._selState = tempViewElement;
                MVCViewElementNodeIdentifier nodeId = null;
                // The identifier wraps the State criteria node, which the Selected test above also
                // reads. After this, that node carries the name "selState", the same as the
                // element and its ViewData key.
                nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.State);
                nodeId.Name = "selState";
                this.Model.SearchCriteria.Value.State.NodeId = nodeId;
                nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel associatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.HorizontalLanguageManagement.selState");
                associatedLabel.Id = "StateLabel";
                associatedLabel.Controller = this;
                associatedLabel.Text = nodeId.Label;
                this._selState.AssociatedLabel = associatedLabel;
                // The dropdown is published only on the first call; later calls leave the existing
                // ViewData entry as it is.
                this.ViewData["selState"] = this._selState;
            }
        }
    }
}

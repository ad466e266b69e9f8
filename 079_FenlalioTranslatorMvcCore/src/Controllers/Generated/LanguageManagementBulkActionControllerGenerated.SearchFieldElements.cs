/*
 * Builds, on demand, the search-criteria field elements of this bulk-action controller: three text
 * boxes and one select, each bound to a node of Model.SearchCriteria.Value. Each initializer first
 * checks its backing field and does nothing if it is already set, so repeated calls build the
 * element only once. Each builds the element, links the model node to an identifier carrying the
 * label text, attaches a label, and then publishes the element in ViewData under its Id.
 * Model.SearchCriteria.Value must be populated before any initializer runs, and the select also
 * needs Model.BaseStates.
 */
#region Fenlalio.CommonLibrary.Codegen.Regions.MainRegion
using System.Collections.Generic;
using System;
using System.Web;
using System.Web.Security;
using System.Web.Mvc;


using Fenlalio.CommonLibrary.Common.Caching;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;

using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


#endregion

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// This class is partial so that the actual generated class could exist in inheritent chain 
    /// and to enable customization in other class - which won't be overriden if generation takes place later
    /// </summary>
    public abstract partial class LanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<LanguageManagementBulkActionModel>
    {

        #region Fenlalio.CommonLibrary.Codegen.Regions.ControllerRegion
        #endregion



        #region Fenlalio.CommonLibrary.Codegen.Regions.FactoryMethodsRegion
        /// <summary>
        /// Initializes Global Element
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // The null check makes this initializer idempotent: once the field is assigned below,
            // later calls leave the existing element and its ViewData entry untouched.
            if (this._txtAllWords2SearchAdvanced == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both always show the
                // same text, which starts out empty.
                StringValueWrapper _allwords2SearchAdvancedSharedHelpText = new StringValueWrapper("");

                // ValueNode is a lambda that re-reads the model node each time it is invoked,
                // while Value holds the node reference taken now; MaxLength caps input at 80
                // characters here, against 100 for the name and code boxes.
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("Translator.Core.LanguageManagementBulkAction.txtAllWords2SearchAdvanced")
                {

                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",

                    ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
                    Controller = this,
                    HelpText = _allwords2SearchAdvancedSharedHelpText,

                    Title = _allwords2SearchAdvancedSharedHelpText,
                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };

                #region Configure Label TEST
                // The identifier is built from the model node, and the next lines store it back on
                // that node, so node and identifier reference each other.
                var AllWords2SearchAdvanced_ = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                AllWords2SearchAdvanced_.Name = "txtAllWords2SearchAdvanced";
                // Assigning NodeId lets code holding only the model node reach the element name
                // "txtAllWords2SearchAdvanced" and its label.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = AllWords2SearchAdvanced_;
                AllWords2SearchAdvanced_.Label = new StringValueWrapper("...all these words");

                // The label's Text is the same wrapper object stored on the identifier, not a copy
                // of its text.
                MVCViewLabel _txtAllWords2SearchAdvanced_ = new MVCViewLabel("Translator.Core.LanguageManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = AllWords2SearchAdvanced_.Label
                };

                _txtAllWords2SearchAdvanced.AssociatedLabel = _txtAllWords2SearchAdvanced_;

                #endregion
                // The ViewData key matches the element's Id and Name, so the view can look the
                // element up by that name.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;

            }
        }
        /// <summary>
        /// Initializes Global Element
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if (this._txtName == null)
            {
                // As with the other boxes, this empty wrapper serves as both help text and title.
                StringValueWrapper _nameSharedHelpText = new StringValueWrapper("");

                // Bound to SearchCriteria.Value.Name with a 100-character limit; the rest mirrors
                // the all-words box.
                _txtName = new MVCViewTextBox("Translator.Core.LanguageManagementBulkAction.txtName")
                {

                    Id = "txtName",
                    Name = "txtName",

                    ValueNode = () => this.Model.SearchCriteria.Value.Name,
                    Controller = this,
                    HelpText = _nameSharedHelpText,

                    Title = _nameSharedHelpText,
                    Value = this.Model.SearchCriteria.Value.Name,
                    MaxLength = 100
                };

                #region Configure Label TEST
                var Name_ = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name);
                Name_.Name = "txtName";
                // This links the Name node back to its identifier, giving the same two-way link as
                // the other fields.
                this.Model.SearchCriteria.Value.Name.NodeId = Name_;
                Name_.Label = new StringValueWrapper("Name");

                // The label reuses the identifier's label wrapper for its Text.
                MVCViewLabel _txtName_ = new MVCViewLabel("Translator.Core.LanguageManagement.txtName")
                {
                    Id = "NameLabel",
                    Controller = this,
                    Text = Name_.Label
                };

                _txtName.AssociatedLabel = _txtName_;

                #endregion
                // Publishing under "txtName" makes the box reachable from the view.
                ViewData["txtName"] = _txtName;

            }
        }
        /// <summary>
        /// Initializes Global Element
        /// </summary>
        public virtual void InitializeCodeElement()
        {
            if (this._txtCode == null)
            {
                // This shared empty wrapper again supplies both HelpText and Title.
                StringValueWrapper _codeSharedHelpText = new StringValueWrapper("");

                // Bound to SearchCriteria.Value.Code with a 100-character limit.
                _txtCode = new MVCViewTextBox("Translator.Core.LanguageManagementBulkAction.txtCode")
                {

                    Id = "txtCode",
                    Name = "txtCode",

                    ValueNode = () => this.Model.SearchCriteria.Value.Code,
                    Controller = this,
                    HelpText = _codeSharedHelpText,

                    Title = _codeSharedHelpText,
                    Value = this.Model.SearchCriteria.Value.Code,
                    MaxLength = 100
                };

                #region Configure Label TEST
                var Code_ = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Code);
                Code_.Name = "txtCode";
                // The Code node now points to its identifier, carrying the name "txtCode" and the
                // label "Code".
                this.Model.SearchCriteria.Value.Code.NodeId = Code_;
                Code_.Label = new StringValueWrapper("Code");

                MVCViewLabel _txtCode_ = new MVCViewLabel("Translator.Core.LanguageManagement.txtCode")
                {
                    Id = "CodeLabel",
                    Controller = this,
                    Text = Code_.Label
                };

                _txtCode.AssociatedLabel = _txtCode_;

                #endregion
                // Stored under the same key as the element Id.
                ViewData["txtCode"] = _txtCode;

            }
        }
        /// <summary>
        /// Initializes Global Element
        /// </summary>
        public virtual void InitializeStateElement()
        {
            if (this._selState == null)
            {
                StringValueWrapper _stateSharedHelpText = new StringValueWrapper("");

                // The select takes its options from Model.BaseStates through ItemCreator. Each
                // option key is "CommonLibrary.Common.BaseState." plus the item's enum name, its
                // text is that name, and its submitted value is the enum's integer, so a member
                // whose integer is 2 posts "2". An option is marked selected only when the search
                // State has a value equal to that item's, so a null State leaves every option
                // unselected.
                _selState = new MVCViewSelect("Translator.Core.LanguageManagementBulkAction.selState")
                {

                    Id = "selState",
                    Name = "selState",

                    ValueNode = () => this.Model.SearchCriteria.Value.State,
                    Controller = this,
                    HelpText = _stateSharedHelpText,

                    Title = _stateSharedHelpText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.DOWN,

                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(
                        this.Model.BaseStates,
                        (itemState) => new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemState.Value.ToString()),
                            Value = new StringValueWrapper(((Int32)itemState.Value).ToString()),
                            Selected = (Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value))
                        }
                    )
                };

                // This registers the screen code that each option key above uses as its prefix.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

                #region Configure Label TEST
                var State_ = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.State);
                State_.Name = "selState";
                // Setting NodeId links the State node to this identifier, as is done for the text
                // boxes.
                this.Model.SearchCriteria.Value.State.NodeId = State_;
                State_.Label = new StringValueWrapper("State");

                // The label's text comes from the identifier's "State" wrapper.
                MVCViewLabel _selState_ = new MVCViewLabel("Translator.Core.LanguageManagement.selState")
                {
                    Id = "StateLabel",
                    Controller = this,
                    Text = State_.Label
                };

                // Attaching the label here means it travels with the select in ViewData.
                _selState.AssociatedLabel = _selState_;

                #endregion
                // Published under "selState", matching the select's Id and Name.
                ViewData["selState"] = _selState;

            }
        }
        #endregion


    }
}

/*
 * Builds the search-form controls of the language management screen: four text boxes and one state
 * select, each bound to a node of the model's search criteria. Every method runs only while its
 * backing field is null, so repeated calls keep the first instance. Each one ties the control and
 * the model node to each other through a node identifier. It pairs the control with a label
 * sharing that identifier's label text and publishes the control in ViewData under its id. Model
 * and Model.SearchCriteria.Value must be set before any of these methods runs, since all of them
 * dereference them.
 */
using System.Collections.Generic;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Mvc.Core.Models;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	public abstract partial class LanguageManagementControllerGenerated : TranslatorManagementControllerBase<LanguageManagementModel>
	{
		public virtual void InitializeAllWords2SearchElement()
		{
			// The null check makes a second call a no-op, so ViewData and the Enter-key trigger
			// list are not registered twice.
			if (this._txtAllWords2Search == null)
			{
				var emptyStringValueWrapper = new StringValueWrapper("");
				// ValueNode is a lambda that re-reads the model each time it is evaluated, while
				// Value takes the node held at this moment; HelpText and Title share one empty
				// wrapper.
				this._txtAllWords2Search = new MVCViewTextBox("Translator.Core.LanguageManagement.txtAllWords2Search") { Controller = this, Id = "txtAllWords2Search", Name = "txtAllWords2Search", ValueNode = (() => this.Model.SearchCriteria.Value.AllWords2Search), HelpText = emptyStringValueWrapper, Title = emptyStringValueWrapper, Value = this.Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80 };
				var _txtAllWords2Search_nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search) { Name = this._txtAllWords2Search.Id };
				// The back-reference lets the model node find the element id it is rendered under.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = _txtAllWords2Search_nodeIdentifier;
				_txtAllWords2Search_nodeIdentifier.Label = new StringValueWrapper("...all these words");
				// The label's Text is the same wrapper object as the identifier's Label, not a
				// copy of its text.
				MVCViewLabel _txtAllWords2Search_label = new MVCViewLabel("Translator.Core.LanguageManagement.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = _txtAllWords2Search_nodeIdentifier.Label };
				this._txtAllWords2Search.AssociatedLabel = _txtAllWords2Search_label;
				this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
				// This key-press trigger is given the id GetId returns for "btnGoButton"; the
				// advanced text box below adds no such trigger.
				this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
			}
		}
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			if (this._txtAllWords2SearchAdvanced == null)
			{
				var emptyStringValueWrapper = new StringValueWrapper("");
				// Binds the same AllWords2Search node as the basic text box, so both controls show
				// and edit one value.
				this._txtAllWords2SearchAdvanced = new MVCViewTextBox("Translator.Core.LanguageManagement.txtAllWords2SearchAdvanced") { Controller = this, Id = "txtAllWords2SearchAdvanced", Name = "txtAllWords2SearchAdvanced", ValueNode = (() => this.Model.SearchCriteria.Value.AllWords2Search), HelpText = emptyStringValueWrapper, Title = emptyStringValueWrapper, Value = this.Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80 };
				var _txtAllWords2SearchAdvanced_nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search) { Name = this._txtAllWords2SearchAdvanced.Id };
				// Replaces the NodeId set by InitializeAllWords2SearchElement if that ran first;
				// whichever of the two methods runs last decides which element id the node points
				// to.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = _txtAllWords2SearchAdvanced_nodeIdentifier;
				_txtAllWords2SearchAdvanced_nodeIdentifier.Label = new StringValueWrapper("...all these words");
				MVCViewLabel _txtAllWords2SearchAdvanced_label = new MVCViewLabel("Translator.Core.LanguageManagement.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = _txtAllWords2SearchAdvanced_nodeIdentifier.Label };
				this._txtAllWords2SearchAdvanced.AssociatedLabel = _txtAllWords2SearchAdvanced_label;
				this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
			}
		}
		public virtual void InitializeNameElement()
		{
			if (this._txtName == null)
			{
				var emptyStringValueWrapper = new StringValueWrapper("");
				// Name and Code allow 100 characters, against 80 for the word searches.
				this._txtName = new MVCViewTextBox("Translator.Core.LanguageManagement.txtName") { Controller = this, Id = "txtName", Name = "txtName", ValueNode = (() => this.Model.SearchCriteria.Value.Name), HelpText = emptyStringValueWrapper, Title = emptyStringValueWrapper, Value = this.Model.SearchCriteria.Value.Name, MaxLength = 100 };
				var _txtName_nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name) { Name = this._txtName.Id };
				this.Model.SearchCriteria.Value.Name.NodeId = _txtName_nodeIdentifier;
				_txtName_nodeIdentifier.Label = new StringValueWrapper("Name");
				MVCViewLabel _txtName_label = new MVCViewLabel("Translator.Core.LanguageManagement.txtName") { Id = "NameLabel", Controller = this, Text = _txtName_nodeIdentifier.Label };
				this._txtName.AssociatedLabel = _txtName_label;
				this.ViewData["txtName"] = this._txtName;
			}
		}
		public virtual void InitializeCodeElement()
		{
			if (this._txtCode == null)
			{
				var emptyStringValueWrapper = new StringValueWrapper("");
				// Same text-box pattern as for Name, bound to the Code criterion.
				this._txtCode = new MVCViewTextBox("Translator.Core.LanguageManagement.txtCode") { Controller = this, Id = "txtCode", Name = "txtCode", ValueNode = (() => this.Model.SearchCriteria.Value.Code), HelpText = emptyStringValueWrapper, Title = emptyStringValueWrapper, Value = this.Model.SearchCriteria.Value.Code, MaxLength = 100 };
				var _txtCode_nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Code) { Name = this._txtCode.Id };
				this.Model.SearchCriteria.Value.Code.NodeId = _txtCode_nodeIdentifier;
				_txtCode_nodeIdentifier.Label = new StringValueWrapper("Code");
				MVCViewLabel _txtCode_label = new MVCViewLabel("Translator.Core.LanguageManagement.txtCode") { Id = "CodeLabel", Controller = this, Text = _txtCode_nodeIdentifier.Label };
				this._txtCode.AssociatedLabel = _txtCode_label;
				this.ViewData["txtCode"] = this._txtCode;
			}
		}
		public virtual void InitializeStateElement()
		{
			if (this._selState == null)
			{
				var emptyStringValueWrapper = new StringValueWrapper("");
				// Options come from Model.BaseStates. Each option's text is the enum name, and its
				// value is the integer cast, so an item equal to 2 posts "2". Its screen code is
				// "CommonLibrary.Common.BaseState." plus the name. An option is selected only when
				// the State criterion has a value equal to the item, so a null State leaves none
				// selected.
				this._selState = new MVCViewSelect("Translator.Core.LanguageManagement.selState") { Controller = this, Id = "selState", Name = "selState", ValueNode = (() => this.Model.SearchCriteria.Value.State), HelpText = emptyStringValueWrapper, Title = emptyStringValueWrapper, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(this.Model.BaseStates, (itemState => new MVCViewOption("CommonLibrary.Common.BaseState." + (itemState.Value.ToString())) { Text = new StringValueWrapper(itemState.Value.ToString()), Value = new StringValueWrapper(((int)itemState.Value).ToString()), Selected = (this.Model.SearchCriteria.Value.State.HasValue && this.Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)) })) };
				// Registers the screen-code prefix used by the option constructors above; AddIfNew
				// keeps it from being listed twice when several selects use it.
				this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
				var _selState_nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.State) { Name = this._selState.Id };
				// The State node is nullable, and it is still wired to an identifier whatever its
				// current value.
				this.Model.SearchCriteria.Value.State.NodeId = _selState_nodeIdentifier;
				_selState_nodeIdentifier.Label = new StringValueWrapper("State");
				MVCViewLabel _selState_label = new MVCViewLabel("Translator.Core.LanguageManagement.selState") { Id = "StateLabel", Controller = this, Text = _selState_nodeIdentifier.Label };
				this._selState.AssociatedLabel = _selState_label;
				// Stored under its own id, like the text boxes, so views can fetch it by
				// "selState".
				this.ViewData["selState"] = this._selState;
			}
		}
	}
}

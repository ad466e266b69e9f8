/*
 * Builds, on first use, the search-form controls of the group language management view: two text
 * boxes over the same all-words criterion, a code text box and a group-type drop-down. Each method
 * checks its backing field, creates the element and binds it to a node of
 * Model.SearchCriteria.Value. It does this twice: through a ValueNode delegate and through a Value
 * read at build time. It then makes a node identifier with a label, stores that identifier on the
 * model node, builds a label element sharing the label text, and publishes the control in ViewData
 * under its Id. Model and SearchCriteria must be set before any call, since every method
 * dereferences them. The two all-words methods write the same node's NodeId, so the one called
 * last decides which identifier the node keeps.
 */
#pragma warning disable 1591

using System.Collections.Generic;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	
	
	/// <summary>
	/// Controller GroupLanguageManagementControllerGenerated for the View GroupLanguageManagement
	/// </summary>
	public abstract partial class GroupLanguageManagementControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.GroupLanguageManagementModel>
	{
		
		/// <summary>
		/// Builds the basic all-words text box; unlike the advanced variant below, it also wires
		/// the Enter key to the go button.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			// The null check makes repeated calls no-ops, so the element and its ViewData entry
			// are built once per controller instance unless the field is cleared.
			if ((this._txtAllWords2Search == null))
			{
				// One empty-text wrapper is shared by HelpText and Title, so both start as the
				// same object.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _txtAllWords2SearchSpecialtxtAllWords2SearchWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox txtAllWords2SearchNotInitializedVariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Translator.Core.GroupLanguageManagement.txtAllWords2Search");
				txtAllWords2SearchNotInitializedVariable.Controller = this;
				txtAllWords2SearchNotInitializedVariable.Id = "txtAllWords2Search";
				txtAllWords2SearchNotInitializedVariable.Name = "txtAllWords2Search";
				// The delegate evaluates this.Model when invoked, so it follows a later
				// replacement of Model, whereas Value below is fixed to the node that exists at
				// build time.
				txtAllWords2SearchNotInitializedVariable.ValueNode = delegate() 
				{
					return this.Model.SearchCriteria.Value.AllWords2Search;
				};
				txtAllWords2SearchNotInitializedVariable.HelpText = _txtAllWords2SearchSpecialtxtAllWords2SearchWrapper1;
				txtAllWords2SearchNotInitializedVariable.Title = _txtAllWords2SearchSpecialtxtAllWords2SearchWrapper1;
				txtAllWords2SearchNotInitializedVariable.Value = this.Model.SearchCriteria.Value.AllWords2Search;
				// The box accepts at most 80 characters, the same limit as the advanced variant.
				txtAllWords2SearchNotInitializedVariable.MaxLength = new System.Nullable<int>(80);
				// The field is set before the label and ViewData steps, so if one of those throws,
				// a repeat call sees a non-null field and skips them.
				this._txtAllWords2Search = txtAllWords2SearchNotInitializedVariable;
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtAllWords2SearchNodeIdentifier = null;
				txtAllWords2SearchNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				txtAllWords2SearchNodeIdentifier.Name = "txtAllWords2Search";
				// The model node now points back at this identifier;
				// InitializeAllWords2SearchAdvancedElement replaces it if called afterwards.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchNodeIdentifier;
				txtAllWords2SearchNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel txtAllWords2Search_GeneratedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.GroupLanguageManagement.txtAllWords2Search");
				txtAllWords2Search_GeneratedLabel.Id = "AllWords2SearchLabel";
				txtAllWords2Search_GeneratedLabel.Controller = this;
				// The label element receives the identifier's own wrapper, so the node label and
				// the visible label text are one object.
				txtAllWords2Search_GeneratedLabel.Text = txtAllWords2SearchNodeIdentifier.Label;
				this._txtAllWords2Search.AssociatedLabel = txtAllWords2Search_GeneratedLabel;
				// The ViewData key equals the element Id, which is how the view finds the control.
				this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
				// Pressing Enter in the box fires a form trigger aimed at the id returned by
				// GetId("btnGoButton"); the button is referenced by that id string, not by an
				// element instance.
				this._txtAllWords2Search.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			}
		}
		
		/// <summary>
		/// Advanced counterpart of the all-words box: same model node, label text and 80-character
		/// limit, but its own Id, Name, label Id and ViewData key, and no Enter-key trigger.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			if ((this._txtAllWords2SearchAdvanced == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _txtAllWords2SearchAdvancedSpecialtxtAllWords2SearchAdvancedWrapper2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox txtAllWords2SearchAdvancedNotInitializedVariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Translator.Core.GroupLanguageManagement.txtAllWords2SearchAdvanced");
				txtAllWords2SearchAdvancedNotInitializedVariable.Controller = this;
				txtAllWords2SearchAdvancedNotInitializedVariable.Id = "txtAllWords2SearchAdvanced";
				txtAllWords2SearchAdvancedNotInitializedVariable.Name = "txtAllWords2SearchAdvanced";
				// Reads the same AllWords2Search node as the basic box, so both controls show and
				// feed one criterion.
				txtAllWords2SearchAdvancedNotInitializedVariable.ValueNode = delegate() 
				{
					return this.Model.SearchCriteria.Value.AllWords2Search;
				};
				txtAllWords2SearchAdvancedNotInitializedVariable.HelpText = _txtAllWords2SearchAdvancedSpecialtxtAllWords2SearchAdvancedWrapper2;
				txtAllWords2SearchAdvancedNotInitializedVariable.Title = _txtAllWords2SearchAdvancedSpecialtxtAllWords2SearchAdvancedWrapper2;
				txtAllWords2SearchAdvancedNotInitializedVariable.Value = this.Model.SearchCriteria.Value.AllWords2Search;
				txtAllWords2SearchAdvancedNotInitializedVariable.MaxLength = new System.Nullable<int>(80);
				this._txtAllWords2SearchAdvanced = txtAllWords2SearchAdvancedNotInitializedVariable;
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtAllWords2SearchAdvancedNodeIdentifier = null;
				txtAllWords2SearchAdvancedNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				txtAllWords2SearchAdvancedNodeIdentifier.Name = "txtAllWords2SearchAdvanced";
				// Overwrites any NodeId set by InitializeAllWords2SearchElement, because both
				// methods target the same node.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchAdvancedNodeIdentifier;
				txtAllWords2SearchAdvancedNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel txtAllWords2SearchAdvanced_GeneratedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.GroupLanguageManagement.txtAllWords2SearchAdvanced");
				txtAllWords2SearchAdvanced_GeneratedLabel.Id = "AllWords2SearchAdvancedLabel";
				txtAllWords2SearchAdvanced_GeneratedLabel.Controller = this;
				txtAllWords2SearchAdvanced_GeneratedLabel.Text = txtAllWords2SearchAdvancedNodeIdentifier.Label;
				this._txtAllWords2SearchAdvanced.AssociatedLabel = txtAllWords2SearchAdvanced_GeneratedLabel;
				this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
			}
		}
		
		/// <summary>
		/// Builds the code text box bound to the Code criterion, with the label "Code".
		/// </summary>
		public virtual void InitializeCodeElement()
		{
			if ((this._txtCode == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _txtCodeSpecialtxtCodeWrapper3 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox txtCodeNotInitializedVariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Translator.Core.GroupLanguageManagement.txtCode");
				txtCodeNotInitializedVariable.Controller = this;
				txtCodeNotInitializedVariable.Id = "txtCode";
				txtCodeNotInitializedVariable.Name = "txtCode";
				txtCodeNotInitializedVariable.ValueNode = delegate() 
				{
					return this.Model.SearchCriteria.Value.Code;
				};
				txtCodeNotInitializedVariable.HelpText = _txtCodeSpecialtxtCodeWrapper3;
				txtCodeNotInitializedVariable.Title = _txtCodeSpecialtxtCodeWrapper3;
				txtCodeNotInitializedVariable.Value = this.Model.SearchCriteria.Value.Code;
				// Codes are limited to 100 characters, wider than the 80 allowed for the all-words
				// boxes.
				txtCodeNotInitializedVariable.MaxLength = new System.Nullable<int>(100);
				this._txtCode = txtCodeNotInitializedVariable;
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtCodeNodeIdentifier = null;
				txtCodeNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Code);
				txtCodeNodeIdentifier.Name = "txtCode";
				this.Model.SearchCriteria.Value.Code.NodeId = txtCodeNodeIdentifier;
				txtCodeNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Code");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel txtCode_GeneratedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.GroupLanguageManagement.txtCode");
				txtCode_GeneratedLabel.Id = "CodeLabel";
				txtCode_GeneratedLabel.Controller = this;
				txtCode_GeneratedLabel.Text = txtCodeNodeIdentifier.Label;
				this._txtCode.AssociatedLabel = txtCode_GeneratedLabel;
				this.ViewData["txtCode"] = this._txtCode;
			}
		}
		
		/// <summary>
		/// Builds the group-type drop-down, whose options come from Model.SentenceGroupTypes and
		/// whose selection comes from the GroupType criterion.
		/// </summary>
		public virtual void InitializeGroupTypeElement()
		{
			if ((this._selGroupType == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _selGroupTypeSpecialselGroupTypeWrapper4 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect selGroupTypeNotInitializedVariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Translator.Core.GroupLanguageManagement.selGroupType");
				selGroupTypeNotInitializedVariable.Controller = this;
				selGroupTypeNotInitializedVariable.Id = "selGroupType";
				selGroupTypeNotInitializedVariable.Name = "selGroupType";
				selGroupTypeNotInitializedVariable.ValueNode = delegate() 
				{
					return this.Model.SearchCriteria.Value.GroupType;
				};
				selGroupTypeNotInitializedVariable.HelpText = _selGroupTypeSpecialselGroupTypeWrapper4;
				selGroupTypeNotInitializedVariable.Title = _selGroupTypeSpecialselGroupTypeWrapper4;
				// No extra drop-down script is requested, and the list opens downward.
				selGroupTypeNotInitializedVariable.LoadMSDropdownScript = false;
				selGroupTypeNotInitializedVariable.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.DOWN;
				// The creator maps each entry of Model.SentenceGroupTypes to one option. Its
				// resource key is "Translator.Core.SentenceGroupType." plus the enum name, its
				// text is the enum name and its submitted value is the enum's integer. For a
				// member whose integer is 3, Value is "3". An option is selected only when the
				// criterion has a value equal to the item's. An empty GroupType criterion leaves
				// every option unselected.
				selGroupTypeNotInitializedVariable.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupTypeValueNode, System.Nullable<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupTypeDataContract>>(this.Model.SentenceGroupTypes, (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionCreator<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupTypeValueNode>)((Fenlalio.Translator.Mvc.Core.Models.SentenceGroupTypeValueNode itemGroupType) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("Translator.Core.SentenceGroupType."+itemGroupType.Value.ToString()) {
						Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemGroupType.Value.ToString()), 
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemGroupType.Value.Value).ToString()), 
						Selected = (this.Model.SearchCriteria.Value.GroupType.HasValue && this.Model.SearchCriteria.Value.GroupType.Value.Equals(itemGroupType.Value))}));
				this._selGroupType = selGroupTypeNotInitializedVariable;
				// Registers the prefix used by the option keys above; AddIfNew keeps a repeat
				// registration from adding a duplicate.
				this.IncludedScreenCodes.AddIfNew("Translator.Core.SentenceGroupType");
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier selGroupTypeNodeIdentifier = null;
				selGroupTypeNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.GroupType);
				selGroupTypeNodeIdentifier.Name = "selGroupType";
				// Links the GroupType criterion node to this drop-down's identifier, matching what
				// the text-box methods do for their nodes.
				this.Model.SearchCriteria.Value.GroupType.NodeId = selGroupTypeNodeIdentifier;
				selGroupTypeNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("GroupType");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel selGroupType_GeneratedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.GroupLanguageManagement.selGroupType");
				selGroupType_GeneratedLabel.Id = "GroupTypeLabel";
				selGroupType_GeneratedLabel.Controller = this;
				selGroupType_GeneratedLabel.Text = selGroupTypeNodeIdentifier.Label;
				this._selGroupType.AssociatedLabel = selGroupType_GeneratedLabel;
				// Published under "selGroupType", the same string used for the element's Id and
				// Name.
				this.ViewData["selGroupType"] = this._selGroupType;
			}
		}
	}
}

#pragma warning restore 1591

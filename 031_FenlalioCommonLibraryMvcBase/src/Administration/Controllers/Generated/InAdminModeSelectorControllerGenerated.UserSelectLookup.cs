/*
 * Builds the user-select lookup for the admin-mode selector form. It pairs a visible text box
 * bound to the model's SelectedUserName with a hidden field bound to SelectedUserCode, and adds a
 * button that opens a modal. InitializeUserSelectElement creates the lookup wrapper first and then
 * calls the hidden, text and button initializers, whose elements take that lookup as their
 * ParentElement. Every initializer builds its element only when its backing field is still null,
 * so repeated calls reuse what exists. The lookup's autocomplete rows come from Model.Users, and
 * choosing a row sends the hidden key and the text to a select action.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using Newtonsoft.Json;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.Generated
{
    public abstract partial class InAdminModeSelectorControllerGenerated : AlneDexMVCControllerBase<InAdminModeSelectorModel>
    {
        #region View Elements initialize functions
        public virtual void InitializeUserSelectElement()
        {
    
   // Later calls skip this whole block, so an existing lookup keeps the Value and HiddenValue read
   // from the model when it was first built.
   if(this._lkpUserSelect == null) {
       this._lkpUserSelect = new MVCViewLookup(null) {Controller = this, Id = "lkpUserSelect", ValueNode = () => this.Model.SelectedUserName, ParentElement = this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell2, Value = this.Model.SelectedUserName, HiddenValue = this.Model.SelectedUserCode, RemoveInputText = true};
   
    this._lkpUserSelect.AssociatedLabel = this._lblUserSelectLabel;
   
       // The child initializers run after _lkpUserSelect is assigned, so their ParentElement
       // points at this lookup. A child that already exists keeps whatever parent it was given
       // when it was built.
       this.InitializeUserSelectHiddenElement();
       this._lkpUserSelect.HiddenField = this._hdnUserSelectHidden;
       this._lkpUserSelect.HiddenField.Controller = this;
   
       this.InitializeUserSelectTextElement();
       this._lkpUserSelect.TextField = this._txtUserSelectText;
       this._lkpUserSelect.TextField.Controller = this;
   
       this.InitializeUserSelectButtonElement();
       this._lkpUserSelect.OpenViewButton = this._btnUserSelectButton;
       this._lkpUserSelect.OpenViewButton.Controller = this;
   
    // The AutoComplete object is not created here, so it is expected to already exist on the
    // lookup.
    this._lkpUserSelect.AutoComplete.Controller = this;
   
   // The bind trigger sends an ajax GET to UserSelectLookUpAutoComplete with the text box content,
   // URI-encoded, as "name", and blocks the form while it runs.
   this._lkpUserSelect.BindTrigger = new MVCViewElementCallActionTrigger {AreaName = AREA_NAME, ControllerName = "InAdminModeSelector", ActionName = "UserSelectLookUpAutoComplete", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument {Name = "name", Value = new MVCViewFormElementArgumentValue {Element = () => this._txtUserSelectText, AddEncodeUri = true}})};
   // On selection, the hidden field supplies "key" and the text box supplies "value" to
   // UserSelectLookUpSelect.
   this._lkpUserSelect.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger {AreaName = AREA_NAME, ControllerName = "InAdminModeSelector", ActionName = "UserSelectLookUpSelect", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument {Name = "key", Value = new MVCViewFormElementArgumentValue {Element = () => this._hdnUserSelectHidden, AddEncodeUri = true}}, new MVCViewArgument {Name = "value", Value = new MVCViewFormElementArgumentValue {Element = () => this._txtUserSelectText, AddEncodeUri = true}})});
   this._lkpUserSelect.DisplayButton = true;
   // Each item yields one row holding one column, and the column carries the item's key as
   // HiddenValue and its text as TextValue. For example, a pair with key "42" and value "Admin"
   // gives a row with HiddenValue 42 and TextValue Admin, and the displayed element is built for
   // that row index.
   var itemTemplate = new MVCViewAutoCompleteRowCreator<StringValuePairModelValueNode>((rowIdxItemTemplate, item) => {
       var row = new MVCViewAutoCompleteRow(this._lkpUserSelect.AutoComplete, rowIdxItemTemplate);
       var column = new MVCViewAutoCompleteColumn(row);
       column.DataKeyValues.Add("HiddenValue", item.Value.Key);
       column.DataKeyValues.Add("TextValue", item.Value.Value);
       row.Columns.Add(column);
       var element = this.InitializeUserSelectItemTemplateItemNameElement(row, item, rowIdxItemTemplate);
       column.Elements.Add(element);
       return row;});
   this._lkpUserSelect.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<StringValuePairModelValueNode, StringValuePairModel>(this.Model.Users, itemTemplate);
   // This runs after InitializeUserSelectTextElement, so it replaces the NodeId that method set
   // with one that also has a label and a sentence code. It only happens when the node is non-null
   // and enabled.
   if (!ReferenceEquals(this.Model.SelectedUserName, null) && this.Model.SelectedUserName.IsEnabled)
    { 
     var identifier = new MVCViewElementNodeIdentifier(this.Model.SelectedUserName) {Name = "txtUserSelectText", Label = new StringValueWrapper("User"), SentenceCode = new StringValueWrapper("CommonLibrary.Administration.InAdminModeSelector.lblUserSelectLabel")};
     this.Model.SelectedUserName.NodeId = identifier;
    }
   }
        }

        public virtual void InitializeUserSelectHiddenElement()
        {
    
   if(this._hdnUserSelectHidden == null) {
       // ParentElement is read at this moment, so it is null if this method runs before the lookup
       // is created.
       this._hdnUserSelectHidden = new MVCViewHidden(null) {Controller = this, Id = "hdnUserSelectHidden", Name = "hdnUserSelectHidden", ValueNode = () => this.Model.SelectedUserCode, ParentElement = this._lkpUserSelect, Value = this.Model.SelectedUserCode};
   if (!ReferenceEquals(this.Model.SelectedUserCode, null) && this.Model.SelectedUserCode.IsEnabled)
    { 
     // The identifier for the code node reuses the text box name and the "User" label, not the
     // hidden field's own name.
     var identifier = new MVCViewElementNodeIdentifier(this.Model.SelectedUserCode) {Label = new StringValueWrapper("User"), Name = "txtUserSelectText"};
     this.Model.SelectedUserCode.NodeId = identifier;
    }
   }
        }

        public virtual void InitializeUserSelectTextElement()
        {
    // A single empty wrapper instance is shared as both HelpText and Title.
    var helpTitleValue = new StringValueWrapper("");
   
   if(this._txtUserSelectText == null) {
       this._txtUserSelectText = new MVCViewTextBox("CommonLibrary.Administration.InAdminModeSelector.txtUserSelectText") {Controller = this, Id = "txtUserSelectText", Name = "txtUserSelectText", ValueNode = () => this.Model.SelectedUserName, ParentElement = this._lkpUserSelect, HelpText = helpTitleValue, Title = helpTitleValue, Value = this.Model.SelectedUserName};
   if (!ReferenceEquals(this.Model.SelectedUserName, null) && this.Model.SelectedUserName.IsEnabled)
    { 
     // When the node is enabled, InitializeUserSelectElement later overwrites this identifier.
     var identifier = new MVCViewElementNodeIdentifier(this.Model.SelectedUserName) {Name = "txtUserSelectText"};
     this.Model.SelectedUserName.NodeId = identifier;
    }
   }
        }

        public virtual void InitializeUserSelectButtonElement()
        {
    
   if(this._btnUserSelectButton == null) {
       this._btnUserSelectButton = new MVCViewButton(null) {Controller = this, Id = "btnUserSelectButton", ParentElement = this._lkpUserSelect};
   // Only when the button text is a format wrapper is each format value stored as a pair with an
   // empty key, with missing values becoming empty strings. The list is then serialized into the
   // data-sentencevalues attribute.
   if(this._btnUserSelectButton.Text is StringFormatValueWrapper) {
    var sentenceFormatsArray = new List<Object>();   
    var sentenceFormat = (StringFormatValueWrapper)this._btnUserSelectButton.Text;
    foreach(var sentenceFormatValue in sentenceFormat.Values) {
     sentenceFormatsArray.Add(new KeyValuePair<String, String>(String.Empty, sentenceFormatValue.HasValue ? sentenceFormatValue.Value : String.Empty));}
    this._btnUserSelectButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatsArray);}
   // The click trigger sits inside the null check, so it is added once. It opens the
   // SelectUserAdminModeSupport Index view in the UserSelectModal dialog, where Esc does not close
   // it.
   this._btnUserSelectButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger {ModalDialogId = "UserSelectModal", ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "SelectUserAdminModeSupport", ActionName = "Index"});
   }
        }

        #endregion
    }
}

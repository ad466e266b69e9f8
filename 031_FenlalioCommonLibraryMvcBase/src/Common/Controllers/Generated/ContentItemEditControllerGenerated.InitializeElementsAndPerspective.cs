/*
 * Builds three toolbar elements for the content item edit form: a "Save as New" button, a "Close"
 * button and a "Cancel" link. Each builder creates its element only while its backing field is
 * still null, stores it there, and attaches click triggers. InitializeElements runs the base
 * initialization, then the main form, then an after-hook, and finally applies the model's selected
 * culture. Three lookup methods map the model's current perspective (Create, Update or Copy) and a
 * text key to a label, a help text or a tooltip, and return null when the key or perspective does
 * not match.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    /// <summary>
    /// Represents a generated Controller inherited class
    /// </summary>
    public abstract partial class ContentItemEditControllerGenerated : AlneDexMVCControllerBase<ContentItemEditModel>
    {
        /// <summary>
        /// Represents the element initialization for frmMainForm_tblContentTableContentItemDefinition_trRow3_tdCell1_tbToolBarPlaceholder_btnSaveAsNew
        /// </summary>
        public virtual void InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderSaveAsNewElement()
        {
            // We need to store these elements to be used with the "OnElementCreated" and "OnElementReady" methods later on
            if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew == null)
            {
				
				// Create the element string value
				StringValueWrapper labelTFT79310 = new StringValueWrapper("Save as New");
                // Visibility is a delegate, so CurrentPerspective is read each time the wrapper is
                // evaluated, not when the button is built; the button is hidden only while the
                // perspective is Create. ParentElement copies the placeholder field's current
                // value, so the placeholder has to be initialized before this method for the
                // button to get a parent. One wrapper serves as both Text and HelpText.
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew = new MVCViewButton("CommonLibrary.Common.ContentItemEdit.btnSaveAsNew")
				{
					Controller = this, 
					Id = "frmMainForm_tblContentTableContentItemDefinition_trRow3_tdCell1_tbToolBarPlaceholder_btnSaveAsNew", 
					CssClass = "btn btn-secondary btn-sm", 
					IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CurrentPerspective.Equals(ContentItemEditPerspectiveEnum.Create)), 
					ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder, HelpText = labelTFT79310, Text = labelTFT79310
				};
				
				// Assemble and store the collection information in a HTML attribute
				if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew.Text is StringFormatValueWrapper)
				{
					// This block runs only when Text is a StringFormatValueWrapper; it collects
					// one entry per format value, in the wrapper's order.
					List<object> dataStorage = new List<object>();
					StringFormatValueWrapper wrapper = this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew.Text as StringFormatValueWrapper;
					// An entry's value is the cast string when HasValue is true, otherwise an
					// empty string, and its code is always empty. For example, values (missing,
					// "Intro") give [{code:"",value:""},{code:"",value:"Intro"}].
					foreach (var value in wrapper.Values)
						dataStorage.Add(new { code = string.Empty, value = (value.HasValue ? (string) value.Value : string.Empty) });
				    
					// The list is serialized into the data-sentencevalues HTML attribute, so the
					// format arguments travel with the rendered element.
					this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataStorage);
				}

				// Trigger hooks for element
				this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "cleanUnsafeContent", InsertThisLiteralAsFirstArgument = false, Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "rtxaHTMLCode" } } }) });
				// The click triggers run in the order they are added: cleanUnsafeContent on
				// "rtxaHTMLCode" first, then an Ajax postback to this controller's SaveAsNew
				// action that blocks the form, then dirtyUnsafeContent. Moving this postback ahead
				// of the clean call would post the field before that script has run on it.
				this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SaveAsNew", UseAjax = true, BlockForm = true });
				// This must stay after the postback trigger. Both script calls pass the literal
				// "rtxaHTMLCode", so renaming that element means changing both arguments.
				this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "dirtyUnsafeContent", InsertThisLiteralAsFirstArgument = false, Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "rtxaHTMLCode" } } }) });


				// Retrieve service actions configurations
                this.GetServiceActionConfiguration(new string[] { "ContentItemEdit.SaveAsNew" }, this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew);
            }
        }
        /// <summary>
        /// Represents the element initialization for frmMainForm_tblContentTableContentItemDefinition_trRow3_tdCell1_tbToolBarPlaceholder_btnClosePopUp
        /// </summary>
        public virtual void InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderClosePopUpElement()
        {
            // We need to store these elements to be used with the "OnElementCreated" and "OnElementReady" methods later on
            if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp == null)
            {
				
				// Create the element string value
				StringValueWrapper labelTFT92907 = new StringValueWrapper("Close");
                // The Close button has no CssClass and no postback. Its click only calls the
                // CloseModalSupportView script. Visibility is re-evaluated on each read and is
                // true when the model's popup flag is true or the controller reports itself as a
                // support controller. The flag is unwrapped through two Value properties, so both
                // levels have to be populated when it is read.
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("CommonLibrary.Common.ContentItemEdit.frmMainForm_tblContentTableContentItemDefinition_trRow1_tdCell1_tbToolBar_btnClosePopUp")
				{
					Controller = this, 
					Id = "frmMainForm_tblContentTableContentItemDefinition_trRow3_tdCell1_tbToolBarPlaceholder_btnClosePopUp", 
					IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController)), 
					ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder, HelpText = labelTFT92907, Text = labelTFT92907
				};
				
				// Assemble and store the collection information in a HTML attribute
				if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					// This is the same sentence-value packing as for the Save as New button, and
					// it also runs only when Text is a StringFormatValueWrapper.
					List<object> dataStorage = new List<object>();
					StringFormatValueWrapper wrapper = this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
						dataStorage.Add(new { code = string.Empty, value = (value.HasValue ? (string) value.Value : string.Empty) });
				    
					this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataStorage);
				}

				// Trigger hooks for element
				this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
            }
        }
        /// <summary>
        /// Represents the element initialization for frmMainForm_tblContentTableContentItemDefinition_trRow3_tdCell1_tbToolBarPlaceholder_lnkBack
        /// </summary>
        public virtual void InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderBackElement()
        {
            // We need to store these elements to be used with the "OnElementCreated" and "OnElementReady" methods later on
            if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderLnkBack == null)
            {
                // The Cancel link gets a plain "Cancel" text and no HelpText. Its OpenInNewWindow
                // delegate always returns false, so the link opens in the same window.
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderLnkBack = new MVCViewLink("CommonLibrary.Common.ContentItemEdit.nullCancel")
				{
					Controller = this, 
					Id = "frmMainForm_tblContentTableContentItemDefinition_trRow3_tdCell1_tbToolBarPlaceholder_lnkBack", 
					CssClass = "LinkBack", 
					ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder, Text = new StringValueWrapper("Cancel"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
				};

				// Assemble and store the collection information in a HTML attribute
				if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper)
				{
					// This is the same sentence-value packing as for the buttons, written to the
					// link's data-sentencevalues attribute.
					List<object> dataStorage = new List<object>();
					StringFormatValueWrapper wrapper = this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
						dataStorage.Add(new { code = string.Empty, value = (value.HasValue ? (string) value.Value : string.Empty) });
				    
					this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataStorage);
				}

				// Trigger hooks for element
				this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => this.Model.PreviousContextUrl });
            }
    	}
        /// <summary>
        /// The order of these calls matters: inherited elements first, then this form's element
        /// tree, then the hook, and the culture update last so it sees the fully built model.
        /// </summary>
        public override void InitializeElements()
        {
			// The base initialization runs before anything here, so elements it sets up already
			// exist when the main form is built.
			base.InitializeElements();
			
            // The main form is built before the after-hook so that the hook can reach the stored
            // element fields.
            this.InitializeMainFormElement();
			
            // This is the extension point that runs once the elements are in place and before the
            // culture is applied.
            this.OnAfterInitializeElements();
		
			// Apply the desired multi-language culture
			this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
        }
		
        /// <summary>
        /// Returns the default text for a perspective and key, and when an element is passed it
        /// also sets that element's sentence code. The code is built from the perspective and key,
        /// for example Update plus "SaveButton" gives the text "Update" and the code
        /// "...Update_SaveButton". Keys are compared with string equality, so they are
        /// case-sensitive. An unknown key returns null and leaves the element untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
			IValueWrapper<string> placeholderValue = null;
            // Only Create, Update and Copy have cases. Any other perspective value skips the
            // switch and returns null.
            switch (this.Model.CurrentPerspective)
            {
				case ContentItemEditPerspectiveEnum.Create:
					if (key == "PageTitle")
					{
						placeholderValue = new StringValueWrapper("Create New Content Item");
						// The null check lets callers ask for the text alone, without an element
						// to tag with a sentence code.
						if (element != null) { element.SetSentenceCode("CommonLibrary.Common.ContentItemEdit.Create_PageTitle"); }
					}
					else if (key == "SaveButton")
					{
						placeholderValue = new StringValueWrapper("Create");
						if (element != null) { element.SetSentenceCode("CommonLibrary.Common.ContentItemEdit.Create_SaveButton"); }
					}
					else if (key == "SaveAndBack")
					{
						placeholderValue = new StringValueWrapper("Create and Back");
						if (element != null) { element.SetSentenceCode("CommonLibrary.Common.ContentItemEdit.Create_SaveAndBack"); }
					}
					else if (key == "SaveConfirmation")
					{
						placeholderValue = new StringValueWrapper("You are about to create a new Content Item. Do you confirm?");
						if (element != null) { element.SetSentenceCode("CommonLibrary.Common.ContentItemEdit.Create_SaveConfirmation"); }
					}
					// Without this break, C# would reject the fall-through into the Update case.
					break;
				case ContentItemEditPerspectiveEnum.Update:
					if (key == "PageTitle")
					{
						placeholderValue = new StringValueWrapper("Edit a Content Item");
						if (element != null) { element.SetSentenceCode("CommonLibrary.Common.ContentItemEdit.Update_PageTitle"); }
					}
					else if (key == "SaveButton")
					{
						// In Update the save button reads "Update", while Create uses "Create" and
						// Copy uses "Save".
						placeholderValue = new StringValueWrapper("Update");
						if (element != null) { element.SetSentenceCode("CommonLibrary.Common.ContentItemEdit.Update_SaveButton"); }
					}
					else if (key == "SaveAndBack")
					{
						placeholderValue = new StringValueWrapper("Update and Back");
						if (element != null) { element.SetSentenceCode("CommonLibrary.Common.ContentItemEdit.Update_SaveAndBack"); }
					}
					else if (key == "SaveConfirmation")
					{
						// The confirmation wording differs by perspective: Update warns about
						// changing existing data, while Create and Copy warn about creating a new
						// item.
						placeholderValue = new StringValueWrapper("You are about to change the Content Item data information. Do you confirm?");
						if (element != null) { element.SetSentenceCode("CommonLibrary.Common.ContentItemEdit.Update_SaveConfirmation"); }
					}
					break;
				case ContentItemEditPerspectiveEnum.Copy:
					if (key == "PageTitle")
					{
						placeholderValue = new StringValueWrapper("Copy a Content Item");
						if (element != null) { element.SetSentenceCode("CommonLibrary.Common.ContentItemEdit.Copy_PageTitle"); }
					}
					else if (key == "SaveButton")
					{
						placeholderValue = new StringValueWrapper("Save");
						if (element != null) { element.SetSentenceCode("CommonLibrary.Common.ContentItemEdit.Copy_SaveButton"); }
					}
					else if (key == "SaveAndBack")
					{
						// In Copy the "SaveAndBack" key yields the text "Create", even though its
						// sentence code is Copy_SaveAndBack.
						placeholderValue = new StringValueWrapper("Create");
						if (element != null) { element.SetSentenceCode("CommonLibrary.Common.ContentItemEdit.Copy_SaveAndBack"); }
					}
					else if (key == "SaveConfirmation")
					{
						// This is the confirmation text for the Copy perspective, under its own
						// sentence code Copy_SaveConfirmation.
						placeholderValue = new StringValueWrapper("You are about to create a new Content Item Do you confirm?");
						if (element != null) { element.SetSentenceCode("CommonLibrary.Common.ContentItemEdit.Copy_SaveConfirmation"); }
					}
					break;
			}
			// The result is null when no case or key matched, so callers have to handle a missing
			// value.
			return placeholderValue;
         }
		
        /// <summary>
        /// Every recognized key gives an empty-string wrapper in all three perspectives, while an
        /// unrecognized key or perspective gives null. Callers can therefore tell "no help text"
        /// apart from "unknown key".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
			IValueWrapper<string> helpTextValue = null;
            // The switch follows the same perspective selection as the label lookup, but it sets
            // no sentence codes because it takes no element.
            switch (this.Model.CurrentPerspective)
            {
				case ContentItemEditPerspectiveEnum.Create:
					if (key == "PageTitle") { helpTextValue = new StringValueWrapper(String.Empty); }
					else if (key == "SaveButton") { helpTextValue = new StringValueWrapper(String.Empty); }
					else if (key == "SaveAndBack") { helpTextValue = new StringValueWrapper(String.Empty); }
					else if (key == "SaveConfirmation") { helpTextValue = new StringValueWrapper(String.Empty); }
					break;
				case ContentItemEditPerspectiveEnum.Update:
					if (key == "PageTitle") { helpTextValue = new StringValueWrapper(String.Empty); }
					else if (key == "SaveButton") { helpTextValue = new StringValueWrapper(String.Empty); }
					else if (key == "SaveAndBack") { helpTextValue = new StringValueWrapper(String.Empty); }
					else if (key == "SaveConfirmation") { helpTextValue = new StringValueWrapper(String.Empty); }
					break;
				case ContentItemEditPerspectiveEnum.Copy:
					if (key == "PageTitle") { helpTextValue = new StringValueWrapper(String.Empty); }
					else if (key == "SaveButton") { helpTextValue = new StringValueWrapper(String.Empty); }
					else if (key == "SaveAndBack") { helpTextValue = new StringValueWrapper(String.Empty); }
					else if (key == "SaveConfirmation") { helpTextValue = new StringValueWrapper(String.Empty); }
					break;
			}
			// The result is null only when the key or perspective did not match.
			return helpTextValue;
         }
		
        /// <summary>
        /// This has the same shape as the help-text lookup: an empty wrapper for any of the four
        /// known keys in Create, Update or Copy, and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
			IValueWrapper<string> toolTipValue = null;
            // Perspectives other than the three listed fall through the switch and leave the
            // tooltip null.
            switch (this.Model.CurrentPerspective)
            {
				case ContentItemEditPerspectiveEnum.Create:
					if (key == "PageTitle") { toolTipValue = new StringValueWrapper(String.Empty); }
					else if (key == "SaveButton") { toolTipValue = new StringValueWrapper(String.Empty); }
					else if (key == "SaveAndBack") { toolTipValue = new StringValueWrapper(String.Empty); }
					else if (key == "SaveConfirmation") { toolTipValue = new StringValueWrapper(String.Empty); }
					break;
				case ContentItemEditPerspectiveEnum.Update:
					if (key == "PageTitle") { toolTipValue = new StringValueWrapper(String.Empty); }
					else if (key == "SaveButton") { toolTipValue = new StringValueWrapper(String.Empty); }
					else if (key == "SaveAndBack") { toolTipValue = new StringValueWrapper(String.Empty); }
					else if (key == "SaveConfirmation") { toolTipValue = new StringValueWrapper(String.Empty); }
					break;
				case ContentItemEditPerspectiveEnum.Copy:
					if (key == "PageTitle") { toolTipValue = new StringValueWrapper(String.Empty); }
					else if (key == "SaveButton") { toolTipValue = new StringValueWrapper(String.Empty); }
					else if (key == "SaveAndBack") { toolTipValue = new StringValueWrapper(String.Empty); }
					else if (key == "SaveConfirmation") { toolTipValue = new StringValueWrapper(String.Empty); }
					break;
			}
			// Returning null here signals an unknown key, which is different from the empty
			// tooltip returned for known keys.
			return toolTipValue;
         }
}
}

/*
 * Builds the toolbar shown at the top of the content item edit form. It places a Cancel link on
 * the left, and Save, Save-and-return, Save-as-new and Close buttons on the right. Each
 * initializer builds its element only while the matching protected field is null, stores it there,
 * and reuses it on later calls. The toolbar initializer stores itself first, then calls the child
 * initializers, so each child can pick up the toolbar as its parent; it then adds the children and
 * passes the toolbar to OnPageToolBarInitialize. The three save buttons share one click sequence:
 * call cleanUnsafeContent on rtxaHTMLCode, post via Ajax to an action, then call
 * dirtyUnsafeContent on it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	public abstract partial class ContentItemEditControllerGenerated : AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemEditModel>
	{
		/// <summary>
		/// Parent cell of the toolbar; it is only read here, so if it is still null when the
		/// toolbar is built, the toolbar's ParentElement is null.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1;
		/// <summary>
		/// Every toolbar button and the back link read this field as their ParentElement when they
		/// are constructed. If a child initializer runs before the toolbar exists, that child keeps
		/// a null parent, and its null guard stops it from ever being rebuilt.
		/// </summary>
		protected  MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar;
		/// <summary>
		/// Cached toolbar children: each is set by its own initializer and then added by reference
		/// to the toolbar's left or right collection.
		/// </summary>
		protected MVCViewButton _btnSave;
		protected MVCViewButton _btnUpdateAndBack;
		protected MVCViewButton _btnSaveAsNew;
		protected MVCViewButton _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnClosePopUp;

		protected MVCViewLink _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarLnkBack;

		#region ReleaseName
		/// <summary>
		/// The same release name is also given to the toolbar widget when it is built.
		/// </summary>
		public override string ReleaseName 
		{
		    get { return "CommonLibrary"; }
		}
		#endregion //ReleaseName
	
		#region AreaName
		#endregion //AreaName
		#region ControllerName
		/// <summary>
		/// The three save postback triggers take their ControllerName from this property, so
		/// changing it changes where all of them post.
		/// </summary>
		public override string ControllerName
		{
		    get { return "ContentItemEdit"; }
		}
		#endregion //ControllerName

		#region InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarElement

		/// <summary>
		/// Initializes the tool bar element displayed at the top of the form providing access to all page commands.
		/// </summary>  
	    public virtual void InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarElement()
	    {
			// Determines whether the tool bar element identifier has been declared.
			if (this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar == null)
	        {
	            // Selected is a lambda, so GetToolBarSelectedItem runs each time the selection is
	            // read, with Save as the fallback default. TranslatedTextFunction ignores the
	            // folder name and wraps the label unchanged.
	            var element = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty) 
				{ 	  
					Controller = this,  
					Id = "frmMainForm_tblContentTableContentItemDefinition_trRow1_tdCell1_tbToolBar", 
					ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1, 
					DefaultSelected = ToolBarEnum.Save, Selected = () => GetToolBarSelectedItem(), ReleaseName = "CommonLibrary", 
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};

				// Update _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar with generated value.
				this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar = element;
                                // Update LeftElements with generated value.
                element.LeftElements = new MVCViewElementCollection();
	            
                // The back link must be initialized before the next line adds the field; reversing
                // the two steps would add null to LeftElements.
                this.InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarBackElement();
                element.LeftElements.Add(_frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarLnkBack);
                // Inline script that hides the back link when the browser history holds only the
                // current page. The jQuery selector repeats the back link's Id literally, so
                // renaming that Id without updating this string leaves the link visible with
                // nothing to go back to.
                element.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#frmMainForm_tblContentTableContentItemDefinition_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>" });
                // Update RightElements with generated value.
                element.RightElements = new MVCViewElementCollection();
	            
                // The right-hand buttons are initialized and added in this order: Save,
                // Save-and-return, Save-as-new, Close. Each add reads the field that the
                // initializer just before it filled.
                this.InitializeSaveElement();
                element.RightElements.Add(_btnSave);

                this.InitializeUpdateAndBackElement();
                element.RightElements.Add(_btnUpdateAndBack);

                this.InitializeSaveAsNewElement();
                element.RightElements.Add(_btnSaveAsNew);

                this.InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarClosePopUpElement();
                element.RightElements.Add(_frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnClosePopUp);

			// Call OnPageToolBarInitialize in order to offer extensibility.
			this.OnPageToolBarInitialize(element);
	        }     

	        
	    }
		#endregion // InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarElement

		#region InitializeSaveElement

		/// <summary>
		/// Initializes the element displayed top bar of the page. On click, data is saved and page refreshed.
		/// </summary>  
	    public virtual void InitializeSaveElement()
	    {
			// Determines whether the element identifier has been declared.
			if (this._btnSave == null)
	        {
	            // Text, help text and tooltip all come from the perspective placeholder key
	            // "SaveButton". The help text and tooltip are resolved in the initializer, and the
	            // text is set right after the field is stored.
	            var element = new MVCViewButton(string.Empty) 
				{ 	  
					Controller = this,  
					Id = "btnSave", 
					CssClass = "btn btn-secondary btn-sm", 
					ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar, 
					HelpText = this.InitializePerspectivePlaceholderHelpText("SaveButton"), 
					Title = this.InitializePerspectivePlaceholderToolTip("SaveButton")
				};

				// Update _btnSave with generated value.
				this._btnSave = element;
                // Update Text with generated value.
                element.Text = this.InitializePerspectivePlaceholderValue("SaveButton", element);
                this.InitializePerspectivePlaceholderValue("SaveButton", element);
                
                // The click triggers run in the order added. First the HTML editor content in
                // rtxaHTMLCode is cleaned, then the form is posted to Save, then the content is
                // restored with dirtyUnsafeContent. If the clean step were moved after the
                // postback, the raw editor content would be submitted.
                element.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                   {
                       MethodName = "cleanUnsafeContent",
                       InsertThisLiteralAsFirstArgument = false,
                       Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = @"rtxaHTMLCode"
                            }
                        })
                    });

                // BypassFormSubmit is false, so the form fields are posted to the Save action.
                // UseAjax keeps the page in place, and BlockForm blocks the form during the
                // request.
                element.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName =  this.AreaName , ControllerName =  this.ControllerName , BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
                element.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                   {
                       MethodName = "dirtyUnsafeContent",
                       InsertThisLiteralAsFirstArgument = false,
                       Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = @"rtxaHTMLCode"
                            }
                        })
                    });
						

				// Once all three click triggers are attached, the button and the single action key
				// "ContentItemEdit.Save" are passed to GetServiceActionConfiguration.
				this.GetServiceActionConfiguration(new List<string>(){   "ContentItemEdit.Save"   }, element);
	            
				
	        }     

	        
	    }
		#endregion // InitializeSaveElement
		#region InitializeUpdateAndBackElement

		/// <summary>
		/// Initializes the element to update data and return the user to the main page.
		/// </summary>  
	    public virtual void InitializeUpdateAndBackElement()
	    {
			// Determines whether the element identifier has been declared.
			if (this._btnUpdateAndBack == null)
	        {
	            // The Id, the placeholder key and the action name all differ here:
	            // btnUpdateAndBack, "SaveAndBack" and "SaveAndReturn". Searching for any one of
	            // them finds only part of this button.
	            var element = new MVCViewButton(string.Empty) 
				{ 	  
					Controller = this,  
					Id = "btnUpdateAndBack", 
					CssClass = "btn btn-secondary btn-sm", 
					ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar, 
					HelpText = this.InitializePerspectivePlaceholderHelpText("SaveAndBack"), 
					Title = this.InitializePerspectivePlaceholderToolTip("SaveAndBack")
				};

				// Update _btnUpdateAndBack with generated value.
				this._btnUpdateAndBack = element;
                // Update Text with generated value.
                element.Text = this.InitializePerspectivePlaceholderValue("SaveAndBack", element);
                this.InitializePerspectivePlaceholderValue("SaveAndBack", element);
                
                // Same three-step order as Save: the editor content is cleaned before the post and
                // restored afterwards.
                element.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                   {
                       MethodName = "cleanUnsafeContent",
                       InsertThisLiteralAsFirstArgument = false,
                       Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = @"rtxaHTMLCode"
                            }
                        })
                    });

                // Posts the form via Ajax to SaveAndReturn, with the same flags as the Save
                // button.
                element.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName =  this.AreaName , ControllerName =  this.ControllerName , BypassFormSubmit = false, ActionName = "SaveAndReturn", UseAjax = true, BlockForm = true });
                element.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                   {
                       MethodName = "dirtyUnsafeContent",
                       InsertThisLiteralAsFirstArgument = false,
                       Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = @"rtxaHTMLCode"
                            }
                        })
                    });
						

				// The action key passed here matches the SaveAndReturn action this button posts
				// to.
				this.GetServiceActionConfiguration(new List<string>(){   "ContentItemEdit.SaveAndReturn"   }, element);
	            
				
	        }     

	        
	    }
		#endregion // InitializeUpdateAndBackElement
		#region InitializeSaveAsNewElement

		/// <summary>
		/// Initializes the elements to save the data as a new item.
		/// </summary>  
	    public virtual void InitializeSaveAsNewElement()
	    {
	        // The one wrapper instance supplies the help text, title and text. It is created
	        // before the null check, so every call allocates one, even when the button already
	        // exists.
	        StringValueWrapper sentenceSource = 
	            new StringValueWrapper("Save as New");

	        // Determines whether the element identifier has been declared.
			if (this._btnSaveAsNew == null)
	        {
	            // Unlike Save, this button gets a fixed resource key and literal text instead of
	            // perspective placeholders. Object.Equals also handles a null CurrentPerspective:
	            // null does not equal Create, so the button stays visible.
	            var element = new MVCViewButton("CommonLibrary.Common.ContentItemEdit.btnSaveAsNew") 
				{ 	  
					Controller = this,  
					Id = "btnSaveAsNew", 
					CssClass = "btn btn-secondary btn-sm", 
					IsVisible = new DelegateValueWrapper<bool?>(() => !Object.Equals(this.Model.CurrentPerspective, Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemEditPerspectiveEnum.Create)), 
					ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar, 
					HelpText = sentenceSource, 
					Title = sentenceSource, 
					Text = sentenceSource
				};

				// Update _btnSaveAsNew with generated value.
				this._btnSaveAsNew = element;
                                // The data-sentencevalues attribute is written only when Text is a
                                // StringFormatValueWrapper. Each value becomes an entry holding an
                                // empty ToSelector and the value's text, or an empty string when
                                // the value has none. Example: values "a" and none serialize as
                                // two entries, with Text "a" and Text "".
                                if (element.Text is StringFormatValueWrapper sfvw)
                {
                    var attributes = new List<object>();

                    sfvw.Values.ForEach(x => attributes.Add(new { ToSelector = string.Empty, Text = x.HasValue ? x.Value : string.Empty}));
                    element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
                }
            
                // Same order as the Save button: clean rtxaHTMLCode, post to SaveAsNew, then
                // restore. The SaveAndReturn button follows the same order.
                element.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                   {
                       MethodName = "cleanUnsafeContent",
                       InsertThisLiteralAsFirstArgument = false,
                       Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = @"rtxaHTMLCode"
                            }
                        })
                    });

                // Posts the form via Ajax to SaveAsNew, between the same clean and restore calls.
                element.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName =  this.AreaName , ControllerName =  this.ControllerName , BypassFormSubmit = false, ActionName = "SaveAsNew", UseAjax = true, BlockForm = true });
                element.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                   {
                       MethodName = "dirtyUnsafeContent",
                       InsertThisLiteralAsFirstArgument = false,
                       Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = @"rtxaHTMLCode"
                            }
                        })
                    });
						

				// Passes the SaveAsNew action key to the same configuration step the other save
				// buttons use.
				this.GetServiceActionConfiguration(new List<string>(){   "ContentItemEdit.SaveAsNew"   }, element);
	            
				
	        }     

	        
	    }
		#endregion // InitializeSaveAsNewElement
		#region InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarClosePopUpElement

		/// <summary>
		/// Initializes the element to close popup support view
		/// for when the page is displayed inside a modal dialog.
		/// </summary>  
	    public virtual void InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarClosePopUpElement()
	    {
	        // Shared "Close" wrapper for help text, title and text, built on every call in the
	        // same way as Save-as-new.
	        StringValueWrapper sentenceSource = 
	            new StringValueWrapper("Close");

	        // Determines whether the element identifier has been declared.
			if (this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnClosePopUp == null)
	        {
	            // The button is shown when the model's popup flag is true or the controller is a
	            // support controller. The flag is read first, because || only checks
	            // IsSupportController when the flag is false.
	            var element = new MVCViewButton("CommonLibrary.Common.ContentItemEdit.frmMainForm_tblContentTableContentItemDefinition_trRow1_tdCell1_tbToolBar_btnClosePopUp") 
				{ 	  
					Controller = this,  
					Id = "frmMainForm_tblContentTableContentItemDefinition_trRow1_tdCell1_tbToolBar_btnClosePopUp", 
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), 
					ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar, 
					HelpText = sentenceSource, 
					Title = sentenceSource, 
					Text = sentenceSource
				};

				// Update _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnClosePopUp with generated value.
				this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnClosePopUp = element;
                                // Same sentence-values serialization as Save-as-new, this time for
                                // the Close button's text.
                                if (element.Text is StringFormatValueWrapper sfvw)
                {
                    var attributes = new List<object>();

                    sfvw.Values.ForEach(x => attributes.Add(new { ToSelector = string.Empty, Text = x.HasValue ? x.Value : string.Empty}));
                    element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
                }
            
                // The click only calls the client function CloseModalSupportView with no
                // arguments; no postback or form submit is involved.
                element.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                   {
                       MethodName = "CloseModalSupportView"
                   });
	        }     

	        
	    }
		#endregion // InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarClosePopUpElement

		#region InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarBackElement

		/// <summary>
		/// Initializes the element linked to the ‘back’ operation that allows
		/// the user to go back to the previous page. Whenever there is no
		/// history to go back, the link is hidden.
		/// </summary>  
	    public virtual void InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarBackElement()
	    {
	        // The label reads "Cancel" even though the link navigates back rather than undoing
	        // anything on the server.
	        StringValueWrapper sentenceSource = 
	            new StringValueWrapper("Cancel");

	        // Determines whether the element identifier has been declared.
			if (this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarLnkBack == null)
	        {
	            // Its Id must stay equal to the id inside the history-length script that the
	            // toolbar initializer adds, because that script hides this link.
	            var element = new MVCViewLink("CommonLibrary.Common.ContentItemEdit.nullCancel") 
				{ 	  
					Controller = this,  
					Id = "frmMainForm_tblContentTableContentItemDefinition_trRow1_tdCell1_tbToolBar_lnkBack", 
					CssClass = "LinkBack", 
					ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar, 
					HelpText = sentenceSource, 
					Title = sentenceSource, 
					Text = sentenceSource, 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				// Update _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarLnkBack with generated value.
				this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarLnkBack = element;
                                // Same sentence-values serialization as the Close and Save-as-new
                                // buttons.
                                if (element.Text is StringFormatValueWrapper sfvw)
                {
                    var attributes = new List<object>();

                    sfvw.Values.ForEach(x => attributes.Add(new { ToSelector = string.Empty, Text = x.HasValue ? x.Value : string.Empty}));
                    element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
                }
            
                // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger uses
                // it, not when the link is built. This link therefore works with whatever URL the
                // model holds at that time.
                element.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {  Controller = this, Referer = () => this.Model.PreviousContextUrl });
	        }     

	        
	    }
		#endregion // InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarBackElement

    }
}

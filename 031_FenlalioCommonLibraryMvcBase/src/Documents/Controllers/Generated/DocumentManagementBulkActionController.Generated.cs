/*
 * Builds the bottom toolbar of the document bulk-action view and its four controls, creating each
 * one only on the first call, while its field is still null. The toolbar method assigns its own
 * field first, then calls each child initializer and adds the result: the back link on the left,
 * then the delete, download and close buttons on the right. It then passes the finished toolbar to
 * OnPageToolBarInitialize. The delete and download buttons appear only for the matching
 * Model.CurrentPerspective and post the grid's multi-selection over AJAX. The close button runs a
 * client script, and the back link redirects to the previous context URL.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;             

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// Generated controller for DocumentManagementBulkAction
    /// </summary>
    public abstract partial class DocumentManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementBulkActionModel>
    {        		
		#region Initialize element methods

		/// <summary>
		/// Initialize the bottom buttons toolbar
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement() {
			 
			
			// Initialize the element if it is either not specified initially or it is excluded
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null ) {
				
				// The toolbar is assigned to its field before any child initializer runs, because
				// each child sets ParentElement to this field and would get null otherwise.
				// DefaultSelected and Selected are read from the top perspective-folders toolbar,
				// so that field must already be set when this method runs, or the property access
				// throws.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv", 
					CssClass = "ToolBarPlaceHolder",
					ParentElement = _tblMainTableTrRowBottomTdCell1, 
					DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
					Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
					ReleaseName = "CommonLibrary",
					TranslatedTextFunction = (string folderName, string folderLabel) => {
								// Only the label is wrapped; folderName is ignored, so a folder
								// ("Archive", "Old files") shows the text "Old files".
								return new StringValueWrapper(folderLabel);
						}
                    };
					
				// Initilize the content of the left container
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
				
				// Initialize child elements
				InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();				
                // The child initializer has just set the link field, so a non-null element is
                // added; if a subclass assigned the field earlier, the initializer skips creation
                // and that preset element is the one added.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack); 
                
				// Initilize the content of the right container
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
				
				// Initialize child elements
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();				
                // The right container is filled in a fixed order of delete, download and close,
                // which is the order the collection holds them in.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
				// Initialize child elements
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDownloadMultipleDocumentsElement();				
                // The delete and download buttons are both added here, but their IsVisible
                // delegates check different perspective values, so at most one of them shows at a
                // time.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDownloadMultipleDocuments);
				// Initialize child elements
				InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();				
                // The close button has its own visibility rule, so it can show next to either
                // perspective button.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);

                // The hook runs only after both containers are filled, so an override sees the
                // complete toolbar; because the whole block is guarded by the null check, it runs
                // once per toolbar instance.
                OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}	
		} // End of initializing the bottom buttons toolbar
		
		/// <summary>
		/// Initialize the delete button
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement() {
			 
			
			// Initialize the element if it is either not specified initially or it is excluded
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null ) {
				
				// One wrapper instance is used for both HelpText and Text, so the tooltip and the
				// caption always share the same value.
				var modelvalue_8949_0 = new StringValueWrapper("Delete") ;
				
				// IsVisible is a delegate, so Model.CurrentPerspective is read each time
				// visibility is evaluated, not once at construction. The button shows only when
				// the perspective equals Delete.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete") {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete", 
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, DocumentManagementBulkActionPerspectiveEnum.Delete)),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, 
					HelpText = modelvalue_8949_0,
					Text = modelvalue_8949_0
                    };
					
				// Set the data-sentencevalues if text is of type StringFormatValueWrapper
				if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper) {
	                 // Builds one JSON entry per format value, so the client receives the sentence
	                 // arguments as data.
	                 var jsonData8949 = new List<object>();
                     // The preceding is-check guarantees this cast is not null.
                     var formatWrap8949 = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;  
	                 foreach (var entry in formatWrap8949.Values)
	                 {
		                 // Each key is the empty string, and a value with no content becomes the
		                 // empty string, so values ("3", none) become
		                 // [{key:"",value:"3"},{key:"",value:""}].
		                 jsonData8949.Add(new {key = string.Empty, value = entry.HasValue ? entry.Value : String.Empty });
	                 }	
	                 // The list is serialized with the HTML-attribute helper because the result is
	                 // written into an element attribute rather than into a script.
	                 _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonData8949);
				}	
				// Declare the Javascript Invocation event handler for event OnClick
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add (new MVCViewElementCallActionTrigger() {
						AreaName = AREA_NAME,
                    	ControllerName = "DocumentManagementBulkAction",
                    	ActionName = "DeleteDocuments",  
                        UseAjax = true,
                        BlockForm = true,
                    	Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new [] 
                    	{
                            new MVCViewArgument() {
	                            // The grid's selected rows are sent under this name with
	                            // MultiSelection on, so several documents can be posted at once.
	                            // Unlike IsVisible, the perspective and initAction arguments below
	                            // call ToString now, so they keep the values Model held at
	                            // initialization even if the model changes later.
	                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
	                            Value = new MVCViewSelectionArgumentValue() {
		                            		GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
		                            		MultiSelection = true
	                            }
                            },
                            new MVCViewArgument() {
	                            Name = "perspective",
	                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument() {
	                            Name = "initAction",
	                            Value = new StringValueWrapper(Model.InitAction.ToString())
                            }
						})						
					});
				// Get the service action configurations required to render the delete button
				GetServiceActionConfiguration(new[] { "DocumentManagementBulkAction.DeleteDocuments" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
			}	
		} // End of initializing the delete button
		
		/// <summary>
		/// Initialize the download multiple documents button
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDownloadMultipleDocumentsElement() {
			 
			
			// Initialize the element if it is either not specified initially or it is excluded
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDownloadMultipleDocuments == null ) {
				
				// As with delete, a single wrapper supplies both the caption and the help text.
				var modelvalue_8009_1 = new StringValueWrapper("Download Multiple Documents") ;
				
				// Visible only while Model.CurrentPerspective equals DownloadMultipleDocuments;
				// the delegate is re-evaluated on each check.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDownloadMultipleDocuments = new MVCViewButton("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDownloadMultipleDocuments") {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDownloadMultipleDocuments", 
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, DocumentManagementBulkActionPerspectiveEnum.DownloadMultipleDocuments)),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, 
					HelpText = modelvalue_8009_1,
					Text = modelvalue_8009_1
                    };
					
				// Set the data-sentencevalues if text is of type StringFormatValueWrapper
				if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDownloadMultipleDocuments.Text is StringFormatValueWrapper) {
	                 // Same sentence-values conversion as for the delete button, with absent
	                 // values sent as empty strings.
	                 var jsonData8009 = new List<object>();
                     var formatWrap8009 = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDownloadMultipleDocuments.Text as StringFormatValueWrapper;  
	                 foreach (var entry in formatWrap8009.Values)
	                 {
		                 jsonData8009.Add(new {key = string.Empty, value = entry.HasValue ? entry.Value : String.Empty });
	                 }	
	                 _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDownloadMultipleDocuments.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonData8009);
				}	
				// Declare the Javascript Invocation event handler for event OnClick
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDownloadMultipleDocuments.OnClick.Add (new MVCViewElementCallActionTrigger() {
						AreaName = AREA_NAME,
                    	ControllerName = "DocumentManagementBulkAction",
                    	ActionName = "DownloadMultipleDocumentsDocuments",  
                        UseAjax = true,
                        BlockForm = true,
                    	Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new [] 
                    	{
                            new MVCViewArgument() {
	                            // This uses the same selection argument name and grid id as the
	                            // delete button, so both actions receive the selection in the same
	                            // shape. The configuration key passed to
	                            // GetServiceActionConfiguration below is built from the same
	                            // controller and action names as this trigger.
	                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
	                            Value = new MVCViewSelectionArgumentValue() {
		                            		GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
		                            		MultiSelection = true
	                            }
                            },
                            new MVCViewArgument() {
	                            Name = "perspective",
	                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument() {
	                            Name = "initAction",
	                            Value = new StringValueWrapper(Model.InitAction.ToString())
                            }
						})						
					});
				// Get the service action configurations required to render the download multiple documents button
				GetServiceActionConfiguration(new[] { "DocumentManagementBulkAction.DownloadMultipleDocumentsDocuments" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDownloadMultipleDocuments);
			}	
		} // End of initializing the download multiple documents button
		
		/// <summary>
		/// Initialize the close popup button
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement() {
			 
			
			// Initialize the element if it is either not specified initially or it is excluded
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null ) {
				
				// The caption and tooltip both use this wrapper.
				var modelvalue_8379_2 = new StringValueWrapper("Close") ;
				
				// There is no CssClass here, unlike the other buttons. In the visibility test the
				// popup flag is evaluated first, and IsSupportController only decides the result
				// when that flag is false.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || (IsSupportController)),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, 
					HelpText = modelvalue_8379_2,
					Text = modelvalue_8379_2
                    };
					
				// Set the data-sentencevalues if text is of type StringFormatValueWrapper
				if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper) {
	                 // Same conversion as above: one empty-keyed entry per format value.
	                 var jsonData8379 = new List<object>();
                     var formatWrap8379 = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;  
	                 foreach (var entry in formatWrap8379.Values)
	                 {
		                 jsonData8379.Add(new {key = string.Empty, value = entry.HasValue ? entry.Value : String.Empty });
	                 }	
	                 _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonData8379);
				}	
				
					// The click calls the client-side method CloseModalSupportView, with no server
					// action. That is why no service action configuration is requested for this
					// button.
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add (new MVCViewElementJavascriptMethodCallTrigger() {
			  			MethodName = "CloseModalSupportView"
			  		});
			}	
		} // End of initializing the close popup button
		
		/// <summary>
		/// Initialize the cancel link
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement() {
			 
			
			// Initialize the element if it is either not specified initially or it is excluded
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null ) {
				
				// The resource key is used as it stands. Opening in a new window is forced off
				// through a delegate that always returns false.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("CommonLibrary.Documents.DocumentManagementBulkAction.nullCancel") {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack", 
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, 
					Text = new StringValueWrapper("Cancel"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) 
                    };
					
				// Set the data-sentencevalues if text is of type StringFormatValueWrapper
				if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper) {
	                 // Same sentence-values conversion as the buttons, applied to the link text.
	                 var jsonData4665 = new List<object>();
                     var formatWrap4665 = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;  
	                 foreach (var entry in formatWrap4665.Values)
	                 {
		                 jsonData4665.Add(new {key = string.Empty, value = entry.HasValue ? entry.Value : String.Empty });
	                 }	
	                 // The attribute is written only when the text is a format wrapper. Below, the
	                 // redirect reads Model.PreviousContextUrl through a lambda, and when no
	                 // referer is usable it falls back to DocumentManagement/Index, which is the
	                 // same key passed to GetServiceActionConfiguration.
	                 _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonData4665);
				}	
				// Declare the redirect event handler for event Onclick
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                	Controller = this,
                    Referer = () => Model.PreviousContextUrl,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger() {
                    	Controller = this,
                    	AreaName = AREA_NAME,
                    	ControllerName = "DocumentManagement",
                    	ActionName = "Index",
                    }                   
                 });
				// Get the service action configurations required to render the cancel link
				GetServiceActionConfiguration(new[] { "DocumentManagement.Index" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			}	
		} // End of initializing the cancel link
		

		#endregion			                
	}
}        

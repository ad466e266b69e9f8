/*
 * Lazily builds part of a page's view tree: a main table whose top row holds a toolbar with a
 * Cancel link, a Delete button and a Close button, and whose middle row holds a form. Each
 * initializer creates its element only while its field is null, sets the element's ParentElement
 * to an already-created parent field, then calls the next initializer and adds the field that call
 * set. Parents must therefore be built before children, which the call chain from
 * InitializeMainTableElement guarantees. Repeated calls return without change, so each element is
 * built once per controller instance.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.DocumentsManager;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class FileExtensionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementBulkActionModel>
	{
	
		/// <summary>
		/// Entry point for the table. ParentElement reads _frmMainForm at the time of the call, so
		/// if that field is still null here the table keeps a null parent.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{
			if(_tblMainTable == null)
			{
				_tblMainTable = new MVCViewTable()
				{
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
				};	
				
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Each initializer must run before its Add, because the Add reads the field the
				// initializer just assigned; swapping them would add null. Rows end up in the
				// order top, middle, bottom.
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}
		
		public virtual void InitializeMainTableRowTopElement()
		{
			if(_tblMainTableTrRowTop == null)
			{
				_tblMainTableTrRowTop = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = _tblMainTable
				};	
				
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if(_tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = _tblMainTableTrRowTop
				};	
				
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// Selected is a delegate, so GetPerpectiveFoldersSelectedItem is called whenever
				// the widget reads it rather than now. TranslatedTextFunction ignores the folder
				// name and wraps the label unchanged.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = _tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.Back,
					Selected = () => GetPerpectiveFoldersSelectedItem(), 
					ReleaseName = "CommonLibrary", 
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// The script hides the Cancel link when the browser history has a single entry.
				// Its selector must match the Id set in
				// InitializeMainTableRowTopCell1PerpectiveFoldersBackElement, or the hide silently
				// does nothing.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() { Content =
@"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});

				// Right-side elements render in insertion order: Delete first, then Close.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				
				InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);

				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				
				// The hook runs only after every left and right element has been added, so an
				// override sees the complete toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same label.
				var __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteLabel = new StringValueWrapper("Delete");
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, FileExtensionManagementBulkActionPerspectiveEnum.Delete)),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteLabel,
					Title = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteLabel,
					Text = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteLabel
				};
				
				// Runs only when Text is a StringFormatValueWrapper; with the plain wrapper above
				// it is skipped. Each format value becomes an object with an empty Name, and
				// missing values become empty strings. For example, values "a" and none serialize
				// to [{Name:"",Value:"a"},{Name:"",Value:""}].
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
				{
					var __values = new List<object>();
					var __formatWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
					
					foreach(var value in __formatWrapper.Values)
					{
						__values.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);
				}
				
 				// Clicking posts to DeleteFileExtensions over Ajax and blocks the form while the
 				// request runs. Unlike IsVisible, the perspective and initAction arguments are
 				// turned into strings now, while the button is being built, so they hold the model
 				// values from that moment.
 				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger() {  AreaName = AREA_NAME, ControllerName = "FileExtensionManagementBulkAction", ActionName = "DeleteFileExtensions", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection() 
					{ 
						new MVCViewArgument() { 
								// Sends the rows selected in the middle row's result grid, with
								// more than one row allowed. GetId resolves the grid's client id,
								// which must match the grid built under the middle row's form.
								Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
								Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } 
						},
						new MVCViewArgument() { 
								Name = "perspective", 
								Value = new StringValueWrapper((Model.CurrentPerspective).ToString()) 
						},
						new MVCViewArgument() { 
								Name = "initAction", 
								Value = new StringValueWrapper((Model.InitAction).ToString()) 
						}
					}
				});
				
				// Passes the key of the action this button's trigger targets, together with the
				// button itself.
				GetServiceActionConfiguration(new string[] { "FileExtensionManagementBulkAction.DeleteFileExtensions" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
			}
		}

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				// The Close button is visible when the model says the view is displayed as a popup
				// or when IsSupportController is true, and both are checked each time visibility
				// is read.
				var __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpLabel = new StringValueWrapper("Close");
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpLabel,
					Title = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpLabel,
					Text = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpLabel
				};
				
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var __values = new List<object>();
					var __formatWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
					
					foreach(var value in __formatWrapper.Values)
					{
						__values.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);
				}
				
 				// Clicking only calls the client-side CloseModalSupportView function; no server
 				// action is involved.
 				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				var __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackLabel = new StringValueWrapper("Cancel");
				
				// The Cancel link's Id is the one the toolbar script hides when history has a
				// single entry. OpenInNewWindow always yields false, so the link navigates in the
				// current window.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagementBulkAction.nullCancel")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackLabel,
					Title = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackLabel,
					Text = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackLabel,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
				{
					var __values = new List<object>();
					var __formatWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
					
					foreach(var value in __formatWrapper.Values)
					{
						__values.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);
				}
				
 				// On click the link redirects to Model.PreviousContextUrl, read at that moment.
 				// The trigger also carries a fallback redirect to the FileExtensionManagement
 				// Index action.
 				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl, FallBackAction = new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "FileExtensionManagement", ActionName = "Index" } });
				
				// The key names the fallback action above, not the referer.
				GetServiceActionConfiguration(new string[] { "FileExtensionManagement.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
			}
		}
		
		/// <summary>
		/// The middle row has a single cell that holds the form containing the grid whose selection
		/// the Delete button posts.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if(_tblMainTableTrRowMiddle == null)
			{
				_tblMainTableTrRowMiddle = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle",
					ParentElement = _tblMainTable
				};	
				
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				
				InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			}
		}
		
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1",
					ParentElement = _tblMainTableTrRowMiddle
				};	
				
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The form initializer must run first, since the Add on the next line reads the
				// field it sets.
				InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}
	}
}

/*
 * Builds the element tree for the bulk-action management page: a form holding a table, whose top
 * row holds one cell with a toolbar that has a back link on the left and Delete and Close buttons
 * on the right. Each Initialize method does its work only while its backing field is null. It
 * creates the element with its parent already linked, then calls its children's Initialize methods
 * and adds what they build. Calling InitializeMainFormElement therefore builds the whole chain
 * from the top down. The methods are virtual, so a subclass can replace any single node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{   
	using System;
	using System.Collections.Generic;
   
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    
    
	
	using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using System.Linq.Expressions;
	
   
    public abstract partial class BatchInputProcessManagementBulkActionControllerGenerated 
        : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementBulkActionModel>
    {
		#region Initialization functions

	    #region MainTable
		
		public virtual void InitializeMainFormElement()  
		{
			// The null guard makes repeat calls do nothing, so the ViewData entry and the
			// Enter-key trigger are registered once per controller instance.
			if (_frmMainForm == null)
			{
				_frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null){ Controller = this, Id = "frmMainForm"};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The form field is assigned before this call because the table copies
				// _frmMainForm as its ParentElement; if the table were built first, its parent
				// would stay null.
				this.InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				this.ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter inside the form fires the element whose id GetId builds from
				// "btnSearchButton", instead of doing a plain browser submit.
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));

			}
		}
		
		
		/// <summary>
		/// If this runs on its own before the form exists, the table's ParentElement is null and
		/// the guard keeps it null afterwards.
		/// </summary>
		public virtual void InitializeMainTableElement()  
		{
			if (_tblMainTable == null)
			{
				_tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null){ Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm};
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in the order their Initialize calls run, so the top, middle and
				// bottom order here is the render order.
				this.InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				this.InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				this.InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);

			}
		}
		
		
		public virtual void InitializeMainTableRowTopElement()  
		{
			if (_tblMainTableTrRowTop == null)
			{
						
				_tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){ Controller = this, Id = "tblMainTable_trRowTop", ParentElement = _tblMainTable};
				// The row holds a single cell, which in turn holds the toolbar widget.
				_tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}																										
		}
		
		public virtual void InitializeMainTableRowTopCell1Element()  
		{
			if (_tblMainTableTrRowTopTdCell1 == null)
			{
						
				_tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = _tblMainTableTrRowTop};
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}																										
		}
		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()  
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
						
				// Selected is a lambda, so GetPerpectiveFoldersSelectedItem runs whenever the
				// widget reads it rather than once here; Back is the fallback selection. The casts
				// below reach the folder-widget members of this toolbar.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>(string.Empty){ Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", ParentElement = _tblMainTableTrRowTopTdCell1, DefaultSelected = PerpectiveFoldersEnum.Back, Selected = () => GetPerpectiveFoldersSelectedItem()};	
				((MVCViewFolderWidget)(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders)).ReleaseName = ("CommonLibrary");
				((MVCViewFolderWidget)(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders)).TranslatedTextFunction = ((folderName, folderLabel) => new StringValueWrapper(folderLabel));
				((MVCViewFolderWidget)(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders)).LeftElements = new MVCViewElementCollection();
				// The back link has to be built before it is added; adding it first would put a
				// null into LeftElements.
				this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				((MVCViewFolderWidget)(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders)).LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				((MVCViewFolderWidget)(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders)).Instructions.Add(new MVCViewLiteralElement(null){ Content ="<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});
				((MVCViewFolderWidget)(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders)).RightElements = new MVCViewElementCollection();
				this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
				((MVCViewFolderWidget)(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders)).RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
				this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				((MVCViewFolderWidget)(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders)).RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// The hook runs after both sides are filled, so an override sees the complete
				// toolbar and can still add or remove buttons.
				this.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		
		
		/// <summary>
		/// Builds the Delete button that sends the grid's selected rows to the bulk delete action.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()  
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
			{					
				StringValueWrapper strDeleteSentence = new StringValueWrapper ("Delete");
				// IsVisible is a delegate, so the button shows only while Model.CurrentPerspective
				// equals Delete at the moment visibility is read, not when the button is built.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete"){ Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, BatchInputProcessManagementBulkActionPerspectiveEnum.Delete)), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = strDeleteSentence, Title = strDeleteSentence, Text = strDeleteSentence};
				// Only a format-style text gets its values serialized. Each value becomes an entry
				// with an empty Name, and a value without content becomes an empty string. For
				// example, values "A" and an empty one give
				// [{Name:"",Value:"A"},{Name:"",Value:""}] in data-sentencevalues.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
				{
					var list = new List< object>();
					var sentenceExpression1 = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
					foreach (var w in sentenceExpression1.Values)
					{
						list.Add(new { Name = string.Empty, Value = (w.HasValue)? w.Value:string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
				}	
				// The click posts by Ajax and blocks the form. It sends the multi-selection of the
				// result grid plus the perspective and init action. Unlike IsVisible, those two
				// are turned into strings now, so they keep the model values that held when the
				// button was built.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = "Batchinput", ControllerName = "BatchInputProcessManagementBulkAction", ActionName = "DeleteBatchInputProcesss", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())})});
				// The key joins the same controller and action names that the click trigger above
				// posts to.
				GetServiceActionConfiguration(new List<string>() { "BatchInputProcessManagementBulkAction.DeleteBatchInputProcesss"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
					
   			}
		}
		
		
		/// <summary>
		/// Builds the Close button, which closes the modal on the client side.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()  
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{					
				StringValueWrapper strCloseSentence = new StringValueWrapper ("Close");
				// The button shows when the view is displayed as a popup or the controller is a
				// support controller. Because of the short-circuit, IsSupportController is read
				// only when the popup flag is false.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp"){ Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = strCloseSentence, Title = strCloseSentence, Text = strCloseSentence};
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var list = new List< object>();
					var sentenceExpression1 = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var w in sentenceExpression1.Values)
					{
						list.Add(new { Name = string.Empty, Value = (w.HasValue)? w.Value:string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
				}	
				// The click calls the page's CloseModalSupportView JavaScript function and makes
				// no server request.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView"});
					
   			}
		}
		
		
		/// <summary>
		/// Builds the Cancel link that returns the user to the previous page.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()  
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{					
				StringValueWrapper strCancelSentence = new StringValueWrapper ("Cancel");
				// OpenInNewWindow always gives false, so the redirect replaces the current page.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.nullCancel"){ Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", CssClass = "LinkBack", ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = strCancelSentence, Title = strCancelSentence, Text = strCancelSentence, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
				{
					var list = new List< object>();
					var sentenceExpression1 = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
					foreach (var w in sentenceExpression1.Values)
					{
						list.Add(new { Name = string.Empty, Value = (w.HasValue)? w.Value:string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
				}	
				// Model.PreviousContextUrl is read through a lambda when the trigger uses it. The
				// fallback is the Index action of BatchInputProcessManagement in the BatchInput
				// area.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl, FallBackAction = new MVCViewElementRedirectToActionTrigger(){ Controller = this, AreaName = "BatchInput", ControllerName = "BatchInputProcessManagement", ActionName = "Index" }});
				// The key matches the fallback action of the redirect, not a referer address.
				GetServiceActionConfiguration(new List<string>() { "BatchInputProcessManagement.Index"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
					
   			}
		}
		#endregion //MainTable

		#endregion Initialization functions
		}
}

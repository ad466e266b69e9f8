/*
 * Lazily builds the tree of view elements for the main table of the content item bulk-action view.
 * The table holds a top, a middle and a bottom row. The top row's one cell holds a toolbar: a
 * Cancel link on the left, and Delete and Close buttons on the right. The middle row's cell holds
 * a form. Each Initialize method does work only while its field is null: it creates the element,
 * sets Controller, Id and ParentElement, then calls the initializers of its children and adds the
 * child fields to its own collection. A parent field is assigned before its children are built
 * because each child reads that field as its ParentElement.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	// MvcController of type Table
	public abstract partial class ContentItemManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionModel>
	{
		// This function allows the customization of existing elements before render.
		// It will only get called once per instance.
		public virtual void InitializeMainTableElement()
		{
			// This null guard makes the method run at most once per instance. An override that has
			// already assigned the field keeps its own element, and none of the child initializers
			// run.
			if (_tblMainTable == null)
			{
				_tblMainTable = new MVCViewTable(null);
				_tblMainTable.Controller = this; 
				_tblMainTable.Id = "tblMainTable";
				_tblMainTable.CssClass = "FormContainer";
				// This reads the form field at this moment, so the form must already be built for
				// the table to link to it as its parent.
				_tblMainTable.ParentElement = _frmMainForm;
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				// Add Table Row TopElement.
				// Use this method to customize the TopElement element;
				InitializeMainTableRowTopElement();
				// Rows are added in call order, so they render top, middle, bottom. Each Add takes
				// whatever the row field holds after its initializer returns, including an element
				// supplied by an override.
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				
				
				// Add Table Row MiddleElement.
				// Use this method to customize the MiddleElement element;
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				
				
				// Add Table Row BottomElement.
				// Use this method to customize the BottomElement element;
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
				
				
			}
		}
		
		// Main Table: TrRowTopRowElement TopElement
		public virtual void InitializeMainTableRowTopElement()
		{
			if (_tblMainTableTrRowTop == null)
			{
				// The row is assigned to its field before the cell initializer runs, because the
				// cell reads this field as its parent.
				_tblMainTableTrRowTop = new MVCViewTableRow(null);
				_tblMainTableTrRowTop.Controller = this; 
				_tblMainTableTrRowTop.Id = "tblMainTable_trRowTop";
				_tblMainTableTrRowTop.ParentElement = _tblMainTable;
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				
				
				// Add Table Row Topocell1Element.
				// Use this method to customize the Topocell1Element element;
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
				
				
			}
		}
		
		// Main Table: TrRowTop Row: Topocell1Element TopElement
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if (_tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null);
				_tblMainTableTrRowTopTdCell1.Controller = this; 
				_tblMainTableTrRowTopTdCell1.Id = "tblMainTable_trRowTop_tdCell1";
				_tblMainTableTrRowTopTdCell1.ParentElement = _tblMainTableTrRowTop;
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				// Add PerpectiveFoldersElement.
				// Use this method to customize the PerpectiveFoldersElement element;
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
				
				
			}
		}
		
		// Main Table: TrRowTop Row: Topocell1Element Row: PerpectiveFoldersElement TopElement
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// Selected is a lambda, so GetPerpectiveFoldersSelectedItem is evaluated whenever
				// the widget reads it, not here. DefaultSelected is Back.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this, 
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = _tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.Back,
					Selected = () => GetPerpectiveFoldersSelectedItem()
				};
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "CommonLibrary";
				// This ignores folderName and wraps folderLabel unchanged, so toolbar folders show
				// their labels as given, with no lookup.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = delegate (string folderName, string folderLabel)
				{
					return new StringValueWrapper(folderLabel);
				};
				
				// Add left folders.
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				
				
				// Add Tab BackElement.
				// Use this method to customize the BackElement element;
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				// The Back link goes in the left group. It is built before the right-side buttons,
				// so the order of elements within each group follows the order of these Add calls.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				
				// This client script hides the Cancel link when the browser history has only one
				// entry, meaning the page was opened with nothing to go back to. The selector must
				// stay equal to the link Id set in the Back initializer.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
				
				// Add right folders.
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				
				
				// Add Button TopDeleteElement.
				// Use this method to customize the TopDeleteElement element;
				InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
				
				
				// Add Button ClosePopUpElement.
				// Use this method to customize the ClosePopUpElement element;
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				
				// Callback for OnPageToolBarInitialize
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
				
			}
		}
		
		// PerpectiveFolders: TopDelete Button TopDeleteElement
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
			{
				// A single wrapper holding "Delete" is shared by HelpText, Title and Text, so all
				// three show the same string.
				StringValueWrapper WrapperForStringTranslate57021 = new StringValueWrapper("Delete");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Controller = this; 
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete";
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.CssClass = "btn btn-secondary btn-sm";
				// Visibility is a delegate, so it is checked against the model when read rather
				// than fixed now. The button shows only while the current perspective equals the
				// Delete perspective.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective, Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionPerspectiveEnum.Delete));
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.HelpText = WrapperForStringTranslate57021;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Title = WrapperForStringTranslate57021;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text = WrapperForStringTranslate57021;
				// When Text is a format wrapper, each of its values is written into the
				// data-sentencevalues attribute as JSON, with IsResourceFile empty. For example, a
				// value "3" followed by one with no value becomes two entries whose Value fields
				// are "3" and "".
				if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValuesBtnTopDelete = new List<object>();
					StringFormatValueWrapper wrapperBtnTopDelete = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> wrappedValueBtnTopDelete in wrapperBtnTopDelete.Values)
					{
						sentenceValuesBtnTopDelete.Add(new { IsResourceFile =  string.Empty, Value = wrappedValueBtnTopDelete.HasValue ? wrappedValueBtnTopDelete.Value : string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesBtnTopDelete);
				}
				
				// A click posts through Ajax to DeleteContentItems and blocks the form while the
				// request runs. Unlike IsVisible, the perspective and initAction arguments are
				// turned into strings now, at build time. Since the build happens once per
				// instance, later model changes do not reach these arguments.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "ContentItemManagementBulkAction",
					ActionName = "DeleteContentItems",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection( new MVCViewArgument[]
					{
						new MVCViewArgument { 
							// The selection argument carries the selected rows of the result grid,
							// with multi-selection allowed. The grid's Id goes through GetId and
							// must match the grid built inside the middle row's form.
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
							Value = new MVCViewSelectionArgumentValue { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true} },
						new MVCViewArgument { 
							Name = "perspective", 
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { 
							Name = "initAction", 
							Value = new StringValueWrapper(this.Model.InitAction.ToString()) }
					}),
				});
				
				// The service-action key repeats the controller and action of the trigger above,
				// and is passed together with the button it belongs to.
				base.GetServiceActionConfiguration(new List<string>{ "ContentItemManagementBulkAction.DeleteContentItems" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
			}
		}
		
		// PerpectiveFolders: ClosePopUp Button ClosePopUpElement
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				// The label "Close" is shared by the help text, the title and the button text, as
				// with the Delete button.
				StringValueWrapper WrapperForStringTranslate57022 = new StringValueWrapper("Close");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Controller = this; 
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
				// The Close button shows when the model's popup flag is true or when this
				// controller is a support controller, and the check is made when visibility is
				// read.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.HelpText = WrapperForStringTranslate57022;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Title = WrapperForStringTranslate57022;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text = WrapperForStringTranslate57022;
				if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValuesBtnClosePopUp = new List<object>();
					StringFormatValueWrapper wrapperBtnClosePopUp = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> wrappedValueBtnClosePopUp in wrapperBtnClosePopUp.Values)
					{
						sentenceValuesBtnClosePopUp.Add(new { IsResourceFile =  string.Empty, Value = wrappedValueBtnClosePopUp.HasValue ? wrappedValueBtnClosePopUp.Value : string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesBtnClosePopUp);
				}
				
				// A click only calls the client-side CloseModalSupportView function; no server
				// action is triggered.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "CloseModalSupportView",
				});
			}
		}
		
		// PerpectiveFolders: Back Button BackElement
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				StringValueWrapper WrapperForStringTranslate57023 = new StringValueWrapper("Cancel");
				// The link uses "Cancel" for its text, title and help text. OpenInNewWindow always
				// returns false, so the redirect happens in the same window.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("CommonLibrary.Common.ContentItemManagementBulkAction.nullCancel") 
				{
					Controller = this, 
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = WrapperForStringTranslate57023,
					Title = WrapperForStringTranslate57023,
					Text = WrapperForStringTranslate57023,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
				};
				// This is the same sentence-value serialization used for the buttons, here applied
				// to the link text.
				if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValuesLnkBack = new List<object>();
					StringFormatValueWrapper wrapperLnkBack = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> wrappedValueLnkBack in wrapperLnkBack.Values)
					{
						sentenceValuesLnkBack.Add(new { IsResourceFile =  string.Empty, Value = wrappedValueLnkBack.HasValue ? wrappedValueLnkBack.Value : string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesLnkBack);
				}
				
				// Clicking redirects to Model.PreviousContextUrl, read through a lambda when the
				// trigger fires. When there is no usable referer, the fallback goes to the Index
				// action of ContentItemManagement in the "common" area.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger {
					Controller = this,
					Referer = () => this.Model.PreviousContextUrl,
					FallBackAction = new MVCViewElementRedirectToActionTrigger { 
						Controller = this, 
						AreaName = "common", 
						ControllerName = "ContentItemManagement", 
						ActionName = "Index", 
					}
				});
				
				// The key names the fallback action's controller and action, and is passed with
				// this link.
				base.GetServiceActionConfiguration(new List<string>{ "ContentItemManagement.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
			}
		}
		
		
		// Main Table: TrRowMiddleRowElement TopElement
		public virtual void InitializeMainTableRowMiddleElement()
		{
			// This has the same once-only guard as the other initializers, so repeated calls leave
			// the existing middle row untouched.
			if (_tblMainTableTrRowMiddle == null)
			{
				// The middle row is assigned before its cell is built, because the cell reads this
				// field as its parent.
				_tblMainTableTrRowMiddle = new MVCViewTableRow(null);
				_tblMainTableTrRowMiddle.Controller = this; 
				_tblMainTableTrRowMiddle.Id = "tblMainTable_trRowMiddle";
				_tblMainTableTrRowMiddle.ParentElement = _tblMainTable;
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				
				
				// Add Table Row Middleocell1Element.
				// Use this method to customize the Middleocell1Element element;
				InitializeMainTableRowMiddleCell1Element();
				// The middle row holds only one cell, and that cell wraps the form holding the
				// result grid.
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
				
				
			}
		}
		
		// Main Table: TrRowMiddle Row: Middleocell1Element TopElement
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1 == null)
			{
				// The cell is assigned before the form initializer runs, so the form can link to
				// it as its parent.
				_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null);
				_tblMainTableTrRowMiddleTdCell1.Controller = this; 
				_tblMainTableTrRowMiddleTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1";
				_tblMainTableTrRowMiddleTdCell1.ParentElement = _tblMainTableTrRowMiddle;
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				// Add FormElement.
				// Use this method to customize the FormElement element;
				InitializeMainTableRowMiddleCell1FormElement();
				// The form field is added after its initializer has run, so an override of that
				// initializer decides which element goes into the cell.
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
				
				
			}
		}
	}
}

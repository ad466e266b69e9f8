/*
 * Builds part of the element tree for the application-profile bulk-action page: a cancel link that
 * sends the user back to the previous page, and a middle table row that holds the form table with
 * a page title, an admin-mode selector and a widget row. Each public virtual initializer creates
 * one element only while its backing field is still null. It sets Controller, Id and ParentElement
 * on that element, then calls the initializers of its children and appends their fields to its own
 * Cells or ChildElements. The backing fields are the shared state of the partial class, and a
 * parent's field must be assigned before its children are built, because each child reads that
 * field as its ParentElement. A subclass can override any single initializer to replace one
 * element without rebuilding the rest.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

#pragma warning disable CS1591

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
	
	public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementBulkActionModel>
	{
		
		/// <summary>
		///  The initializer of the 'tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack' element.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			// The null guard makes this initializer safe to call again: a second call does not
			// rebuild the link or add a second click trigger to it.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				// One wrapper instance serves as the help text, the title and the visible text, so
				// all three always show the same string.
				var cancelText = new StringValueWrapper("Cancel");
				// The string passed to the constructor is kept as it stands; the Id and CSS class
				// are set separately in the initializer below.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.nullCancel")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = cancelText,
					Title = cancelText,
					Text = cancelText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
					{
						// The delegate always returns false, so the link opens in the current
						// window.
						return false;
					})
				};
				
				// This block runs only when Text is a StringFormatValueWrapper. It copies each
				// format value into a list and stores the list as a data-sentencevalues HTML
				// attribute.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in formatWrapper.Values)
					{
						// A value with no HasValue becomes an empty string. For example, format
						// values "A" and an unset one give
						// [{Name:"",Value:"A"},{Name:"",Value:""}], and every Name is empty.
						sentenceValues.Add(new {
							Name = string.Empty,
							Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty
						});
					}
					
					// The list goes through JsonHelper.SerializeToHtmlAttribute before it is
					// stored, because it is written into an attribute.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// The trigger is added to the link's existing OnClick collection; the collection
				// is not replaced, so any triggers already on it stay.
				var onClickTriggers = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick;
				onClickTriggers.Add(new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
					Referer = delegate()
					{
						// Model.PreviousContextUrl is read when the delegate is invoked, not when
						// the trigger is built, so it reflects the model as it is at that moment.
						return Model.PreviousContextUrl;
					},
					FallBackAction = new MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "ApplicationProfileManagement",
						ActionName = "Index"
					}
				});
				
				
				// The key "ApplicationProfileManagement.Index" names the same controller and
				// action as the fallback redirect above, and it is passed together with the link
				// element.
				GetServiceActionConfiguration(new string[] {
					"ApplicationProfileManagement.Index"
				}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
			}
		}
		
		/// <summary>
		///  The initializer of the 'tblMainTable_trRowMiddle' element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			// The row is built with an empty Cells collection, which the cell initializer below
			// then fills.
			if (_tblMainTableTrRowMiddle == null)
			{
				_tblMainTableTrRowMiddle = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle",
					ParentElement = _tblMainTable,
					Cells = new MVCViewTableCellCollection()
				};
				
				// The row field is already assigned at this point, so the cell built here gets
				// this row as its ParentElement. If the cell initializer had run earlier on its
				// own, its ParentElement would have been read as null, and its guard would stop
				// this call from setting it again.
				InitializeMainTableRowMiddleCell1Element();
				// The Add sits outside the child's own guard, so the cell is appended even if it
				// was created earlier.
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			}
		}
		
		/// <summary>
		///  The initializer of the 'tblMainTable_trRowMiddle_tdCell1' element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1",
					ParentElement = _tblMainTableTrRowMiddle,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// The form table is the only child of this cell.
				InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}
		
		/// <summary>
		///  The initializer of the 'tblMainTable_trRowMiddle_tdCell1_tblForm' element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			// The form table gets the CSS class "Form" and an empty child collection, which the
			// calls below fill in order.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
					CssClass = "Form",
					ParentElement = _tblMainTableTrRowMiddleTdCell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// The rows are appended in this order, which is the order they appear in: page
				// title, the row between title and search widget, widget, separator 1, title,
				// search friendly text, grid, separator 2.
				InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
				
				InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow);
				
				InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				
				InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				
				InitializeMainTableRowMiddleCell1FormTitleRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				
				InitializeMainTableRowMiddleCell1FormGridRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				
				InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
			}
		}
		
		/// <summary>
		///  The initializer of the 'tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow' element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
		{
			// This row holds a single cell, and that cell holds the page-title span.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new MVCViewTableCellCollection()
				};
				
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
			}
		}
		
		/// <summary>
		///  The initializer of the 'tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1' element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			}
		}
		
		/// <summary>
		///  The initializer of the 'tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle' element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
		{
			// The span's help text, tooltip and text all come from the perspective placeholder
			// helpers under the key "Title".
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
					CssClass = "PageTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
					HelpText = InitializePerspectivePlaceholderHelpText("Title"),
					Title = InitializePerspectivePlaceholderToolTip("Title")
				};
				
				// Text is assigned after construction because the helper needs the span itself as
				// an argument, and the span does not exist until the object initializer finishes.
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
				
				InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			}
		}
		
		/// <summary>
		///  The initializer of the 'tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow' element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowElement()
		{
			// This row sits between the page title row and the widget row. It holds one cell, and
			// that cell holds the admin-mode div.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new MVCViewTableCellCollection()
				};
				
				InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell);
			}
		}
		
		/// <summary>
		///  The initializer of the 'tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell' element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv);
			}
		}
		
		/// <summary>
		///  The initializer of the 'tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell_divAdminModeDiv' element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivElement()
		{
			// The div and the include inside it are built even when the div is hidden; visibility
			// is decided separately, by the delegate.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell_divAdminModeDiv",
					IsVisible = new DelegateValueWrapper<bool?>(delegate()
					{
						// The div is visible only when the current user's administrator mode is
						// OPERATIONS or ADVANCED. The check reads CurrentUserContext each time the
						// delegate is invoked, so a change of mode after initialization is seen.
						return (CurrentUserContext.AdministratorMode == AdministrativeModesDataContract.OPERATIONS || CurrentUserContext.AdministratorMode == AdministrativeModesDataContract.ADVANCED);
					}),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// The selector include is the div's only child, so hiding the div also hides the
				// selector.
				InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivInAdminModeSelectorElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector);
			}
		}
		
		/// <summary>
		///  The initializer of the 'tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell_divAdminModeDiv_incInAdminModeSelector' element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivInAdminModeSelectorElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector == null)
			{
				// The include is typed with InAdminModeSelectorController and
				// InAdminModeSelectorModel and this page's model type. Name repeats the Id, and
				// the include has no children of its own.
				_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector = new MVCViewInclude<Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.InAdminModeSelectorController, Fenlalio.CommonLibrary.MvcBase.Administration.Models.InAdminModeSelectorModel, ApplicationProfileManagementBulkActionModel>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell_divAdminModeDiv_incInAdminModeSelector",
					Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell_divAdminModeDiv_incInAdminModeSelector",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv,
					ModelCreator = new ApplicationProfileManagementBulkActionInAdminModeSelectorModelCreator(this.Model),
					RenderElementId = "MainForm"
				};
			}
		}
		
		/// <summary>
		///  The initializer of the 'tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow' element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			// The widget row holds one cell, which is built and appended below in the same way as
			// the other rows.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new MVCViewTableCellCollection()
				};
				
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}
	}
}

#pragma warning restore CS1591

/*
 * Builds, on demand, the top of the batch input process management page's view tree: a form
 * holding a main table, whose top row has one cell carrying a folder toolbar with a back link on
 * the left and create and close buttons on the right. Each initializer creates its element only
 * while its field is null, sets the parent from the parent's field, and then runs each child's
 * initializer before adding that child. Calling the form initializer once therefore builds the
 * whole chain, and later calls reuse the same instances. Because a parent is read from its field
 * at creation time, a parent must be initialized before its children.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using MvcLib = Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
	public abstract partial class BatchInputProcessManagementControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementModel>
	{
		/// <summary>
		/// Creates the root form, attaches the main table and publishes the form to the view.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// The null guard makes repeated calls do nothing, so children are never added twice.
			if (_frmMainForm == null)
			{
			_frmMainForm = new MVCViewForm()
			{
				Controller = this,	
				Id = "frmMainForm",
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
				
													// The child's initializer must run before the Add,
													// because the field it adds is null until then.
													InitializeMainTableElement();
														_frmMainForm.ChildElements.Add(_tblMainTable);
														
								// The view reads the form from ViewData under this key.
								ViewData["frmMainForm"] = _frmMainForm;
													// Pressing Enter inside the form fires the element
													// whose id GetId returns for btnSearchButton.
													_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
					}
		}
		/// <summary>
		/// Creates the main table and adds its rows. It expects _frmMainForm to exist already,
		/// because that field becomes the table's parent.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{
			if (_tblMainTable == null)
			{
			_tblMainTable = new MVCViewTable()
			{
				Controller = this,	
				Id = "tblMainTable",
				CssClass = @"FormContainer",
				ParentElement = _frmMainForm,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
				
													// The rows are added in top, middle, bottom order,
													// and that order is the order of the table's child
													// collection.
													InitializeMainTableRowTopElement();
														_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
																			InitializeMainTableRowMiddleElement();
														_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
																							InitializeMainTableRowBottomElement();
														_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
													}
		}
		/// <summary>
		/// The top row holds a single cell, created and added here.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement()
		{
			if (_tblMainTableTrRowTop == null)
			{
			_tblMainTableTrRowTop = new MVCViewTableRow()
			{
				Controller = this,	
				Id = "tblMainTable_trRowTop",
				ParentElement = _tblMainTable,
				Cells = new MVCViewTableCellCollection()
			};
				
													InitializeMainTableRowTopCell1Element();
														_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
													}
		}
		/// <summary>
		/// The cell's only child is the folder toolbar.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if (_tblMainTableTrRowTopTdCell1 == null)
			{
			_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
			{
				Controller = this,	
				Id = "tblMainTable_trRowTop_tdCell1",
				ParentElement = _tblMainTableTrRowTop,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
				
													InitializeMainTableRowTopCell1PerpectiveFoldersElement();
														_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
													}
		}
		/// <summary>
		/// Builds the folder toolbar: two folders, the back link on the left, the create and close
		/// buttons on the right, and an inline script. It ends by passing the finished toolbar to
		/// OnPageToolBarInitialize.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
			// Selected is a delegate, so GetPerpectiveFoldersSelectedItem runs when the toolbar
			// reads it, not here. SelectedFolderName is read from the model now: it is null when
			// Model.SelectedFolder has no value, and otherwise it is the folder's Name.Value, for
			// example "All". The translation function ignores the folder name and wraps the label
			// unchanged.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(string.Empty)
			{
				Controller = this,	
				Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
				ParentElement = _tblMainTableTrRowTopTdCell1,
				DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
				Selected = () => { return GetPerpectiveFoldersSelectedItem();},
				DefaultSelectedFolderName = "LastModified",
				SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
				ReleaseName = "CommonLibrary",
				TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
			};
				
													// The folders are added in display order, and
													// "LastModified" matches DefaultSelectedFolderName
													// above.
													_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "LastModified", Label = "Last Modified Batch Input Processes", SentenceCode = "CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified" });
														_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "All", Label = "All Batch Input Processs", SentenceCode = "CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll" });
														// The left collection must exist before the back
														// link is added to it.
														_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
														InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
														_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
														// When the browser history has a single entry, this
														// script hides the back link on the client. Its
														// selector must match the back link's Id exactly.
														_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
														_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
														InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
														_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
																			InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
														_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
																			// The hook runs last, so it sees the toolbar with
																			// all its folders and elements attached.
																			OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
													}
		}
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
			{
			// One wrapper instance serves as the button's help text, title and text.
			var sentenceValue = new StringValueWrapper("Create");
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
			{
				Controller = this,	
				Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
				CssClass = @"btn btn-secondary btn-sm",
				ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
				HelpText = sentenceValue,
				Title = sentenceValue,
				Text = sentenceValue
			};
				// For formatted text, each format value is serialized into the data-sentencevalues
				// attribute with an empty key. A value that has no value becomes an empty string,
				// so one missing value yields [{key:"",value:""}].
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var formattedValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
				foreach(var val in formattedValue.Values)
				{
					values.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
				}
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			
													// A click redirects to the Create action of
													// BatchInputProcessEdit in the BatchInput area. It
													// passes the current URL and page name as prevCtxUrl
													// and prevCtxLbl, both taken from the model at build
													// time.
													_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger
			{
				Controller = this,
				AreaName = "BatchInput",
				ControllerName = "BatchInputProcessEdit",
				ActionName = "Create",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },
					new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName }
				})
			});
														// Hands the button to GetServiceActionConfiguration
														// together with the "BatchInputProcessEdit.Create"
														// action key.
														GetServiceActionConfiguration(new string[] { "BatchInputProcessEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
					}
		}
		/// <summary>
		/// Creates the close button, which is shown only for popup or support views.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
			var sentenceValue = new StringValueWrapper("Close");
			// IsVisible is a delegate that is evaluated whenever visibility is read. It is true
			// when Model.DisplayViewAsPopup unwraps to true or when IsSupportController is set.
			// Reading it unwraps DisplayViewAsPopup twice through Value.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
			{
				Controller = this,	
				Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
				IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.DisplayViewAsPopup.Value.Value || IsSupportController); }),
				ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
				HelpText = sentenceValue,
				Title = sentenceValue,
				Text = sentenceValue
			};
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var formattedValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
				foreach(var val in formattedValue.Values)
				{
					values.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
				}
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			
													// A click calls the client-side JavaScript function
													// CloseModalSupportView and does not post back to
													// the server.
													_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
			{
				MethodName = "CloseModalSupportView"
			});
					}
		}
		/// <summary>
		/// Creates the back link and chooses its click behaviour from whether the model has a
		/// previous context URL.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
			var sentenceValue = new StringValueWrapper("Back");
			// The link's text is a builder wrapper holding the single value "Back".
			// OpenInNewWindow always yields false.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagement.nullBrowser")
			{
				Controller = this,	
				Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
				CssClass = @"LinkBack",
				ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
				HelpText = sentenceValue,
				Title = sentenceValue,
				Text = new StringBuilderValueWrapper
				{
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") } )
				},
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false;})
			};
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var formattedValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
				foreach(var val in formattedValue.Values)
				{
					values.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
				}
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// The referer lambda reads Model.PreviousContextUrl when the trigger runs. The early
			// return keeps the fallback trigger from also being added, so the link gets exactly
			// one click trigger.
			if (Model.PreviousContextUrl != null)
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = () => Model.PreviousContextUrl });
				return;
			}
										
					// With no previous context URL, a click uses the all-options redirect trigger
					// instead.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
								}
		}
	}
}

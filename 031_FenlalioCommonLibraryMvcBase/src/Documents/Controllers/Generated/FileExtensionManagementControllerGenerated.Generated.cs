/*
 * Builds, on first request, the part of a file-extension management screen's view tree shown here:
 * a breadcrumb, a main form holding a table, and a top toolbar with folder tabs, a back link and a
 * close button. Every initializer checks its backing field for null, creates the element only once
 * and stores it in that field, so repeated calls reuse the same instances. Parents build their
 * children before adding them, passing the parent down through ParentElement. The order must be
 * form, then table, then rows, then cells, then widgets, or those parent references are still null
 * when a child is created.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Linq.Expressions;
using System.Linq;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Collections;
using System.IO;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using log4net;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// [MVC.Base] Represents the Generated Controller file for the index View.<br />
	/// <b>Main Purpose: </b> Documents<br />
        /// </summary>
	public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementModel>
	{
		#region 'InitializeBreadCrumbElement' Method Region
        /// <summary>
        /// Method used for initializing the BreadCrumb the Model element.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // Make sure the BreadCrumb is Responsive with current ViewModel.
            if (_breadcrumb == null)
            {
                // The breadcrumb is built only while the field is null, so later calls skip this
                // whole block, including the ViewData assignment at its end.
                _breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list =  new List<MVCViewElement>()
                    
                };
                // The label for the current screen goes into the breadcrumb list before the Admin
                // Dashboard link, so the list holds the label first and the link second.
                var _breadcrumbLabel = new MVCViewLabel("CommonLibrary.Documents.FileExtensionManagement.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel"
                };
                ((MVCViewSpan)_breadcrumbLabel).Text = new StringValueWrapper("File Extension Management");
                // The label is added before its Text is replaced with the display string, so the
                // list holds the label with "File Extension Management" as its text.
                _breadcrumb._list.Add(_breadcrumbLabel);
                // The link is created and added first, and its click trigger is attached after it
                // is already in the list.
                var _breadcrumbLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Admin Dashboard"),
                    CssClass = "BreadCrumbLink",
                };
                _breadcrumb._list.Add(_breadcrumbLink);
                {
                    // Define the behavior action of the element to be a redirection to a specified View.
                    // As a result of this action, the Screen that his element triggers will be rendered in the View: AdminDashboard.
                    var _onClickAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = "Common",
                        ControllerName = "AdminDashboard",
                        ReleaseName = "Community"
                    };
                    // The click redirects to the Index action of the AdminDashboard controller in
                    // the Common area under the Community release.
                    _breadcrumbLink.OnClick.Add(_onClickAction);
                    // This screen code matches the one in BreadCrumbAvailabledScreenCodes, so the
                    // breadcrumb and that list name the same target screen.
                    _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                    // ViewData is written only when the breadcrumb is first created, so the view
                    // reads whatever instance was stored on that first call.
                    ViewData["breadcrumbKey"] = _breadcrumb;
                }
            }
        }
        #endregion // 'InitializeBreadCrumbElement' Method Region

        #region 'BreadCrumbAvailabledScreenCodes' Method Region
        /// <summary>
        /// Method used for populating a list of available screen codes from our bread crumb.
        /// </summary>
        /// <returns>List of available screen codes in this BreadCrumb.</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built only on the first call and then cached, so every later call
            // returns the same instance.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                // This is the only code added, matching the screen code the breadcrumb registers.
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            // The cached list object itself is returned, so a caller that changes it changes what
            // every later call returns.
            return availableScreenCodes;
        }

		#endregion // 'BreadCrumbAvailabledScreenCodes' Method Region

		#region 'InitializeMainFormElement' Method Region
		/// <summary>
		/// Method used for initializing the MainForm element.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// Because of this check, calling the method again neither rebuilds the form nor adds
			// the table a second time.
			if (_frmMainForm == null)
			{
				// The form is assigned before the table is initialized, because the table takes
				// this form as its ParentElement.
				_frmMainForm = new MVCViewForm()
				{
					Controller = this,
					Id = "frmMainForm"
				};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table is initialized first so that the field added on the next line is not
				// null.
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				// Views read the form from ViewData under the key "frmMainForm".
				ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form is routed to the element whose id GetId returns
                // for "btnSearchButton".
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
        }
		#endregion // 'InitializeMainFormElement' Method Region

		#region 'InitializeMainTableElement' Method Region
		/// <summary>
		/// Method used for initializing the MainTable element.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{
			if (_tblMainTable == null)
			{
				// ParentElement reads _frmMainForm now, so the form must already exist when this
				// runs.
				_tblMainTable = new MVCViewTable()
				{
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
				};
				// The rows are added in the order top, middle, bottom, and each row is initialized
				// just before it is added.
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}
		#endregion // 'InitializeMainTableElement' Method Region

		#region 'InitializeMainTableRowTopElement' Method Region
		/// <summary>
		/// Method used for initializing the MainTableTrRowTop element.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement()
		{
			// The top row holds a single cell, which contains the toolbar.
			if (_tblMainTableTrRowTop == null)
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
		#endregion // 'InitializeMainTableRowTopElement' Method Region

		#region 'InitializeMainTableRowTopCell1Element' Method Region
		/// <summary>
		/// Method used for initializing the MainTableTrRowTopTdCell1 element.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			// When the cell already exists, this method does nothing and the row still adds the
			// existing cell.
			if (_tblMainTableTrRowTopTdCell1 == null)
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
		#endregion // 'InitializeMainTableRowTopCell1Element' Method Region

		#region 'InitializeMainTableRowTopCell1PerpectiveFoldersElement' Method Region
		/// <summary>
		/// Method used for initializing the MainTableTrRowTopTdCell1PerpectiveFolders element.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			// Make sure the PerpectiveFolders is Responsive with current ViewModel.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a delegate, so it is evaluated later, but SelectedFolderName is read
                // once here from the model: it is the selected folder's name, or null when the
                // model has no selected folder. TranslatedTextFunction ignores the folder name and
                // wraps the label unchanged, so "Last Modified" is shown as written.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    DefaultSelectedFolderName = "LastModified",
                    SelectedFolderName =  Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = "CommonLibrary",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };
                // Folders are listed in the order added, and this folder's Name matches
                // DefaultSelectedFolderName "LastModified".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "LastModified",
                    Label = "Last Modified",
                    SentenceCode = "CommonLibrary.Documents.FileExtensionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
                });
                // The second folder, "All", follows "LastModified" in the toolbar's list.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "All",
                    Label = "All",
                    SentenceCode = "CommonLibrary.Documents.FileExtensionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
                });
                // The back link goes on the left side and is initialized before it is added, so
                // its field is set when Add runs.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script hides the back link when browser history holds only one entry.
                // Its jQuery selector must match the link's Id exactly, or nothing is hidden.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add( new MVCViewLiteralElement{Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" } );
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                // The close button goes on the right side of the toolbar.
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // The hook runs after all folders and both side collections are filled, so it
                // receives the finished toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
		}
		#endregion // 'InitializeMainTableRowTopCell1PerpectiveFoldersElement' Method Region

		#region 'InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement' Method Region
		/// <summary>
		/// Method used for initializing the MainTableTrRowTopTdCell1PerpectiveFoldersClosePopUp element.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			// Make sure the PerpectiveFoldersClosePopUp is Responsive with current ViewModel.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text.
                var closeText = new StringValueWrapper("Close");
                // IsVisible is a delegate, so it is evaluated each time it is read. The button
                // shows when the model's DisplayViewAsPopup is true or this controller is a
                // support controller.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("CommonLibrary.Documents.FileExtensionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",  IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = closeText,
                    Title = closeText,
                    Text = closeText
                };
                // The sentence values are collected only when Text is a StringFormatValueWrapper.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        // Each format value becomes a pair with an empty key, and a value that has
                        // nothing becomes an empty string. For example, values "x" and an empty
                        // wrapper give two pairs whose values are "x" and "".
                        sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    // The collected values are written into the element's data-sentencevalues
                    // attribute through JsonHelper.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                /* [Warning : PERSONALIZABLE-SECTION] : START CUSTOM CODE FOR MAIN TABLE ROW TOP CELL 1 PERPECTIVE FOLDERS CLOSE POP UP WIDGET */
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
                /* [Warning : PERSONALIZABLE-SECTION] : END CUSTOM CODE FOR MAIN TABLE ROW TOP CELL 1 PERPECTIVE FOLDERS CLOSE POP UP WIDGET */
            }
		}
		#endregion // 'InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement' Method Region

		#region 'InitializeMainTableRowTopCell1PerpectiveFoldersBackElement' Method Region
		/// <summary>
		/// Method used for initializing the MainTableTrRowTopTdCell1PerpectiveFoldersBack element.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			// Make sure the PerpectiveFoldersBack is Responsive with current ViewModel.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // backText is used for HelpText and Title, while the visible Text is a separate
                // builder wrapper holding one "Back" value.
                var backText = new StringValueWrapper("Back");
                // OpenInNewWindow is a delegate that always yields false, so the link opens in the
                // same window.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = backText,
                    Title = backText,
                    Text = new StringBuilderValueWrapper()
                    {
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") })
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // The same sentence-value serialization as for the close button, applied only when
                // Text is a StringFormatValueWrapper.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #region PreviousContextUrlAttachment
                // The null test runs once, when the link is built, and it decides which trigger is
                // attached. The referer delegate reads PreviousContextUrl again when it fires.
                // With no previous URL, the link falls back to the all-options redirect.
                if (Model.PreviousContextUrl != null)
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                    {
                        Controller = this,
                        Referer = () => Model.PreviousContextUrl
                    });
                else
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
                #endregion PreviousContextUrlAttachment
            }
		}
		#endregion // 'InitializeMainTableRowTopCell1PerpectiveFoldersBackElement' Method Region

		#region 'InitializeMainTableRowMiddleElement' Method Region
		/// <summary>
		/// Method used for initializing the MainTableTrRowMiddle element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			// The middle row follows the same lazy pattern as the top row and is parented to the
			// main table.
			if (_tblMainTableTrRowMiddle == null)
			{
				_tblMainTableTrRowMiddle = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle",
					ParentElement = _tblMainTable
				};
				// The middle row gets one cell, which is initialized before it is added so the
				// field is set.
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			}
		}
		#endregion // 'InitializeMainTableRowMiddleElement' Method Region
	}
}

/*
 * Builds the element tree for the application profile management screen: a breadcrumb, then a main
 * form whose table holds a top, middle and bottom row, with a folder toolbar in the top row that
 * carries Create and Close buttons. Each Initialize method builds its element only while the
 * backing field is null, so calling it again reuses the same instance. Parents assign their own
 * field first, then call each child initializer, then add that child's field to their collection,
 * so children can point back through ParentElement. The form goes into ViewData under
 * "frmMainForm", the table is registered as "MainTable", and the breadcrumb is stored in
 * ViewData["breadcrumbKey"].
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
	public abstract partial class ApplicationProfileManagementControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementModel>
	{
		/// <summary>
		/// This method is called before InitializeElements, so base Initialization methods should be overridden if custom actions need to be added before initialization
		/// </summary>
		/// <remarks></remarks>
		public override void OnBeforeInitializeElements()
		{
             base.OnBeforeInitializeElements();

            // An embedded controller records the bulk-action screen code on its parent's
            // IncludedScreenCodes list rather than on its own, so the code ends up on whichever
            // controller is outermost.
            if ((this.ParentController != null))
            {
                this.ParentController.IncludedScreenCodes.AddIfNew("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction");
			}
			else
            {
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction");
			}
		}

		public override void InitializeBreadCrumbElement()
		{
			// The null check means the breadcrumb, its three items and the ViewData entry are set
			// up once per controller instance; later calls change nothing.
			if ((this._breadcrumb == null))
			{
				this._breadcrumb = new MVCViewBreadCrumb { 
					Id = "breadcrumb", 
					Controller = this, 
					_list = new List<MVCViewElement>() 
				};
				// Items are appended to _list in this order: the label for the current page, the
				// Company Configuration link, then the Work Area link.
				var breadcrumbLabel = new MVCViewLabel("CommonLibrary.AppProfiles.ApplicationProfileManagement.BreadCrumb") { 
					Controller = this, 
					Text = new StringValueWrapper("Application Profile Management"), 
					CssClass = "BreadCrumbLabel" 
				};
				this._breadcrumb._list.Add(breadcrumbLabel);
				var companyConfigurationLink = new MVCViewLink("Marketplace.Companies.CompanyConfiguration.BreadCrumb") {
					Controller = this,
					Text = new StringValueWrapper("Company Configuration"), 
					CssClass = "BreadCrumbLink" 
				};
				this._breadcrumb._list.Add(companyConfigurationLink);
				// A click on this link redirects to Index on CompanyConfiguration in area
				// Companies, release Marketplace; the screen code added just after it names that
				// same target.
				var companyConfigurationRedirect = new MVCViewElementRedirectToActionTrigger { 
					Controller = this, 
					ActionName = "Index",
					AreaName = "Companies",
					ControllerName = "CompanyConfiguration",
					ReleaseName = "Marketplace" 
				};
				companyConfigurationLink.OnClick.Add(companyConfigurationRedirect);
				this._breadcrumb.ScreenCodes.Add("Marketplace.Companies.CompanyConfiguration");
				var workAreaLink = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") {
					Controller = this,
					Text = new StringValueWrapper(" Work Area"), 
					CssClass = "BreadCrumbLink" 
				};
				this._breadcrumb._list.Add(workAreaLink);
				var workAreaRedirect = new MVCViewElementRedirectToActionTrigger { 
					Controller = this, 
					ActionName = "Index",
					AreaName = "Common",
					ControllerName = "WorkArea",
					ReleaseName = "Marketplace" 
				};
				workAreaLink.OnClick.Add(workAreaRedirect);
				this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				this.ViewData["breadcrumbKey"] = this._breadcrumb;
			}
		}
		
		/// <summary>
		/// The list is built on the first call and cached in availableScreenCodes, so later calls
		/// return the same instance. Its two codes match those added to the breadcrumb's
		/// ScreenCodes, so a change to one list should be mirrored in the other.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null) {
				availableScreenCodes = new System.Collections.Generic.List<string>();
				availableScreenCodes.Add("Marketplace.Companies.CompanyConfiguration");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return this.availableScreenCodes;
		}

		public virtual void InitializeMainFormElement()
		{
			if ((this._frmMainForm == null))
			{
				this._frmMainForm = new MVCViewForm {
					Controller = this, 
					Id = "frmMainForm", 
				};
				// The collection must exist before the table is added below, and _frmMainForm is
				// already assigned, so the table's ParentElement is the form and not null.
				this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableElement();
				this._frmMainForm.ChildElements.Add(this._tblMainTable);
				MVCViewElementFormEnterKeyPressedTrigger enterKeyTrigger;
				this.ViewData["frmMainForm"] = this._frmMainForm;
				// Pressing Enter in the form fires a trigger aimed at the element id that GetId
				// builds from "btnSearchButton".
				enterKeyTrigger = new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton"));
				this._frmMainForm.OnKeyPress.Add(enterKeyTrigger);
			}
		}

		public virtual void InitializeMainTableElement()
		{
			if ((this._tblMainTable == null))
			{
				// ParentElement reads _frmMainForm at this moment, so the table must be built from
				// InitializeMainFormElement or after the form exists; otherwise the back-reference
				// is null.
				this._tblMainTable = new MVCViewTable {
					Controller = this, 
					Id = "tblMainTable", 
					CssClass = "FormContainer",
					ParentElement = this._frmMainForm
				};
				this._tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each row initializer runs before its field is added, so the row is already built
				// when it is put into the table; the rows are added in the order top, middle,
				// bottom.
				this.InitializeMainTableRowTopElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
				this.InitializeMainTableRowMiddleElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
				this.InitializeMainTableRowBottomElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
				this.AddViewElementInstance("MainTable", this._tblMainTable);
            }
		}

		public virtual void InitializeMainTableRowTopElement()
		{
			if ((this._tblMainTableTrRowTop == null))
			{
				this._tblMainTableTrRowTop = new MVCViewTableRow {
					Controller = this, 
					Id = "tblMainTable_trRowTop", 
					ParentElement = this._tblMainTable
				};
				this._tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowTopCell1Element();
				this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
            }
		}

		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if ((this._tblMainTableTrRowTopTdCell1 == null))
			{
				this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell {
					Controller = this, 
					Id = "tblMainTable_trRowTop_tdCell1", 
					ParentElement = this._tblMainTableTrRowTop
				};
				this._tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
		}

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null))
			{
        		// Selected is a delegate, so GetPerpectiveFoldersSelectedItem is called whenever
        		// the value is read, but SelectedFolderName is read from Model.SelectedFolder only
        		// once, here. With no selected folder it is null and "LastModified" serves as the
        		// default. TranslatedTextFunction ignores the folder name and wraps the folder
        		// label as it is.
        		this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") {
					Controller = this, 
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", 
					ParentElement = this._tblMainTableTrRowTopTdCell1, 
					DefaultSelected = PerpectiveFoldersEnum.CreateTopButton, 
					Selected = () => GetPerpectiveFoldersSelectedItem(), 
					DefaultSelectedFolderName = "LastModified", 
					SelectedFolderName = (this.Model.SelectedFolder.HasValue) ? this.Model.SelectedFolder.Value.Name.Value : null, 
					ReleaseName = "CommonLibrary", 
					TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel) 
				};
				// Two folders are listed, "LastModified" and "All"; the first one's Name matches
				// DefaultSelectedFolderName above.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract{FolderCode = "Folder",Name = "LastModified",Label = "Last Modified Application Profiles",SentenceCode = "CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified" });
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract{FolderCode = "Folder",Name = "All",Label = "All Application Profiles",SentenceCode = "CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll" });
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				// Create is added to RightElements before Close, and LeftElements is left empty.
				// OnPageToolBarInitialize runs last, so it receives the toolbar with both folders
				// and both buttons in place.
				this.InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
				this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
		{
			if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null))
			{
				// One wrapper object serves as help text, title and visible text.
				var helpAndTitle = new StringValueWrapper("Create");
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton") { 
					Controller = this, 
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton", 
					CssClass = "btn btn-secondary btn-sm", 
					ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
					HelpText = helpAndTitle, 
					Title = helpAndTitle, 
					Text = helpAndTitle 
				};
				// The branch runs only when Text is a StringFormatValueWrapper. Each of its Values
				// becomes an object with an empty Key and either the value or an empty string, and
				// the list is serialized into data-sentencevalues. For example, Values holding "3"
				// and then one with no value give two entries, Value "3" and Value "".
				if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)) {
					var values = new List<object>();
					StringFormatValueWrapper formatText = (StringFormatValueWrapper)(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text);
					foreach (var formatValue in formatText.Values)
						values.Add(new {
							Key = string.Empty,
							Value = formatValue.HasValue ? formatValue.Value : string.Empty
						});
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				// The click redirects to the Create action of ApplicationUserProfileEdit in this
				// controller's AREA_NAME. It passes the selected company code, and the current URL
				// and page name as prevCtxUrl and prevCtxLbl. These model values are read now,
				// while the element is being built, and not at click time.
				var createRedirect = new MVCViewElementRedirectToActionTrigger { 
					Controller = this, 
					AreaName = AREA_NAME, 
					ControllerName = "ApplicationUserProfileEdit", 
					ActionName = "Create",
					Arguments = new MVCViewArgumentCollection(new[] {
						new MVCViewArgument{Name = "administrativeModeSelectedCompanyCode", Value = this.Model.AdministrativeModeSelectedCompanyCode},
						new MVCViewArgument{Name = "prevCtxUrl", Value = this.Model.CurrentUrl},
						new MVCViewArgument{Name = "prevCtxLbl", Value = this.Model.CurrentPageName}}) 
				};
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(createRedirect);
				// The button is passed with the action key "ApplicationUserProfileEdit.Create" to
				// GetServiceActionConfiguration, so that call handles the button together with
				// that action.
				this.GetServiceActionConfiguration(new[]{"ApplicationUserProfileEdit.Create"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
			}
		}

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null))
			{
				var helpAndTitle = new StringValueWrapper("Close");
        		// IsVisible wraps a delegate, so it is checked whenever it is read: the button
        		// shows when Model.DisplayViewAsPopup is true or when IsSupportController is true.
        		this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") { 
					Controller = this, 
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", 
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), 
					ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
					HelpText = helpAndTitle, 
					Title = helpAndTitle, 
					Text = helpAndTitle 
				};
				if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)) {
					var values = new List<object>();
					StringFormatValueWrapper formatText = (StringFormatValueWrapper)(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text);
					foreach (var formatValue in formatText.Values)
						values.Add(new {
							Key = string.Empty,
							Value = formatValue.HasValue ? formatValue.Value : string.Empty
						});
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				// A click calls the client-side JavaScript method CloseModalSupportView instead of
				// redirecting; unlike the other triggers here, this one sets no Controller.
				var closeTrigger = new MVCViewElementJavascriptMethodCallTrigger { 
					MethodName = "CloseModalSupportView" 
				};
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(closeTrigger);
			}
		}
	}
}

/*
 * Builds the view-element tree for a page of bulk actions on application user profiles: a
 * breadcrumb, and a form that holds a three-row table whose top row carries a toolbar with a back
 * link, a Delete button and a Close button. Each Initialize method creates its element only while
 * the backing field is null. It sets Controller, Id and ParentElement, then calls its children's
 * initializers before adding them, so calling InitializeMainFormElement assembles the whole form
 * from the top down. The breadcrumb and the form are handed to the view through ViewData.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    /// <summary>
    /// Class <c>ApplicationProfileManagementBulkActionController</c> is resposible by Managging the execution of the pages that show batch operations on application user profiles
    /// </summary>
    public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementBulkActionModel>
    {
        #region Breadcrumbs
        /// <summary>Method <c>InitializeBreadCrumbElement</c> initializes the object corresponding to the breadcrumb main element</summary>
        public override void InitializeBreadCrumbElement()
        {
            // The null check makes repeated calls harmless: later calls reuse the cached
            // breadcrumb and neither rebuild its list nor write ViewData again.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb() { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };

                // The first entry is a plain label naming the current page; only the later entries
                // are links.
                MVCViewLabel lblTitle = new MVCViewLabel("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
                lblTitle.Text = new StringValueWrapper("Application Profile Management");
                this._breadcrumb._list.Add(lblTitle);

                // The element key passed to the constructor belongs to the linked screen, not to
                // this page, and the link does nothing by itself until the redirect trigger below
                // is attached to OnClick.
                MVCViewLink linkProfileConfiguration = new MVCViewLink("Marketplace.Companies.CompanyConfiguration.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Company Configuration"), CssClass = "BreadCrumbLink" };
                this._breadcrumb._list.Add(linkProfileConfiguration);

                // On click, the browser is redirected to the Index action of the
                // CompanyConfiguration controller in the Companies area under the Marketplace
                // release.
                MVCViewElementRedirectToActionTrigger eventLinkProfileConfigurationOnClick = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Companies", ControllerName = "CompanyConfiguration", ReleaseName = "Marketplace" };
                linkProfileConfiguration.OnClick.Add(eventLinkProfileConfigurationOnClick);
                // Each link's target screen code is also recorded in ScreenCodes, so the
                // breadcrumb carries the list of screens it points to.
                this._breadcrumb.ScreenCodes.Add("Marketplace.Companies.CompanyConfiguration");

                // The label text has a leading space and is kept exactly as given.
                MVCViewLink linkWorkArea = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller = this, Text = new StringValueWrapper(" Work Area"), CssClass = "BreadCrumbLink" };
                this._breadcrumb._list.Add(linkWorkArea);

                MVCViewElementRedirectToActionTrigger eventLinkWorkAreaOnClick = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace" };
                linkWorkArea.OnClick.Add(eventLinkWorkAreaOnClick);
                this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");

                // The view reads the breadcrumb under the "breadcrumbKey" entry; because this sits
                // inside the null check, it is only set on the first build.
                base.ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>Method <c>BreadCrumbAvailabledScreenCodes</c> populates all used screen codes in breadcrumb</summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Lazily filled and cached: it lists the two linked screens plus this page's own
            // ApplicationProfileManagement code, which the breadcrumb's ScreenCodes list does not
            // contain.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Marketplace.Companies.CompanyConfiguration");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("CommonLibrary.AppProfiles.ApplicationProfileManagement");
            }

            return availableScreenCodes;
        }
        #endregion

        #region FormMain
        /// <summary>Method <c>InitializeMainFormElement</c> initializes the object corresponding to the form</summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form is assigned to its field before the table is built, because
                // InitializeMainTableElement reads _frmMainForm as the table's parent.
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The table initializer also builds every row and cell beneath it, so this one
                // call produces the whole form body.
                this.InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);

                // The form is exposed to the view under the "frmMainForm" key only when it is
                // first created.
                base.ViewData["frmMainForm"] = _frmMainForm;

                // Pressing Enter inside the form fires a trigger aimed at the element whose id
                // GetId derives from "btnSearchButton".
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }
        #endregion

        #region MainTable
        /// <summary>Method <c>InitializeMainTableElement</c> initializes the object corresponding to the main table element</summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable();
                _tblMainTable.Controller = this;
                _tblMainTable.Id = "tblMainTable";
                _tblMainTable.CssClass = "FormContainer";
                // This only points at the form when the form initializer ran first; calling this
                // method on its own beforehand leaves ParentElement null.
                _tblMainTable.ParentElement = _frmMainForm;
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Rows are added in top, middle, bottom order, and that order is the order they
                // take in ChildElements.
                this.InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);

                this.InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);

                this.InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }
        #endregion

        #region MainTableRowTop
        /// <summary>Method <c>InitializeMainTableRowTopElement</c> initializes the object corresponding to the top row</summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow();
                _tblMainTableTrRowTop.Controller = this;
                _tblMainTableTrRowTop.Id = "tblMainTable_trRowTop";
                _tblMainTableTrRowTop.ParentElement = _tblMainTable;
                // Rows keep their cells in a dedicated cell collection rather than in
                // ChildElements.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

                this.InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }
        #endregion

        #region MainTableRowTopCell1
        /// <summary>Method <c>InitializeMainTableRowTopCell1Element</c> initializes the object corresponding to cell 1 on the top row</summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                // The single cell of the top row exists only to host the perspective toolbar.
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell();
                _tblMainTableTrRowTopTdCell1.Controller = this;
                _tblMainTableTrRowTopTdCell1.Id = "tblMainTable_trRowTop_tdCell1";
                _tblMainTableTrRowTopTdCell1.ParentElement = _tblMainTableTrRowTop;
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>Method <c>InitializeMainTableRowTopCell1PerpectiveFoldersElement</c> initializes the object corresponding to Perpective Folders element</summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // The toolbar is typed by PerpectiveFoldersEnum and starts on Back. Selected is a
                // delegate, so GetPerpectiveFoldersSelectedItem is called whenever the widget
                // reads it, not at construction. TranslatedTextFunction ignores folderName and
                // wraps the label unchanged.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", ParentElement = _tblMainTableTrRowTopTdCell1, DefaultSelected = PerpectiveFoldersEnum.Back, Selected = () => this.GetPerpectiveFoldersSelectedItem(), ReleaseName = "CommonLibrary", TranslatedTextFunction = (folderName, folderLabel) => {return new StringValueWrapper(folderLabel);} };
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();

                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                // The back link goes in LeftElements, and the Delete and Close buttons go in
                // RightElements.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

                // The inline script hides the back link when browser history holds a single entry,
                // so there is no page to return to. The jQuery selector repeats the back link's
                // full Id, and renaming either one breaks the hiding.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() { Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();

                // Right-side buttons keep the order they are added in: Delete, then Close.
                this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteApplicationUserProfileElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteApplicationUserProfile);

                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // The hook runs after both sides are filled, so an override sees and can change
                // the finished toolbar.
                this.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>Method <c>InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteApplicationUserProfileElement</c> initializes the object corresponding to Delete button element</summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteApplicationUserProfileElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteApplicationUserProfile == null)
            {
                // One wrapper instance serves as help text, tooltip title and button caption
                // alike.
                StringValueWrapper hlpBtnDeleteApplicationUserProfile = new StringValueWrapper("Delete");
                // IsVisible is a delegate read at render time. The button shows only when
                // Model.CurrentPerspective equals DeleteApplicationUserProfile, compared with
                // object.Equals.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteApplicationUserProfile = new MVCViewButton("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeleteApplicationUserProfile") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeleteApplicationUserProfile", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(this.Model.CurrentPerspective, ApplicationProfileManagementBulkActionPerspectiveEnum.DeleteApplicationUserProfile); }), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = hlpBtnDeleteApplicationUserProfile, Title = hlpBtnDeleteApplicationUserProfile, Text = hlpBtnDeleteApplicationUserProfile };

                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an entry with an empty Type, and a value without HasValue becomes an
                // empty string; for two values where only the first is set, it yields
                // [{Type:"",Value:v1},{Type:"",Value:""}].
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteApplicationUserProfile.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteApplicationUserProfile.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        values.Add(new { Type = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    // The list is serialized into the data-sentencevalues HTML attribute for
                    // client-side use.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteApplicationUserProfile.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }

                // On click, it posts by Ajax to
                // DeleteApplicationUserProfileApplicationUserProfiles while blocking the form,
                // sending three arguments: the multi-row selection of the result grid, the
                // perspective, and the init action. The perspective and init-action strings are
                // produced by ToString when the button is built, not when it is clicked.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteApplicationUserProfile.OnClick.Add(
                   new MVCViewElementCallActionTrigger()
                   {
                       AreaName = AREA_NAME,
                       ControllerName = "ApplicationProfileManagementBulkAction",
                       ActionName = "DeleteApplicationUserProfileApplicationUserProfiles",
                       UseAjax = true,
                       BlockForm = true,
                       Method = HttpVerbs.Post,
                       Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
                                           new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                                           new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) } })
                   }
                   );

                // The button is passed to the base class together with its service action key, so
                // the base applies that action's configuration to this element.
                base.GetServiceActionConfiguration(new List<string>() { "ApplicationProfileManagementBulkAction.DeleteApplicationUserProfileApplicationUserProfiles" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteApplicationUserProfile);
            }
        }

        /// <summary>Method <c>InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement</c> initializes the object corresponding to Close PopUp button element</summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                StringValueWrapper hlpBtnClose = new StringValueWrapper("Close");
                // Visible when the model says the view is shown as a popup or the controller is a
                // support controller. DisplayViewAsPopup.Value.Value reads the nullable bool
                // directly, so that value must be set before the button is rendered.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; }), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = hlpBtnClose, Title = hlpBtnClose, Text = hlpBtnClose };

                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        values.Add(new { Type = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }

                // Clicking calls the client-side CloseModalSupportView function only, with no
                // request to the server.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(
                   new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" }
               );
            }
        }
        #endregion
    }
}

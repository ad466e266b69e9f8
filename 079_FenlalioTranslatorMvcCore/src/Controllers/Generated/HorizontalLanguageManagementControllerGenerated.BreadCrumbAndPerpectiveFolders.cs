/*
 * Builds the view-element tree for the horizontal language management page: a breadcrumb, plus a
 * main form holding a table whose top row carries a folder toolbar with back, create and
 * close-popup controls. Each Initialize method checks its backing field for null and builds its
 * element only once. It then calls its child's initializer before adding that child, so calling
 * the form initializer builds the whole chain top-down, and repeated calls reuse the cached
 * elements. ParentElement is read from the outer element's field, so calling an inner initializer
 * first leaves its parent null. The breadcrumb and form are published into ViewData for rendering.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.Translator.Mvc.Core.Models;


namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class HorizontalLanguageManagementControllerGenerated: TranslatorManagementControllerBase<HorizontalLanguageManagementModel>
    {
        #region BreadCrumb Functions


        /// <summary>
        /// The breadcrumb holds a plain label for the current page followed by a clickable link to
        /// Translation Management. Because everything sits inside the null check,
        /// ViewData["breadcrumbKey"] is written only on the call that creates the breadcrumb, not
        /// on later calls.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null) {
                _breadcrumb = new MVCViewBreadCrumb();
                _breadcrumb.Id = "breadcrumb";
                _breadcrumb.Controller = this;
                _breadcrumb._list = new List<MVCViewElement>();
#region Scope Management
                MVCViewLabel lblScopeManagement;
                lblScopeManagement = new MVCViewLabel(@"Translator.Core.HorizontalLanguageManagement.BreadCrumb") {
                    Controller = this,
                    CssClass = @"BreadCrumbLabel"
                };
                // The label's Text is assigned after construction, unlike the link below, which
                // sets Text in its initializer; both end up as fixed English wrappers.
                lblScopeManagement.Text = new StringValueWrapper("Scope Management");
                _breadcrumb._list.Add(lblScopeManagement);
#endregion
#region Translation Management
                MVCViewLink lnkTranslationManagement;
                lnkTranslationManagement = new MVCViewLink(@"Translator.Core.TranslationManagement.BreadCrumb") {
                    Controller = this,
                    CssClass = @"BreadCrumbLink",
                    Text = new StringValueWrapper(@"Translation Management")
                };
                 // Clicking the link redirects to the Index action of the TranslationManagement
                 // controller in the Core area of the Translator release.
                 lnkTranslationManagement.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = @"Index", 
                    AreaName = @"Core", ControllerName = @"TranslationManagement", ReleaseName = @"Translator" });
                _breadcrumb._list.Add(lnkTranslationManagement);
#endregion
                // This screen code is the same single entry that BreadCrumbAvailabledScreenCodes
                // returns, so the two lists must be kept in step when links are added.
                _breadcrumb.ScreenCodes.Add(@"Translator.Core.TranslationManagement");
                this.ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on first call and cached in the field, so every caller receives
            // the same instance, and anything a caller adds to it persists for later calls.
            if (availableScreenCodes == null){
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Translator.Core.TranslationManagement");
            }

            return availableScreenCodes;
        }

        #endregion




        #region MVCViewForm Elements

        /// <summary>
        /// _tblMainTable's ParentElement is read from _frmMainForm, which is already assigned by
        /// the time the table initializer runs, so the table gets a non-null parent.
        /// </summary>
        public virtual void InitializeMainFormElement()        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm() { Controller = this, Id = @"frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();



                this.InitializeMainTableElement();


                // The table is added only after its initializer has run, so the collection never
                // holds a null table.
                _frmMainForm.ChildElements.Add(this._tblMainTable);
                 ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form is routed to the element whose id GetId resolves
                // for btnSearchButton.
                this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId(@"btnSearchButton")));

            
            }
        }

        #endregion







        #region MVCViewTable Elements

        /// <summary>
        /// Rows are added top, middle, bottom; each row initializer runs before its row is added,
        /// and the order of the Add calls is the order the rows appear in ChildElements.
        /// </summary>
        public virtual void InitializeMainTableElement()        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable() { Controller = this, Id = @"tblMainTable", CssClass = @"FormContainer", ParentElement = _frmMainForm };
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();



                this.InitializeMainTableRowTopElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);



                this.InitializeMainTableRowMiddleElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);



                this.InitializeMainTableRowBottomElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);


            
            }
        }

        #endregion


        #region MVCViewTableRow Elements

        /// <summary>
        /// The top row has exactly one cell, which hosts the folder toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow() { Controller = this, Id = @"tblMainTable_trRowTop", ParentElement = _tblMainTable };

                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();



                this.InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);






            
            }
        }
        #endregion


        #region MVCViewTableCell Elements

        public virtual void InitializeMainTableRowTopCell1Element()        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell() { Controller = this, Id = @"tblMainTable_trRowTop_tdCell1", ParentElement = _tblMainTableTrRowTop };

                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();



                this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();

                _tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);





            
            }
        }
        #endregion


        #region MVC Page Toolbar Folder Elements

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // The toolbar is typed by PerpectiveFoldersEnum, which supplies the values used
                // for its default selection below.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") { Controller = this, Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", ParentElement = _tblMainTableTrRowTopTdCell1 };
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.CreateTopButton;
                // Selected is a delegate, so GetPerpectiveFoldersSelectedItem is called whenever
                // the toolbar reads it rather than once at build time.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () => this.GetPerpectiveFoldersSelectedItem();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = @"LastModifiedHorizontalLanguages";
                // When Model.SelectedFolder has a value, it is cast to FolderModelGenerated and
                // its Name.Value is used; with no selection the name is null, and only
                // DefaultSelectedFolderName, LastModifiedHorizontalLanguages, names a folder.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = this.Model.SelectedFolder.HasValue ? ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)(this.Model.SelectedFolder.Value)).Name.Value : null;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = @"Translator";
                // folderName is ignored and the label is wrapped unchanged, so
                // ("AllHorizontalLanguages", "All") yields "All".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => {
                    return new StringValueWrapper(folderLabel);
                };
                // Two folders are registered, Last Modified first and then All; the first one's
                // Name matches DefaultSelectedFolderName.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract { FolderCode = "Folder", Name = @"LastModifiedHorizontalLanguages", Label = @"Last Modified", SentenceCode = @"Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedHorizontalLanguages" });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract { FolderCode = "Folder", Name = @"AllHorizontalLanguages", Label = @"All", SentenceCode = @"Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllHorizontalLanguages" });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();



                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // This inline script hides the back link when browser history has a length of 1,
                // meaning there is no earlier page to go back to. The selector hard-codes the id
                // tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack, so it must stay equal
                // to the back link's Id.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() { Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });



                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();



                // Right-side elements are added Create first, then Close Popup, which is their
                // order in RightElements.
                this.InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);





                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);






                // The hook runs last, after all folders and left and right elements are in place,
                // so an override sees the complete toolbar.
                this.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        #endregion


        #region MVCViewButton Elements

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same string.
                StringValueWrapper helpText = new StringValueWrapper("Create");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton(@"Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton") { Controller = this, Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton", ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, CssClass = @"btn btn-secondary btn-sm", HelpText = helpText, Title = helpText };
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text = helpText;
                // This block runs only when Text is a StringFormatValueWrapper. Each format value
                // is serialized into the data-sentencevalues attribute as an object with an empty
                // Key, and its Value is an empty string when the wrapper has no value.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sw = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in sw.Values)
                        sentenceValues.Add(new {
                            Key = string.Empty,
                            Value = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking the button redirects to the Create action of HorizontalLanguageEdit in
                // AREA_NAME, passing prevCtxUrl and prevCtxLbl. Those values are read from the
                // model when the button is built, and since the button is cached, later changes to
                // CurrentUrl or CurrentPageName are not reflected.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = @"HorizontalLanguageEdit", ActionName = @"Create", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = @"prevCtxUrl", Value = this.Model.CurrentUrl }, new MVCViewArgument() { Name = @"prevCtxLbl", Value = this.Model.CurrentPageName } })  });
                // The button is configured against the service action key
                // HorizontalLanguageEdit.Create through GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new string[] { "HorizontalLanguageEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }

        #endregion
    }
}

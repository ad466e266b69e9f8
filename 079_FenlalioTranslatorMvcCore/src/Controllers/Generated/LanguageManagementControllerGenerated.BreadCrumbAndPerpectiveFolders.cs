/*
 * Builds the breadcrumb and the top part of the language management page's view-element tree,
 * which is made of nested form, table, row, cell and toolbar objects. Each Initialize method
 * creates its element only while the backing field is null and caches it there, so repeated calls
 * do nothing. The form call starts a chain: form, then table, then rows, then the top cell, then
 * the folder toolbar, then its Back link and Close button. Each parent is stored in its field
 * before its children are built, so every child's ParentElement is already set when the child is
 * created. The toolbar reads this.Model, so Model must be set before the chain runs.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    using System.Linq.Expressions;
        
    public abstract partial class LanguageManagementControllerGenerated : TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.LanguageManagementModel>
    {
        #region InitializeBreadCrumbElement Method
        
        /// <summary>
        /// Builds the breadcrumb once per controller instance. ViewData["breadcrumbKey"] is written
        /// only in the call that creates it, so a later call with the field already set does not
        /// write ViewData again.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (this._breadcrumb == null)
            {
                this._breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                };
                // The label for the current screen is added to the list before the Admin Dashboard
                // link, so the list holds them in that order.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel linkToAdminCommunity0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.LanguageManagement.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel",
                };
                linkToAdminCommunity0.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Language Management");
                this._breadcrumb._list.Add(linkToAdminCommunity0);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink linkToAdminCommunity1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                {
                    Controller = this,
                };
                linkToAdminCommunity1.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Admin Dashboard");
                linkToAdminCommunity1.CssClass = "BreadCrumbLink";
                this._breadcrumb._list.Add(linkToAdminCommunity1);
                // Clicking the Admin Dashboard link redirects to the Index action of the
                // AdminDashboard controller, in area Common and release Community.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger redirectToActionTrigger0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger();
                redirectToActionTrigger0.Controller = this;
                redirectToActionTrigger0.ActionName = "Index";
                redirectToActionTrigger0.AreaName = "Common";
                redirectToActionTrigger0.ControllerName = "AdminDashboard";
                redirectToActionTrigger0.ReleaseName = "Community";
                linkToAdminCommunity1.OnClick.Add(redirectToActionTrigger0);
                // This screen code is the same one that BreadCrumbAvailabledScreenCodes returns.
                this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                this.ViewData["breadcrumbKey"] = this._breadcrumb;
            }
        }
        
        #endregion
        
        #region BreadCrumbAvailabledScreenCodes Method
        
        /// <summary>
        /// Creates the list on first call and caches it in availableScreenCodes. Every later call
        /// returns that same instance, so a caller that changes the list changes what later callers
        /// see.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
                this.availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return this.availableScreenCodes;
        }
        #endregion
        
        #region InitializeFormElement Method
        
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                // The form is assigned to _frmMainForm before the table is built.
                // InitializeMainTableElement reads that field for its ParentElement, so the table
                // gets the form as its parent rather than null.
                this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableElement();
                this._frmMainForm.ChildElements.Add(this._tblMainTable);
                this.ViewData["frmMainForm"] = this._frmMainForm;
                // Pressing Enter in the form triggers the element whose id comes from
                // GetId("btnSearchButton"). That button is not built in this file, so the id must
                // match one created elsewhere.
                this._frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
            }
        }
        #endregion
        
        #region InitializeTableElement Method
        
        public virtual void InitializeMainTableElement()
        {
            if (this._tblMainTable == null)
            {
                this._tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = this._frmMainForm,
                };
                this._tblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each row's Initialize call must come before the Add that reads its field.
                // Otherwise the Add would read a field that has not been filled yet. Rows are
                // appended in the order top, middle, bottom.
                this.InitializeMainTableRowTopElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
                this.InitializeMainTableRowMiddleElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
                this.InitializeMainTableRowBottomElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
            }
        }
        #endregion
        
        #region InitializeTableRowTopElement Method
        
        public virtual void InitializeMainTableRowTopElement()
        {
            if (this._tblMainTableTrRowTop == null)
            {
                this._tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = this._tblMainTable,
                };
                this._tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowTopCell1Element();
                this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
            }
        }
        #endregion

        #region InitializeTableRowTopCell1Element Method
        
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (this._tblMainTableTrRowTopTdCell1 == null)
            {
                this._tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = this._tblMainTableTrRowTop,
                };
                this._tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell holds a single child: the folder toolbar.
                this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        #endregion
        
        #region InitializeToolbarElement Method
        
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // The toolbar is typed by PerpectiveFoldersEnum and built with an empty string
                // argument. Its Folders, LeftElements, RightElements and Instructions are filled
                // below.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = this._tblMainTableTrRowTopTdCell1,
                };
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.Back;
                // Selected is a lambda, so GetPerpectiveFoldersSelectedItem runs each time the
                // toolbar evaluates Selected, not at this point.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () => GetPerpectiveFoldersSelectedItem();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedLanguages";
                // When the model has a selected folder, its Name.Value is used. Otherwise
                // SelectedFolderName is null, and DefaultSelectedFolderName
                // "LastModifiedLanguages" is the fallback the toolbar is given.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : null;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "Translator";
                // The folder name is ignored and the label is wrapped unchanged. For example,
                // ("AllLanguages", "All Languages") gives a wrapper holding "All Languages".
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (string folderName, string folderLabel) =>
                {
                    return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
                };

                #region Folders Declarations
                
                // Four folders are declared, all with FolderCode "Folder". Each SentenceCode is
                // the toolbar id prefixed with "Translator.Core.LanguageManagement." and suffixed
                // with "_fldr" plus the folder Name. The first Name matches
                // DefaultSelectedFolderName.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "LastModifiedLanguages",
                    Label = "Last Modified Languages",
                    SentenceCode = "Translator.Core.LanguageManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedLanguages",
                });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "AllLanguages",
                    Label = "All Languages",
                    SentenceCode = "Translator.Core.LanguageManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllLanguages",
                });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "ActiveLanguages",
                    Label = "Active Languages",
                    SentenceCode = "Translator.Core.LanguageManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActiveLanguages",
                });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "InactiveLanguages",
                    Label = "Inactive Languages",
                    SentenceCode = "Translator.Core.LanguageManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactiveLanguages",
                });
                #endregion
                
                #region Toolbar Button 'Back' Declaration
                
                // The collection must exist before the Back link is added to it. The link itself
                // is built by InitializeMainTableRowTopCell1PerpectiveFoldersBackElement.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                #endregion

                // Emits an inline script that hides the element with id
                // "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack" when the browser
                // history holds one entry, meaning there is no earlier page to go back to. The
                // selector is the toolbar id plus "_lnkBack", so renaming either id breaks the
                // match.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteralElement(null)
                {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>",
                });
                
                #region Toolbar Button 'ClosePopUp' Declaration
                
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                #endregion
                // Called last, after folders, left and right elements and instructions are set, so
                // the hook receives a fully populated toolbar.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        #endregion
      
        #region InitializeButtonClosePopUpElement Method
        
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // "Close".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper currentTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Translator.Core.LanguageManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = currentTextValue,
                    Title = currentTextValue,
                    Text = currentTextValue,
                };
            // This branch runs only when Text is a StringFormatValueWrapper. It stores each format
            // value in the data-sentencevalues attribute.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> formatValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper value = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in value.Values)
                {
                    // Each value becomes an object with an empty Key. A wrapper without a value
                    // gives an empty string. For example, values "5" and one unset value serialize
                    // as [{Key:"",Value:"5"},{Key:"",Value:""}].
                    formatValues.Add(new 
                            {
                                Key = string.Empty,
                                Value = wrapper.HasValue ? wrapper.Value : string.Empty,
                        });
                }
                // JsonHelper.SerializeToHtmlAttribute turns the list into the attribute's string
                // value.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
            }
                // On click, the client-side JavaScript method CloseModalSupportView is called.
                // Nothing is sent to the server.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                    {
                MethodName = "CloseModalSupportView",
            });
            }
        }
        
        #endregion
    }
}

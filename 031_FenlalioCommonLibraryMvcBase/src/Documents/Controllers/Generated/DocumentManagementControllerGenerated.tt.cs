/*
 * Lazily builds part of the DocumentManagement page's UI element tree: the folder toolbar in the
 * top row, with its Back link and Close button, and the middle row's form table down to the search
 * widget cell. Each Initialize method builds its element only while the backing field is null, so
 * repeated calls return without change and the first build is kept. A parent stores itself in its
 * field before calling each child initializer, so the child can take that field as its
 * ParentElement. The parent then adds the child's field to its own collection, and the order of
 * those adds is the order the children are listed.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
	/// This class handles all MVC Default Functionality for the DocumentManagement page
	/// </summary>
    public abstract partial class DocumentManagementControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementModel>
    {
		/// <summary>
		/// Instantiates the root level element and child sub-elements for the User Interface
		/// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            // Guard so the toolbar, its folders and its hook run only once; a later call leaves
            // the first build, including the folder list, untouched.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a delegate, read whenever the widget asks for it. SelectedFolderName
                // is read from the model once, here, and is null when the model has no selected
                // folder.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(string.Empty)
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", 
                    ParentElement = this._tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () => this.GetPerpectiveFoldersSelectedItem(),
                    DefaultSelectedFolderName = "LastModified",
                    SelectedFolderName = (this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : null),
                    ReleaseName = "CommonLibrary",
                    TranslatedTextFunction = (folderName,folderLabel)=>{
                        // The translation function ignores folderName and wraps the plain label,
                        // so "All" is shown as "All".
                        return new StringValueWrapper(folderLabel);
                    }
                };
                // Folders are added in this order, so Last Modified comes before All; its Name
                // matches DefaultSelectedFolderName above.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract {FolderCode = "Folder", Name = "LastModified", Label = "Last Modified", SentenceCode = @"CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified" });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract {FolderCode = "Folder", Name = "All", Label = "All", SentenceCode = @"CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll" });
                
				// The left collection is created first, and the Back link is built before it is
				// added, so the Add receives the built link rather than a null field.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                
                // The script selector must match the Back link's Id set in
                // InitializeMainTableRowTopCell1PerpectiveFoldersBackElement. When the browser
                // history holds one entry there is no page to return to, so the link is hidden.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(
				new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" }
				);
                
				// Same order as the left side: create the collection, build the Close button, then
				// add it.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                
                // The hook runs last, so it sees the toolbar with folders, left and right elements
                // and the script already attached. It runs only on the first build.
                OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Builds the toolbar's Close button, parented to the toolbar field.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                StringValueWrapper btnClosePopUpTextValue = 
                    new StringValueWrapper(@"Close");
                // The same "Close" wrapper is shared as help text, title and text. IsVisible is a
                // delegate, so visibility is decided when it is read: the button shows when the
                // model says the view is a popup or when the controller is a support controller.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton(@"CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") {Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController)),ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = btnClosePopUpTextValue, Title = btnClosePopUpTextValue, Text = btnClosePopUpTextValue};
                // When the text is a format wrapper, each of its values becomes a {code, value}
                // pair with an empty code, and a value with no content becomes an empty string.
                // For example, values "A" and an empty wrapper give
                // [{code:"",value:"A"},{code:"",value:""}], which is stored in the
                // data-sentencevalues attribute.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var btnClosePopUpTextValues = new List<object>();
                    var btnClosePopUpTextFormatWrapper = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> btnClosePopUpTextFormatWrapperValue in btnClosePopUpTextFormatWrapper.Values)
                    {
                        btnClosePopUpTextValues.Add(new {code = string.Empty, value = btnClosePopUpTextFormatWrapperValue.HasValue ? btnClosePopUpTextFormatWrapperValue.Value : string.Empty});
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnClosePopUpTextValues);
                }
                // Clicking calls the client-side CloseModalSupportView method.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(
                new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView"});
            }
        }
        
        /// <summary>
        /// Builds the toolbar's Back link. The toolbar's script hides it by this link's Id.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                StringValueWrapper lnkBackTextValue = 
                    new StringValueWrapper(@"Back");
                // Unlike the Close button, the text here is a builder wrapper holding the single
                // value "Back". OpenInNewWindow is a delegate that always yields false, so the
                // link opens in the same window.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink(@"CommonLibrary.Documents.DocumentManagement.nullBrowser") {Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",CssClass = "LinkBack",ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = lnkBackTextValue, Title = lnkBackTextValue, Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>(new[] { new StringValueWrapper("Back") }) }, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
                // The same sentence-values serialization as the Close button, applied only when
                // the text is a format wrapper.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var lnkBackTextValues = new List<object>();
                    var lnkBackTextFormatWrapper = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> lnkBackTextFormatWrapperValue in lnkBackTextFormatWrapper.Values)
                    {
                        lnkBackTextValues.Add(new {code = string.Empty, value = lnkBackTextFormatWrapperValue.HasValue ? lnkBackTextFormatWrapperValue.Value : string.Empty});
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkBackTextValues);
                }
                // The trigger is chosen once, at first build. With a previous URL, the redirect
                // target is a delegate that reads PreviousContextUrl again when it is used. If the
                // URL is null at first build, the all-options redirect stays, because later calls
                // skip this method's body.
                if(this.Model.PreviousContextUrl != null)
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(
                    new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => this.Model.PreviousContextUrl});
                else
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(
                        new MVCViewElementRedirectToAllOptionsTrigger());
            }
        }
        
		/// <summary>
		/// Instantiates the root level element and child sub-elements for the User Interface
		/// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // Builds the middle row of the main table, with its single cell.
            if (this._tblMainTableTrRowMiddle == null)
            {
                this._tblMainTableTrRowMiddle = new MVCViewTableRow()
                { Controller = this, 
                    Id = "tblMainTable_trRowMiddle", 
                    ParentElement = this._tblMainTable};
                // The cell initializer runs before the Add, because the Add reads the cell's
                // field.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
                
            }
        }

        /// <summary>
        /// Builds the middle row's only cell, which holds the form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
                { Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1", 
                    ParentElement = this._tblMainTableTrRowMiddle};
                // The child collection must exist before the form table is added to it.
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
                
            }
        }

        /// <summary>
        /// Builds the form table. Its six rows are added in a fixed order, which is the order they
        /// are listed: widget row, separator, title, search-friendly text, grid row, separator.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                { Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", 
                    CssClass = "Form", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1};
                // Each step builds one row, then adds it. Reordering these pairs reorders the
                // rows, and adding a row before building it would add the null field.
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
                
            }
        }

        /// <summary>
        /// Builds the form's first row, which holds the search widget cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
                { Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                // The cell is built before the Add so that a built cell is added, not null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
                
            }
        }

        /// <summary>
        /// Builds the widget row's single cell, styled SingleTD, which hosts the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
                { Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", 
                    CssClass = "SingleTD", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow};
                // The search widget is built last, with this cell already stored as its parent,
                // and then added as the cell's only child.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
                
            }
        }
    }
}

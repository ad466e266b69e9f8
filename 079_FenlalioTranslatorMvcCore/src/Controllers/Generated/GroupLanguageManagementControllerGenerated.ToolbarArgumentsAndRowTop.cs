/*
 * Builds the top part of the group-language management page and keeps the model's state attached
 * to the toolbar folders. InitializeMainFormElement creates the form and calls
 * InitializeMainTableElement, which builds the top, middle and bottom rows in that order. The top
 * row holds one cell with a folder toolbar: a back link on the left and a close button on the
 * right. Each builder fills its element's field before adding it to the parent's collection, and a
 * null guard means a repeated call reuses the existing element. When the toolbar is finished,
 * OnPageToolBarInitialize copies five model values onto every folder as arguments.
 */
using System.Collections.Generic;

using Fenlalio.Translator.Mvc.Core.Models;

using Fenlalio.Translator.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;


namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class GroupLanguageManagementControllerGenerated : TranslatorManagementControllerBase<GroupLanguageManagementModel>
    {




        /// <summary>
        /// Runs at the end of the toolbar builder, so it sees only the folders added there. Each
        /// folder gets a new Arguments object, which replaces any earlier one, holding five
        /// name/value pairs read from the model at this moment. Perspective and init action are
        /// passed through StringValueWrapper before ToString; the three language and scope values
        /// use ToString directly.
        /// </summary>
        protected override void  OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {
            foreach (FolderDataContract item in toolbar.Folders )
            {
                item.Arguments = new FolderArgumentCUDListDataContract();
                // The casts on the following Add calls hold only because NewEntities was just set
                // to this concrete list type.
                item.Arguments.NewEntities = new CustomListDataContract<FolderArgumentCreateDataContract>();
                ((CustomListDataContract<FolderArgumentCreateDataContract>)item.Arguments.NewEntities).Add(new FolderArgumentCreateDataContract{Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()).ToString() });
                ((CustomListDataContract<FolderArgumentCreateDataContract>)item.Arguments.NewEntities).Add(new FolderArgumentCreateDataContract{Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()).ToString() });
                ((CustomListDataContract<FolderArgumentCreateDataContract>)item.Arguments.NewEntities).Add(new FolderArgumentCreateDataContract{Name = "languageId", Value = Model.LanguageId.ToString() });
                ((CustomListDataContract<FolderArgumentCreateDataContract>)item.Arguments.NewEntities).Add(new FolderArgumentCreateDataContract{Name = "scopeId", Value = Model.ScopeId.ToString() });
                ((CustomListDataContract<FolderArgumentCreateDataContract>)item.Arguments.NewEntities).Add(new FolderArgumentCreateDataContract{Name = "languageCode", Value = Model.LanguageCode.ToString() });
            }
        }











        /// <summary>
        /// This and the properties below are plain get/set wrappers over fields, with no checks.
        /// Any string, or null, is stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey {get {return _saveSearchAjaxPopupModelKey;} set { _saveSearchAjaxPopupModelKey = value; }
}



        public string FolderFolderName {get {return _folderFolderName;} set { _folderFolderName = value; }
}



        public string FolderFolderCode {get {return _folderFolderCode;} set { _folderFolderCode = value; }
}



        public string DeleteFolderFolderName {get {return _deleteFolderFolderName;} set { _deleteFolderFolderName = value; }
}



        public string DeleteFolderFolderCode {get {return _deleteFolderFolderCode;} set { _deleteFolderFolderCode = value; }
}




        /// <summary>
        /// Holds the values for the import popup. The form's file id, format, language code and
        /// language id sit in the Post-prefixed properties, kept apart from ImportLanguageCode and
        /// ImportLanguageId.
        /// </summary>
        public string ImportpopupModelKey {get {return _importpopupModelKey;} set { _importpopupModelKey = value; }
}



        public string ImportLanguageCode {get {return _importLanguageCode;} set { _importLanguageCode = value; }
}



        public long? ImportLanguageId {get {return _importLanguageId;} set { _importLanguageId = value; }
}



        public string ImportPostFileId {get {return _importPostFileId;} set { _importPostFileId = value; }
}



        public string ImportPostFormat {get {return _importPostFormat;} set { _importPostFormat = value; }
}



        public string ImportPostLanguageCode {get {return _importPostLanguageCode;} set { _importPostLanguageCode = value; }
}





        public long? ImportPostLanguageId {get {return _importPostLanguageId;} set { _importPostLanguageId = value; }
}










        
        /// <summary>
        /// The base setup runs first. The bulk-action screen code is then registered once, on the
        /// parent controller when there is one and on this controller otherwise. AddIfNew keeps
        /// repeated calls from adding it twice.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

            if (ParentController != null)
            {
                ParentController.IncludedScreenCodes.AddIfNew("Translator.Core.GroupLanguageManagementBulkAction" );
            }
            else
            {
                IncludedScreenCodes.AddIfNew("Translator.Core.GroupLanguageManagementBulkAction" );
            }

        }








        /// <summary>
        /// Creates the list on first call and returns the same instance afterwards. It starts
        /// empty, so the result holds only what callers add to it.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            return availableScreenCodes;
        }








    
    public virtual void InitializeMainFormElement()
    {
        // The form's parent is null because it is the root of the element tree. ViewData gets it
        // under the key "frmMainForm".
        if ( _frmMainForm == null )
        {
        _frmMainForm = new MVCViewForm(null);
        _frmMainForm.Controller = this;
        _frmMainForm.Id = "frmMainForm";
        _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The table must be built before it is added, or the field added to ChildElements would
        // still be null.
        InitializeMainTableElement();
        ((CustomList<MVCViewElement>)_frmMainForm.ChildElements).Add(_tblMainTable);
        // Pressing Enter in the form triggers the element whose id GetId returns for
        // "btnSearchButton".
        ViewData["frmMainForm"] = _frmMainForm;
        ((CustomList<MVCViewElementTrigger>)_frmMainForm.OnKeyPress).Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton") ));
        }
    }
    
    
    
    
    public virtual void InitializeMainTableElement()
    {
        if ( _tblMainTable == null )
        {
        _tblMainTable = new MVCViewTable(null);
        _tblMainTable.Controller = this;
        _tblMainTable.Id = "tblMainTable";
        _tblMainTable.CssClass = "FormContainer";
        // The parent link is correct only when this method is reached from the form builder, after
        // _frmMainForm is assigned. If it is called first on its own, the parent stays null.
        _tblMainTable.ParentElement = _frmMainForm;
        _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The order of these calls sets the order of the rows: top, then middle, then bottom.
        InitializeMainTableRowTopElement();
        ((CustomList<MVCViewElement>)_tblMainTable.ChildElements).Add(_tblMainTableTrRowTop);
        InitializeMainTableRowMiddleElement();
        ((CustomList<MVCViewElement>)_tblMainTable.ChildElements).Add(_tblMainTableTrRowMiddle);
        InitializeMainTableRowBottomElement();
        ((CustomList<MVCViewElement>)_tblMainTable.ChildElements).Add(_tblMainTableTrRowBottom);
        }
    }
    
    
    
    
    /// <summary>
    /// Builds the first row, which holds one cell. That cell holds the folder toolbar.
    /// </summary>
    public virtual void InitializeMainTableRowTopElement()
    {
        if ( _tblMainTableTrRowTop == null )
        {
        _tblMainTableTrRowTop = new MVCViewTableRow(null);
        _tblMainTableTrRowTop.Controller = this;
        _tblMainTableTrRowTop.Id = "tblMainTable_trRowTop";
        _tblMainTableTrRowTop.ParentElement = _tblMainTable;
        _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
        InitializeMainTableRowTopCell1Element();
        _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
        }
    }
    
    public virtual void InitializeMainTableRowTopCell1Element()
    {
        if ( _tblMainTableTrRowTopTdCell1 == null )
        {
        _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null);
        _tblMainTableTrRowTopTdCell1.Controller = this;
        _tblMainTableTrRowTopTdCell1.Id = "tblMainTable_trRowTop_tdCell1";
        _tblMainTableTrRowTopTdCell1.ParentElement = _tblMainTableTrRowTop;
        _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeMainTableRowTopCell1PerpectiveFoldersElement();
        ((CustomList<MVCViewElement>)_tblMainTableTrRowTopTdCell1.ChildElements).Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
        }
    }
    public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
    {
        if ( _tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null )
        {
        // The toolbar is typed by PerpectiveFoldersEnum, and its selection defaults to Back.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = _tblMainTableTrRowTopTdCell1;
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.Back;
        // Selected is a delegate, so GetPerpectiveFoldersSelectedItem is called whenever the
        // toolbar reads it, not at build time.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () => GetPerpectiveFoldersSelectedItem();
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedSentenceGroups";
        // Uses the model's folder name when SelectedFolder has a value and null otherwise, which
        // leaves the toolbar to fall back to "LastModifiedSentenceGroups".
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = Model.SelectedFolder.HasValue? Model.SelectedFolder.Value.Name.Value :null ;
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "Translator";
        // The label translation ignores the folder name and wraps the label as it is. For example,
        // ("AllSentenceGroups", "All Sentence Groups") yields "All Sentence Groups".
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
        // Both folders share FolderCode "Folder". Name tells them apart and matches the default
        // and selected folder names above.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract{FolderCode = "Folder", Name = "LastModifiedSentenceGroups", Label = "Last Modified Sentence Groups", SentenceCode = "Translator.Core.GroupLanguageManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedSentenceGroups"});
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract{FolderCode = "Folder", Name = "AllSentenceGroups", Label = "All Sentence Groups", SentenceCode = "Translator.Core.GroupLanguageManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllSentenceGroups"});
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
        // The back link goes on the left. The inline script added right after hides it by id when
        // the browser history has only one entry, since there is no page to go back to.
        InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
        ((CustomList<MVCViewElement>)_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements).Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
        ((CustomList<MVCViewElement>)_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions).Add(new MVCViewLiteralElement(null){Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
        // The close button goes on the right.
        InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
        ((CustomList<MVCViewElement>)_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements).Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
        // Called last so that both folders exist when their arguments are written.
        OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
        }
    }
    /// <summary>
    /// Clicking the button calls the client-side CloseModalSupportView function. It does no server
    /// round trip.
    /// </summary>
    public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
    {
        if ( _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null )
        {
        // One wrapper is shared as help text, title and text, so all three show the same "Close"
        // sentence.
        var sentenceValue0 = new StringValueWrapper("Close");
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Translator.Core.GroupLanguageManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Controller = this;
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
        // Visibility is a delegate, so it is decided when the button is rendered. It is true when
        // the model marks the view as a popup or when this controller is a support controller.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController);
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.HelpText = sentenceValue0;
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Title = sentenceValue0;
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text = sentenceValue0;
        // When the text is a format wrapper, each format value is written as a {Key, Value} pair
        // with an empty key into the data-sentencevalues attribute, and a value with nothing in it
        // becomes an empty string. For example, values "a" and none give
        // [{Key:"",Value:"a"},{Key:"",Value:""}].
        if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
        { var sentencevalues= new List<object>();var stringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;foreach (var s in stringFormatValueWrapper.Values)
        { sentencevalues.Add(new {Key = "",Value = s.HasValue ? s.Value: string.Empty});}_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);}
        ((CustomList<MVCViewElementTrigger>)_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick).Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName = "CloseModalSupportView"});
        }
    }
    }
}

/*
 * Builds the view element tree for the content item management page and publishes it to ViewData.
 * The tree is a form holding a table with top, middle and bottom rows; the top row's cell holds a
 * folder toolbar with a back link on the left and Create and Close buttons on the right. Each
 * Initialize method creates its element only while its field is null, sets Controller, Id and
 * ParentElement, then calls its children's initializers and adds them in order, so one call to
 * InitializeMainFormElement builds the whole tree. Parents are assigned before their children are
 * built, because each child reads its parent's field as ParentElement.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Helpers;

namespace  Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    /// <summary>
    /// This controller is intended to become a base for the ContentItemManagementController controller
    /// </summary>
    public abstract partial class ContentItemManagementControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementModel>
    {


        /// <summary>
        /// Root of the tree; it stays null until InitializeMainFormElement runs. Like the fields
        /// below it, it doubles as the "already built" flag that each initializer's null check
        /// tests.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Rows and cells are kept in fields so that each initializer can link its child to the
        /// parent's field, and later code can reach any element directly.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;

        /// <summary>
        /// Gets the release name - this is arbitrary name, similar with namespace, which will be added for all output keys, in order to provide uniqness in the whole system
        /// </summary>
        /// <value>
        /// The name of the release.
        /// </value>
        public override string ReleaseName
        {
            get
            {
                // The same literal is set as the toolbar's ReleaseName, and it begins every
                // sentence code passed to the elements here.
                return "CommonLibrary";
            }
        }



        public virtual void InitializeMainFormElement()
        {
            // A second call returns at once, so the ViewData entry and the Enter-key trigger are
            // added only once per controller instance.
            if (_frmMainForm == null)
            {
                // The cast to string picks the string-parameter constructor that a bare null could
                // not select.
                _frmMainForm = new MVCViewForm((string)null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table must be built before the Add below, or a null child would be added;
                // the form field is already set, so the table gets a non-null parent.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                // Publishes the finished tree under the same key as the form's Id.
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter in the form fires a trigger aimed at the element id that GetId
                // returns for "btnSearchButton".
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// If this is called before InitializeMainFormElement, the table is built with a null
        /// ParentElement, and the form's later call finds the table already built and leaves it
        /// unchanged.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable((string)null);
                _tblMainTable.Controller = this;
                _tblMainTable.Id = "tblMainTable";
                _tblMainTable.CssClass = "FormContainer";
                _tblMainTable.ParentElement = _frmMainForm;
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added top, middle, bottom, and each is initialized immediately before
                // it is added, which keeps the rendered order fixed.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }

        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow((string)null);
                _tblMainTableTrRowTop.Controller = this;
                _tblMainTableTrRowTop.Id = "tblMainTable_trRowTop";
                _tblMainTableTrRowTop.ParentElement = _tblMainTable;
                // The cell collection has to exist before the Add that follows.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }

        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell((string)null);
                _tblMainTableTrRowTopTdCell1.Controller = this;
                _tblMainTableTrRowTopTdCell1.Id = "tblMainTable_trRowTop_tdCell1";
                _tblMainTableTrRowTopTdCell1.ParentElement = _tblMainTableTrRowTop;
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the toolbar, with its link and buttons, before the cell adds it.
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = _tblMainTableTrRowTopTdCell1;
                // CreateTopButton is the enum member set as the default selection.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.CreateTopButton;
                // A lambda is stored rather than a value, so GetPerpectiveFoldersSelectedItem runs
                // whenever the widget reads Selected, not at build time.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () => GetPerpectiveFoldersSelectedItem();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "All";
                // Read from the model once, at build time, so the model must already be set when
                // the tree is built. If SelectedFolder has a value whose Name is "All", the name
                // matches the one folder added below; with no value the field is null and only
                // DefaultSelectedFolderName is set.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : (string)null;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "CommonLibrary";
                // The folder name is ignored and the label is wrapped unchanged; for the folder
                // below, ("All", "All Content Items") yields "All Content Items".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = "Folder",
                	Name = "All",
                	Label = "All Content Items",
                	SentenceCode = "CommonLibrary.Common.ContentItemManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
                });
                // The left side is built first and holds only the back link.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script hides the back link when browser history holds a single entry,
                // so Back has no earlier page to go to. The selector must stay in step with the
                // link's Id set in its initializer.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement((string)null)
                {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                });
                // The right side holds Create first and then Close, in the order they are added.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // Runs after every folder, left and right element and instruction is attached, so
                // an override sees the complete toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text.
                StringValueWrapper buttonLabel = new StringValueWrapper("Create");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("CommonLibrary.Common.ContentItemManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Controller = this;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.CssClass = "btn btn-secondary btn-sm";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.HelpText = buttonLabel;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Title = buttonLabel;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text = buttonLabel;
                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
                // entry with an empty Name, and a value without HasValue becomes an empty string;
                // values "a" and none serialize as [{Name:"",Value:"a"},{Name:"",Value:""}] into
                // data-sentencevalues.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper sendValues)
                {
                    List<object> dataValues = new List<object>();
                    foreach (var val in sendValues.Values)
                    {
                        dataValues.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                   _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataValues);
                }
                // Clicking redirects to the Create action of ContentItemEdit in AREA_NAME. The
                // current URL and page name, read from the model when the button is built, go
                // along as prevCtxUrl and prevCtxLbl.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                	AreaName = AREA_NAME,
                	ControllerName = "ContentItemEdit",
                	ActionName = "Create",
                	Arguments = new MVCViewArgumentCollection()
                	{
                		new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl },
                		new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName }
                	}
                });
                // Passes the action key "ContentItemEdit.Create" with the button to
                // GetServiceActionConfiguration once the click trigger is in place.
                GetServiceActionConfiguration(new string[] { "ContentItemEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                StringValueWrapper buttonLabel = new StringValueWrapper("Close");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("CommonLibrary.Common.ContentItemManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Controller = this;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                // The delegate runs when visibility is read, not at build time. The button shows
                // when the model's DisplayViewAsPopup flag, unwrapped twice through Value, is
                // true, or when IsSupportController is true; otherwise the ||'s second operand
                // decides.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController);
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.HelpText = buttonLabel;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Title = buttonLabel;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text = buttonLabel;
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper sendValues)
                {
                    List<object> dataValues = new List<object>();
                    foreach (var val in sendValues.Values)
                    {
                        dataValues.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                   _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataValues);
                }
                // Closing is handled entirely in the browser by calling the JavaScript function
                // CloseModalSupportView; no server action is attached.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                StringValueWrapper buttonLabel = new StringValueWrapper("Back");
                // The link is added to the toolbar's left side, and the inline script in the
                // toolbar initializer refers to its Id.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("CommonLibrary.Common.ContentItemManagement.nullBrowser");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Controller = this;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.CssClass = "LinkBack";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.HelpText = buttonLabel;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Title = buttonLabel;
                // Unlike the buttons, Text is a StringBuilderValueWrapper holding a single "Back"
                // value rather than the shared label wrapper.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>() { new StringValueWrapper("Back") } };
                // Wrapped in a delegate to fit the property's type; it always yields false, so the
                // link opens in the same window.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper sendValues)
                {
                    List<object> dataValues = new List<object>();
                    foreach (var val in sendValues.Values)
                    {
                        dataValues.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                   _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataValues);
                }
                // The trigger type is chosen once, when the link is built. With a previous context
                // URL the link returns there, and the lambda rereads Model.PreviousContextUrl each
                // time it is invoked; with none it uses the all-options redirect.
                if (Model.PreviousContextUrl != null)
                {
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                    {
                        Controller = this,
                        Referer = () => Model.PreviousContextUrl
                    });
                }
                else
                {
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
                }
            }
        }

        /// <summary>
        /// The middle row follows the same pattern as the top row, with a single cell whose
        /// contents come from InitializeMainTableRowMiddleCell1Element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow((string)null);
                _tblMainTableTrRowMiddle.Controller = this;
                _tblMainTableTrRowMiddle.Id = "tblMainTable_trRowMiddle";
                _tblMainTableTrRowMiddle.ParentElement = _tblMainTable;
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                // The cell is initialized before it is added, so the row never holds a null cell.
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
    }
}

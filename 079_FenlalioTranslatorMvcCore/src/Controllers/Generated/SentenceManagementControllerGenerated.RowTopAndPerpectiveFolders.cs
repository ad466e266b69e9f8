/*
 * Builds, on first call, the tree of view elements for the sentence management page: a form
 * holding the main table, whose top, middle and bottom rows are built in that order. The top row's
 * cell holds a folder toolbar with a back link on its left and a close button on its right, and
 * the middle row's cell holds a form table. Each initializer checks its own backing field for
 * null, creates the element with the parent's field as ParentElement, runs the child initializers
 * and then adds the children. Parents must exist before their children are built, so a child
 * initializer called on its own before its parent gets a null ParentElement.
 */
#region

using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Mvc.Core.Models;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;


#endregion

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<SentenceManagementModel>
    {
        public virtual void InitializeMainFormElement()
        {
            // The null guard makes repeat calls do nothing, so the tree is built once and the same
            // objects are reused for the life of the controller.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller=this,
                    Id = "frmMainForm",

                };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The table has to be built before it is added, since Add takes the field's
                // current value; the table's ParentElement reads _frmMainForm, which is already
                // set at this point.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);

                // Stored in ViewData under its Id ("frmMainForm") so the view can look the form up
                // by that key.
                ViewData[_frmMainForm.Id] = _frmMainForm;
                // Pressing Enter inside the form fires the element whose id GetId returns for
                // "btnSearchButton".
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable()
                {
                    Controller=this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,

                    };
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each row is initialized just before it is added, and the children end up in the
                // order of these Add calls: top, middle, bottom.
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
                _tblMainTableTrRowTop = new MVCViewTableRow()
                {
                    Controller=this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = _tblMainTable,

                    };
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

                // A single cell makes up the top row; it carries the folder toolbar.
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
                {
                    Controller=this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = _tblMainTableTrRowTop,

                    };
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a lambda, so GetPerpectiveFoldersSelectedItem runs whenever the
                // widget reads it, not here. SelectedFolderName, on the other hand, is read from
                // Model right now and is null when Model.SelectedFolder has no value.
                // TranslatedTextFunction ignores the folder name and wraps the label as is, e.g.
                // ("AllSentences", "All Sentences") gives "All Sentences".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller=this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () =>  GetPerpectiveFoldersSelectedItem()
               ,
                    DefaultSelectedFolderName = "LastModifiedSentences",
                    SelectedFolderName = Model.SelectedFolder.HasValue? Model.SelectedFolder.Value.Name.Value: null,
                    ReleaseName = "Translator",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)

                    ,
                    Folders =
                    { 
                        new FolderDataContract()
                    { 
                        // The first folder's Name equals DefaultSelectedFolderName; the two
                        // folders share the FolderCode "Folder" and differ in Name, Label and
                        // SentenceCode.
                        FolderCode = "Folder",
                        Name = "LastModifiedSentences",
                        Label = "Last Modified Sentences",
                        SentenceCode = "Translator.Core.SentenceManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedSentences",
                    
                    }
                   ,               new FolderDataContract()
                    { 
                        FolderCode = "Folder",
                        Name = "AllSentences",
                        Label = "All Sentences",
                        SentenceCode = "Translator.Core.SentenceManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllSentences",
                    
                    }
                    },

                    };
                // The back link goes on the toolbar's left side, the close button on its right.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();

                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // Inline script hides the back link when the browser history has only one entry,
                // so there is no page to return to; the jQuery selector must match the Id given to
                // the link in its initializer.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" })
               ;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();

                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // The hook is called only after both sides are filled, so it receives a toolbar
                // that already holds the back link and the close button.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            /********************** CLOSE_POP_UP element init ***********************/
            /** SentenceCode: Translator.Core.SentenceManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp **/
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // "Close" caption.
                var closetitleCaption = new StringValueWrapper("Close");
                    // IsVisible is a delegate read at render time: the button shows when the
                    // model's DisplayViewAsPopup flag is true, or else when IsSupportController is
                    // true, which the || checks only if the flag is false.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Translator.Core.SentenceManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                    {
                        Controller=this,
                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                        IsVisible =new DelegateValueWrapper<bool?>(() =>  Model.DisplayViewAsPopup.Value.Value || IsSupportController),
       
                        ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                        HelpText = closetitleCaption,
                        Title = closetitleCaption,
                        Text = closetitleCaption,

                        };
                // Only a format wrapper carries separate values; when Text is one, each value
                // becomes an object with an empty Name, and a value that is absent becomes an
                // empty string, e.g. values "a" and none give
                // [{Name:"",Value:"a"},{Name:"",Value:""}].
                if (
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var literalValues = new List<object>();
                    var literalContentAsStringFormat = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var literal in literalContentAsStringFormat.Values)
                        literalValues.Add(new {Name = string.Empty, Value=literal.HasValue ? literal.Value : string.Empty});

                    // The list goes into the data-sentencevalues HTML attribute, serialized by
                    // JsonHelper for use in an attribute.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(literalValues);
                }
                // Clicking the button calls the client-side JavaScript function
                // CloseModalSupportView instead of posting to the server.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView",
     
                });
   /********************** CLOSE_POP_UP element end ***********************/
  
            }
        }
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            /********************** BACK element init ***********************/
            /** SentenceCode: Translator.Core.SentenceManagement.nullBrowser **/
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // The link shares one "Back" wrapper for HelpText and Title; its Text is a
                // separate builder wrapper holding a single "Back" value.
                var closetitleCaption = new StringValueWrapper("Back");
                    // OpenInNewWindow is a delegate that always returns false, so the link opens
                    // in the same window.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Translator.Core.SentenceManagement.nullBrowser")
                    {
                        Controller=this,
                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                        CssClass="LinkBack",
                        ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                        HelpText = closetitleCaption,
                        Title = closetitleCaption,
                        Text =   new StringBuilderValueWrapper ()
                        {
                            Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") })

                        },
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),

                        };
                // Same step as for the close button: only a format wrapper produces the
                // data-sentencevalues attribute, and the builder wrapper set as Text above goes
                // into this check.
                if (
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var literalValues = new List<object>();
                    var literalContentAsStringFormat = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (var literal in literalContentAsStringFormat.Values)
                        literalValues.Add(new {Name = string.Empty, Value=literal.HasValue ? literal.Value : string.Empty});

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(literalValues);
                }
                // The redirect target is a lambda, so Model.PreviousContextUrl is read when the
                // trigger runs, not while the tree is built.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                { 
                    Controller = this,
                    Referer =  () =>   Model.PreviousContextUrl,
     
                });
   /********************** BACK element end ***********************/
  
            }
        }
        /// <summary>
        /// The middle row follows the same lazy pattern as the top row and holds one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow()
                {
                    Controller=this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable,

                    };
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
        /// <summary>
        /// The middle row's single cell holds the form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
                {
                    Controller=this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle,

                    };
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The form table is built first and then added, so the cell holds the instance
                // stored in _tblMainTableTrRowMiddleTdCell1TblForm.
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
    }
}

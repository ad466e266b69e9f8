/*
 * Builds, on first use, the upper part of the sentence group management page's view tree: a main
 * table whose top row holds a folder toolbar with a Back link and a Close button, and whose middle
 * row holds a cell for the form table. Each initializer fills its field only while that field is
 * null, so repeated calls return without rebuilding. Each parent creates its node and its child
 * collection first, then calls the child's initializer and adds the field it filled. The child
 * reads the parent's field for its ParentElement, so starting from InitializeMainTableElement
 * gives every node a set parent.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class SentenceGroupManagementControllerGenerated
    {
        /// <summary>
        /// Entry point of the table tree; the three rows are added in top, middle, bottom order,
        /// and that is the order they end up in ChildElements.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                // The table is assigned to its field before any row is built, because each row
                // initializer copies _tblMainTable into its ParentElement; calling a row
                // initializer on its own first would leave that parent null.
                _tblMainTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer runs before its Add, since Add takes whatever the field holds
                // at that moment; swapping the two would add the old value, null on a first build.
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
                // The row's ParentElement comes from _tblMainTable, so this depends on the table
                // already being assigned.
                _tblMainTableTrRowTop = new MVCViewTableRow(null)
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

        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = _tblMainTableTrRowTop
                };
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The toolbar is the only element placed in the top row's single cell.
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // The generic argument ties the toolbar's selection values to
                // PerpectiveFoldersEnum, with Back as the default selection.
                var toolBar = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
                toolBar.Controller = this;
                toolBar.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
                toolBar.ParentElement = _tblMainTableTrRowTopTdCell1;
                toolBar.DefaultSelected = PerpectiveFoldersEnum.Back;
                // Selected is a delegate, so the selected item is looked up each time it is read,
                // not fixed here.
                toolBar.Selected = () => GetPerpectiveFoldersSelectedItem();
                toolBar.DefaultSelectedFolderName = "LastModifiedSentenceGroups";
                // Unlike Selected, this is read once, when the toolbar is first built, so Model
                // must already be loaded; with no SelectedFolder it becomes null, while
                // DefaultSelectedFolderName matches the Name of the first folder added below.
                toolBar.SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null;
                toolBar.ReleaseName = "Translator";
                // The folder name is ignored and the label is wrapped unchanged, so a folder shows
                // its Label text, e.g. "All Sentence Groups".
                toolBar.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = toolBar;

                // Folders are added in display order: last modified first, then all sentence
                // groups; each SentenceCode is built from the page prefix plus the toolbar Id and
                // the folder name.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = "LastModifiedSentenceGroups",
                    Label = "Last Modified Sentence Groups",
                    SentenceCode = "Translator.Core.SentenceGroupManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedSentenceGroups"
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = "AllSentenceGroups",
                    Label = "All Sentence Groups",
                    SentenceCode = "Translator.Core.SentenceGroupManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllSentenceGroups"
                });

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                // The Back link is built before it is added to the left side, for the same reason
                // as the table rows.
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // This inline script hides the Back link when the browser history holds only one
                // entry; it finds the link by the Id set in the Back initializer, so the two
                // strings must change together.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null)
                {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // The page hook gets the toolbar only after its folders and both sides are filled
                // in, so an override sees the finished toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // One wrapper instance is shared by help text, title and visible text, so all
                // three show "Close".
                var closeText = new StringValueWrapper("Close");
                var button = new MVCViewButton("Translator.Core.SentenceGroupManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                button.Controller = this;
                button.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                // The delegate is evaluated whenever visibility is read; the button shows when the
                // popup display flag is true, or otherwise when IsSupportController is true.
                button.IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController);
                button.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                button.HelpText = closeText;
                button.Title = closeText;
                button.Text = closeText;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = button;

                // When the text is a format wrapper, each of its values becomes a {Key, Value}
                // entry with an empty Key, and a value without content becomes an empty string;
                // e.g. values "A" and one unset give [{"",A},{"",""}], stored as JSON in
                // data-sentencevalues.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking runs the client-side CloseModalSupportView method.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                var backText = new StringValueWrapper("Back");
                // The constructor argument is the link's sentence code, kept as written.
                var link = new MVCViewLink("Translator.Core.SentenceGroupManagement.nullBrowser");
                link.Controller = this;
                link.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
                link.CssClass = "LinkBack";
                link.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                link.HelpText = backText;
                link.Title = backText;
                // The visible text is a builder wrapping the single part "Back", while help text
                // and title use the plain backText wrapper.
                link.Text = new StringBuilderValueWrapper
                {
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") })
                };
                // The delegate always returns false, so the link opens in the same window.
                link.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = link;

                // Same conversion of format values into the data-sentencevalues attribute as for
                // the Close button.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                var redirectTrigger = new MVCViewElementRedirectToRefererTrigger();
                redirectTrigger.Controller = this;
                // Referer is a delegate, so PreviousContextUrl is read from Model when the trigger
                // runs, not when the link is built.
                redirectTrigger.Referer = () => Model.PreviousContextUrl;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(redirectTrigger);
            }
        }

        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                // Built the same way as the top row, with _tblMainTable as parent.
                _tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable
                };
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle
                };
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The middle cell's only child is the form table, added after its initializer has
                // filled _tblMainTableTrRowMiddleTdCell1TblForm.
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
    }
}

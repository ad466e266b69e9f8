/*
 * Builds the view-element tree for the import warning modal dialog of the message edit screen. The
 * tree is a two-row table: the first row holds a scrolling div, and the second row holds two
 * localized message spans separated by a line break. Cancel and Confirm buttons hang directly off
 * the dialog. Each Initialize method creates its element only while its backing field is null,
 * then runs its children's initializers and adds them, so a parent field is always assigned before
 * any child reads it as ParentElement. InitializeElements is the top-level entry, and three
 * perspective helpers supply the title, help text and tooltip for the current perspective.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    public abstract partial class MessageEditControllerGenerated : AlneDexMVCControllerBase<MessageEditModel>
    {
        /// <summary>
        /// Creates the dialog's content table. ParentElement reads _mdboxImportWarningDialog at
        /// this moment, so the table records whatever that field holds when this runs. The null
        /// guard means a second call re-adds nothing, so the rows are never duplicated in
        /// ChildElements.
        /// </summary>
        public virtual void InitializeImportWarningDialogmodalContentTableElement()
        {
            if (_mdboxImportWarningDialogTblmodalContentTable == null)
            {
                _mdboxImportWarningDialogTblmodalContentTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "mdboxImportWarningDialog_tblmodalContentTable",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = _mdboxImportWarningDialog
                };
                // Each child initializer must run before its Add, because the Add reads the field
                // the initializer fills. The rows land in call order, so row 1 precedes row 2 in
                // ChildElements.
                InitializeImportWarningDialogmodalContentTablerow1Element();
                _mdboxImportWarningDialogTblmodalContentTable.ChildElements.Add(_mdboxImportWarningDialogTblmodalContentTableTrrow1);
                InitializeImportWarningDialogmodalContentTablerow2Element();
                _mdboxImportWarningDialogTblmodalContentTable.ChildElements.Add(_mdboxImportWarningDialogTblmodalContentTableTrrow2);
            }
        }

        /// <summary>
        /// Builds row 1. A row keeps its cells in Cells, a MVCViewTableCellCollection, rather than
        /// in ChildElements as the table and cells do.
        /// </summary>
        public virtual void InitializeImportWarningDialogmodalContentTablerow1Element()
        {
            if (_mdboxImportWarningDialogTblmodalContentTableTrrow1 == null)
            {
                _mdboxImportWarningDialogTblmodalContentTableTrrow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "mdboxImportWarningDialog_tblmodalContentTable_trrow1",
                    Cells = new MVCViewTableCellCollection(),
                    ParentElement = _mdboxImportWarningDialogTblmodalContentTable
                };
                // The cell initializer runs after the row field is assigned above, so the cell's
                // ParentElement points at this row rather than null.
                InitializeImportWarningDialogmodalContentTablerow1cell1Element();
                _mdboxImportWarningDialogTblmodalContentTableTrrow1.Cells.Add(_mdboxImportWarningDialogTblmodalContentTableTrrow1Tdcell1);
            }
        }

        public virtual void InitializeImportWarningDialogmodalContentTablerow1cell1Element()
        {
            if (_mdboxImportWarningDialogTblmodalContentTableTrrow1Tdcell1 == null)
            {
                // Builds row 1's single cell with the bWarning class. Unit parses "170px" as a
                // pixel height, fixing the cell's size whatever its content.
                _mdboxImportWarningDialogTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "mdboxImportWarningDialog_tblmodalContentTable_trrow1_tdcell1",
                    CssClass = "bWarning",
                    Height = new Unit("170px"),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = _mdboxImportWarningDialogTblmodalContentTableTrrow1
                };
                // Adds the warning div as the cell's only child.
                InitializeImportWarningDialogmodalContentTablerow1cell1Warning1Element();
                _mdboxImportWarningDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxImportWarningDialogTblmodalContentTableTrrow1Tdcell1DivWarning1);
            }
        }

        /// <summary>
        /// Builds a leaf div with no child collection and no text of its own. Its style gives it a
        /// 75px scrolling area at full width inside the 170px cell.
        /// </summary>
        public virtual void InitializeImportWarningDialogmodalContentTablerow1cell1Warning1Element()
        {
            if (_mdboxImportWarningDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 == null)
            {
                // AddAttributes = { [...] = ... } is a nested collection initializer, so it calls
                // the indexer on the existing AddAttributes object rather than replacing it; the
                // same holds for the row 2 cell below.
                _mdboxImportWarningDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "mdboxImportWarningDialog_tblmodalContentTable_trrow1_tdcell1_divWarning1",
                    ParentElement = _mdboxImportWarningDialogTblmodalContentTableTrrow1Tdcell1,
                    AddAttributes =
                    {
                        [new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 75px; width:100%; position: relative")
                    }
                };
            }
        }

        /// <summary>
        /// Builds row 2, which mirrors row 1 but holds the text cell.
        /// </summary>
        public virtual void InitializeImportWarningDialogmodalContentTablerow2Element()
        {
            if (_mdboxImportWarningDialogTblmodalContentTableTrrow2 == null)
            {
                _mdboxImportWarningDialogTblmodalContentTableTrrow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "mdboxImportWarningDialog_tblmodalContentTable_trrow2",
                    Cells = new MVCViewTableCellCollection(),
                    ParentElement = _mdboxImportWarningDialogTblmodalContentTable
                };
                InitializeImportWarningDialogmodalContentTablerow2cell1Element();
                _mdboxImportWarningDialogTblmodalContentTableTrrow2.Cells.Add(_mdboxImportWarningDialogTblmodalContentTableTrrow2Tdcell1);
            }
        }

        public virtual void InitializeImportWarningDialogmodalContentTablerow2cell1Element()
        {
            if (_mdboxImportWarningDialogTblmodalContentTableTrrow2Tdcell1 == null)
            {
                // Builds row 2's cell. The style pins its content to the top with !important,
                // which outranks non-important vertical-align rules from stylesheets.
                // ChildElements is created here because three children follow.
                _mdboxImportWarningDialogTblmodalContentTableTrrow2Tdcell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "mdboxImportWarningDialog_tblmodalContentTable_trrow2_tdcell1",
                    ParentElement = _mdboxImportWarningDialogTblmodalContentTableTrrow2,
                    AddAttributes =
                    {
                        [new StringValueWrapper("style")] = new StringValueWrapper("vertical-align:top!important")
                    },
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The three children are added in order: message span, break line, continuation
                // span. Each sets ParentElement to this cell's field, which is already assigned
                // above.
                InitializeImportWarningMessageElement();
                _mdboxImportWarningDialogTblmodalContentTableTrrow2Tdcell1.ChildElements.Add(_spnImportWarningMessage);
                InitializeImportWarningDialogmodalContentTablerow2cell1brklineElement();
                _mdboxImportWarningDialogTblmodalContentTableTrrow2Tdcell1.ChildElements.Add(_mdboxImportWarningDialogTblmodalContentTableTrrow2Tdcell1Brkbrkline);
                InitializeImportWarningContElement();
                _mdboxImportWarningDialogTblmodalContentTableTrrow2Tdcell1.ChildElements.Add(_spnImportWarningCont);
            }
        }

        public virtual void InitializeImportWarningMessageElement()
        {
            if (_spnImportWarningMessage == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the help text,
                // tooltip and visible text all carry the same sentence.
                var _c_SpnImportWarningMessageText = new StringValueWrapper("This import action will replace all the existing Reply data.");
                _spnImportWarningMessage = new MVCViewSpan("CommonLibrary.Messages.MessageEdit.spnImportWarningMessage")
                {
                    Controller = this,
                    Id = "spnImportWarningMessage",
                    CssClass = "bMessage",
                    ParentElement = _mdboxImportWarningDialogTblmodalContentTableTrrow2Tdcell1,
                    HelpText = _c_SpnImportWarningMessageText,
                    Title = _c_SpnImportWarningMessageText,
                    Text = _c_SpnImportWarningMessageText,
                };
                // When Text is a StringFormatValueWrapper, each entry of its Values becomes an
                // object with an empty InitialValue and the entry's text, or an empty string when
                // HasValue is false. For example, Values of "3" and a valueless entry give two
                // objects with SentenceValue "3" and "".
                if (_spnImportWarningMessage.Text is StringFormatValueWrapper)
                {
                    var wrappers = new List<object>();
                    var cf = (StringFormatValueWrapper) _spnImportWarningMessage.Text;
                    foreach (var value in cf.Values)
                    {
                        wrappers.Add(new
                        {
                            InitialValue = string.Empty,
                            SentenceValue = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored in
                    // the data-sentencevalues attribute of Attributes. The same block recurs for
                    // the second span and both buttons.
                    _spnImportWarningMessage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
                }
            }
        }

        /// <summary>
        /// Builds a leaf line break that separates the two spans within the cell.
        /// </summary>
        public virtual void InitializeImportWarningDialogmodalContentTablerow2cell1brklineElement()
        {
            if (_mdboxImportWarningDialogTblmodalContentTableTrrow2Tdcell1Brkbrkline == null)
            {
                _mdboxImportWarningDialogTblmodalContentTableTrrow2Tdcell1Brkbrkline = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "mdboxImportWarningDialog_tblmodalContentTable_trrow2_tdcell1_brkbrkline",
                    ParentElement = _mdboxImportWarningDialogTblmodalContentTableTrrow2Tdcell1
                };
            }
        }

        /// <summary>
        /// Builds the "Do you want to continue?" span, following the same pattern as the message
        /// span: one shared wrapper for help, title and text.
        /// </summary>
        public virtual void InitializeImportWarningContElement()
        {
            if (_spnImportWarningCont == null)
            {
                var _c_SpnImportWarningContText = new StringValueWrapper("Do you want to continue?");
                _spnImportWarningCont = new MVCViewSpan("CommonLibrary.Messages.MessageEdit.spnImportWarningCont")
                {
                    Controller = this,
                    Id = "spnImportWarningCont",
                    CssClass = "bMessage",
                    ParentElement = _mdboxImportWarningDialogTblmodalContentTableTrrow2Tdcell1,
                    HelpText = _c_SpnImportWarningContText,
                    Title = _c_SpnImportWarningContText,
                    Text = _c_SpnImportWarningContText,
                };
                // Same StringFormatValueWrapper handling as in the message span: each format value
                // becomes a SentenceValue entry in data-sentencevalues.
                if (_spnImportWarningCont.Text is StringFormatValueWrapper)
                {
                    var wrappers = new List<object>();
                    var cf = (StringFormatValueWrapper) _spnImportWarningCont.Text;
                    foreach (var value in cf.Values)
                    {
                        wrappers.Add(new
                        {
                            InitialValue = string.Empty,
                            SentenceValue = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _spnImportWarningCont.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
                }
            }
        }

        /// <summary>
        /// Builds the Cancel button. Its ParentElement is the dialog itself, not the table, and
        /// nothing in this method adds it to a collection. Its only click trigger is client-side,
        /// so cancelling sends no request to the server.
        /// </summary>
        public virtual void InitializeImportWarningCancelDialogModalElement()
        {
            if (_btnImportWarningCancelDialogModal == null)
            {
                var _c_BtnImportWarningCancelDialogModalText = new StringValueWrapper("Cancel");
                _btnImportWarningCancelDialogModal = new MVCViewButton("CommonLibrary.Messages.MessageEdit.btnImportWarningCancelDialogModal")
                {
                    Controller = this,
                    Id = "btnImportWarningCancelDialogModal",
                    CssClass = "FenlalioBlueButton3 HeaderUnderline TextAlignCenter",
                    ParentElement = _mdboxImportWarningDialog,
                    HelpText = _c_BtnImportWarningCancelDialogModalText,
                    Title = _c_BtnImportWarningCancelDialogModalText,
                    Text = _c_BtnImportWarningCancelDialogModalText,
                    OnClick =
                    {
                        new MVCViewElementJavascriptMethodCallTrigger
                        {
                            // InsertThisLiteralAsFirstArgument makes the generated call pass the
                            // JavaScript this literal as the first argument to CloseModalDialog.
                            MethodName = "CloseModalDialog",
                            InsertThisLiteralAsFirstArgument = true
                        }
                    }
                };
                if (_btnImportWarningCancelDialogModal.Text is StringFormatValueWrapper)
                {
                    var wrappers = new List<object>();
                    var cf = (StringFormatValueWrapper) _btnImportWarningCancelDialogModal.Text;
                    foreach (var value in cf.Values)
                    {
                        wrappers.Add(new
                        {
                            InitialValue = string.Empty,
                            SentenceValue = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _btnImportWarningCancelDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
                }
            }
        }

        /// <summary>
        /// Builds the Confirm button, which is also parented to the dialog. Its OnClick list holds
        /// two triggers that run in list order: first the client-side close, then the postback.
        /// </summary>
        public virtual void InitializeImportWarningConfirmDialogModalElement()
        {
            if (_btnImportWarningConfirmDialogModal == null)
            {
                var _c_BtnImportWarningConfirmDialogModalText = new StringValueWrapper("Confirm");
                _btnImportWarningConfirmDialogModal = new MVCViewButton("CommonLibrary.Messages.MessageEdit.btnImportWarningConfirmDialogModal")
                {
                    Controller = this,
                    Id = "btnImportWarningConfirmDialogModal",
                    CssClass = "ModalDialogBlueButton TextAlignCenter",
                    ParentElement = _mdboxImportWarningDialog,
                    HelpText = _c_BtnImportWarningConfirmDialogModalText,
                    Title = _c_BtnImportWarningConfirmDialogModalText,
                    Text = _c_BtnImportWarningConfirmDialogModalText,
                    OnClick =
                    {
                        new MVCViewElementJavascriptMethodCallTrigger
                        {
                            // Same client-side close as Cancel, listed before the postback
                            // trigger.
                            MethodName = "CloseModalDialog",
                            InsertThisLiteralAsFirstArgument = true
                        },
                        new MVCViewElementPostBackTrigger
                        {
                            AreaName = AreaName,
                            ControllerName = ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "ConfirmImport",
                            UseAjax = true,
                            BlockForm = true
                        },
                    }
                };
                // Same format-value serialization as the other elements, applied before the
                // service action configuration.
                if (_btnImportWarningConfirmDialogModal.Text is StringFormatValueWrapper)
                {
                    var wrappers = new List<object>();
                    var cf = (StringFormatValueWrapper) _btnImportWarningConfirmDialogModal.Text;
                    foreach (var value in cf.Values)
                    {
                        wrappers.Add(new
                        {
                            InitialValue = string.Empty,
                            SentenceValue = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _btnImportWarningConfirmDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
                }
                // Runs after the button is fully built and its attributes are set. The key
                // "MessageEdit.ConfirmImport" pairs with the ConfirmImport action targeted by the
                // postback trigger above.
                GetServiceActionConfiguration(new[]
                {
                    "MessageEdit.ConfirmImport"
                }, _btnImportWarningConfirmDialogModal);
            }
        }

        /// <summary>
        /// Runs the base setup first, then the main form and the three dialogs in a fixed order,
        /// and calls OnAfterInitializeElements last, so that hook runs only after all four
        /// top-level initializers have returned.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            InitializeTimestampBalanceDialogElement();
            InitializeTimestampBalanceErrorDialogElement();
            InitializeImportWarningDialogElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the title text for the current perspective when key is "Title". The comparison
        /// is case-sensitive, so "title", any other key, or a perspective outside the three cases
        /// returns null. For example, ReplyMessage with "Title" returns "Reply to Message".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> wrapper = null;
            switch (Model.CurrentPerspective)
            {
                case MessageEditPerspectiveEnum.CreateMessage:
                    if (key == "Title")
                    {
                        wrapper = new StringValueWrapper("Create New Message");
                        // The element is optional. With null, only the text comes back; otherwise
                        // the element also gets the matching sentence code, such as
                        // "CommonLibrary.Messages.MessageEdit.ReplyMessage_Title".
                        if (element != null)
                        {
                            element.SetSentenceCode("CommonLibrary.Messages.MessageEdit.CreateMessage_Title");
                        }
                    }

                    break;
                case MessageEditPerspectiveEnum.ReplyMessage:
                    if (key == "Title")
                    {
                        wrapper = new StringValueWrapper("Reply to Message");
                        if (element != null)
                        {
                            element.SetSentenceCode("CommonLibrary.Messages.MessageEdit.ReplyMessage_Title");
                        }
                    }

                    break;
                case MessageEditPerspectiveEnum.EditMessage:
                    if (key == "Title")
                    {
                        // EditMessage maps to the text "Send Message" but to the sentence code
                        // EditMessage_Title.
                        wrapper = new StringValueWrapper("Send Message");
                        if (element != null)
                        {
                            element.SetSentenceCode("CommonLibrary.Messages.MessageEdit.EditMessage_Title");
                        }
                    }

                    break;
            }

            return wrapper;
        }

        /// <summary>
        /// Returns a wrapper around an empty string for "Title" in any of the three perspectives,
        /// and null otherwise. A non-null result therefore means the key and perspective matched,
        /// even though the text is empty.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> wrapper = null;
            switch (Model.CurrentPerspective)
            {
                case MessageEditPerspectiveEnum.CreateMessage:
                    if (key == "Title")
                    {
                        wrapper = new StringValueWrapper(string.Empty);
                    }

                    break;
                case MessageEditPerspectiveEnum.ReplyMessage:
                    if (key == "Title")
                    {
                        wrapper = new StringValueWrapper(string.Empty);
                    }

                    break;
                case MessageEditPerspectiveEnum.EditMessage:
                    if (key == "Title")
                    {
                        wrapper = new StringValueWrapper(string.Empty);
                    }

                    break;
            }

            return wrapper;
        }

        /// <summary>
        /// Works exactly like the help text variant: an empty-string wrapper for "Title" in the
        /// three perspectives, and null for other keys or perspectives.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> wrapper = null;
            switch (Model.CurrentPerspective)
            {
                case MessageEditPerspectiveEnum.CreateMessage:
                    if (key == "Title")
                    {
                        wrapper = new StringValueWrapper(string.Empty);
                    }

                    break;
                case MessageEditPerspectiveEnum.ReplyMessage:
                    if (key == "Title")
                    {
                        wrapper = new StringValueWrapper(string.Empty);
                    }

                    break;
                case MessageEditPerspectiveEnum.EditMessage:
                    if (key == "Title")
                    {
                        wrapper = new StringValueWrapper(string.Empty);
                    }

                    break;
            }

            return wrapper;
        }
    }
}

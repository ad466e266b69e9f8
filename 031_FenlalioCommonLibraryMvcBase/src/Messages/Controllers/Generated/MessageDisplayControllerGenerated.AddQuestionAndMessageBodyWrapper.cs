/*
 * Builds, on first use, part of the message display's view element tree: a
 * download-all-attachments button, a table row with an add-questions checkbox, and the message
 * body fieldset down to its first table row. Each Initialize method creates its element only while
 * its backing field is null, so repeated calls keep the existing instance. It fills in the id, CSS
 * class, parent, texts and triggers, then calls its children's initializers and adds the results
 * to its child or cell collection, so calling a parent builds its whole subtree. ParentElement
 * copies the parent field's current reference, so a parent must be created before its children for
 * the link to be non-null. Click triggers call MessageDisplay actions through Ajax GET requests,
 * and each triggering element is also passed with its action key to GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    /// <summary>
    /// Generated Controller MessageDisplay
    /// </summary>
    public abstract partial class MessageDisplayControllerGenerated: AlneDexMVCControllerBase<MessageDisplayModel>
    {
        /// <summary>
        /// Creates the download button once, using the single text "Download All " as its help
        /// text, title and caption.
        /// </summary>
        public virtual void InitializeDownloadAllAttachmentsButtonElement() {
            if (object.ReferenceEquals(_btnDownloadAllAttachmentsButton, null)) {
                StringValueWrapper text_0 = new StringValueWrapper("Download All ");
                _btnDownloadAllAttachmentsButton = new MVCViewButton("CommonLibrary.Messages.MessageDisplay.btnDownloadAllAttachmentsButton");
                _btnDownloadAllAttachmentsButton.Controller = this;
                _btnDownloadAllAttachmentsButton.Id = "btnDownloadAllAttachmentsButton";
                _btnDownloadAllAttachmentsButton.CssClass = "ElementRightAlign FenlalioButton";
                // Visibility is a delegate, so it is re-read from the model each time it is asked
                // for: the button shows only while Model.FromCommunity has no value.
                _btnDownloadAllAttachmentsButton.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.FromCommunity.HasValue);
                // Unlike visibility, this is computed once at creation. The button is enabled when
                // the message has no asynchronous document, or has one whose ProcessingFinished
                // value equals true. For example, a document with ProcessingFinished false gives
                // false || (true && false), so the button is disabled.
                _btnDownloadAllAttachmentsButton.IsEnabled = !(Model.Message.Value.AsynchronousDocument.HasValue) || ( (Model.Message.Value.AsynchronousDocument.HasValue) && Object.Equals(Model.Message.Value.AsynchronousDocument.Value.ProcessingFinished.Value, true) );
                // Takes whatever _divActionsDiv holds right now; if the actions div has not been
                // initialized yet, the parent stays null.
                _btnDownloadAllAttachmentsButton.ParentElement = _divActionsDiv;
                _btnDownloadAllAttachmentsButton.HelpText = text_0;
                _btnDownloadAllAttachmentsButton.Title = text_0;
                _btnDownloadAllAttachmentsButton.Text = text_0;
                //Gathering data for localization
                if (_btnDownloadAllAttachmentsButton.Text is StringFormatValueWrapper) {
                    // Runs only when the text is a StringFormatValueWrapper. Each format value
                    // becomes an entry with an empty key and either its value or, when it has
                    // none, an empty string. For two values "a" and an empty wrapper, the list
                    // holds {key "", value "a"} and {key "", value ""}. The list is serialized
                    // into the data-sentencevalues attribute.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper text_sfvw = _btnDownloadAllAttachmentsButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> index in text_sfvw.Values) {
                        sentenceValues.Add(new {
                            key = string.Empty,
                            value = index.HasValue ? index.Value : string.Empty
                        });
                    }
                    _btnDownloadAllAttachmentsButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
        
                // A click blocks the form and sends an Ajax GET to the DownloadAllAttachments
                // action of MessageDisplay in this area.
                _btnDownloadAllAttachmentsButton.OnClick.Add(new MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME,
                    ControllerName = "MessageDisplay",
                    ActionName = "DownloadAllAttachments",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                });
                // The action key uses the "Controller.Action" form and matches the trigger above.
                GetServiceActionConfiguration(new List<string>() {
                    "MessageDisplay.DownloadAllAttachments"
                }, _btnDownloadAllAttachmentsButton);
            }
        }
    
        /// <summary>
        /// Builds the add-questions row and its three cells, created and added in the order label,
        /// field and validation.
        /// </summary>
        public virtual void InitializeRowAddQuestionElement() {
            if (object.ReferenceEquals(_trRowAddQuestion, null)) {
                _trRowAddQuestion = new MVCViewTableRow(null);
                _trRowAddQuestion.Controller = this;
                _trRowAddQuestion.Id = "trRowAddQuestion";
                // The delegate always returns false, so this row is hidden whatever the model
                // holds.
                _trRowAddQuestion.IsVisible = new DelegateValueWrapper<bool?>(() => false);
                _trRowAddQuestion.ParentElement = _fdsMessageAreaDetailsTblMessageAttachments;
                _trRowAddQuestion.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs after _trRowAddQuestion has been assigned, which lets
                // the cell's ParentElement point at this row instead of null.
                InitializeRowAddQuestionCell1Element();
                _trRowAddQuestion.Cells.Add(_tdRowAddQuestionCell1);
                InitializeRowAddQuestionCell2Element();
                _trRowAddQuestion.Cells.Add(_tdRowAddQuestionCell2);
                InitializeRowAddQuestionCell3Element();
                _trRowAddQuestion.Cells.Add(_trRowAddQuestionTdCell3);
            }
        }
    
        /// <summary>
        /// Label-styled cell whose only child is the add-questions checkbox.
        /// </summary>
        public virtual void InitializeRowAddQuestionCell1Element() {
            if (object.ReferenceEquals(_tdRowAddQuestionCell1, null)) {
                _tdRowAddQuestionCell1 = new MVCViewTableCell(null);
                _tdRowAddQuestionCell1.Controller = this;
                _tdRowAddQuestionCell1.Id = "tdRowAddQuestionCell1";
                _tdRowAddQuestionCell1.CssClass = "Label";
                _tdRowAddQuestionCell1.ParentElement = _trRowAddQuestion;
                _tdRowAddQuestionCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRowAddQuestionCkElement();
                _tdRowAddQuestionCell1.ChildElements.Add(_chkRowAddQuestionCk);
            }
        }
    
        /// <summary>
        /// Creates the checkbox with empty help and title texts. Its value is bound through a
        /// lambda to Model.AddQuestionsSelected, so the node is looked up when the value is read,
        /// not when the checkbox is built.
        /// </summary>
        public virtual void InitializeRowAddQuestionCkElement() {
            if (object.ReferenceEquals(_chkRowAddQuestionCk, null)) {
                StringValueWrapper text_0 = new StringValueWrapper("");
                _chkRowAddQuestionCk = new MVCViewCheckBox("CommonLibrary.Messages.MessageDisplay.chkRowAddQuestionCk");
                _chkRowAddQuestionCk.Controller = this;
                _chkRowAddQuestionCk.Id = "chkRowAddQuestionCk";
                _chkRowAddQuestionCk.Name = "chkRowAddQuestionCk";
                _chkRowAddQuestionCk.ValueNode = () => Model.AddQuestionsSelected;
                _chkRowAddQuestionCk.ParentElement = _tdRowAddQuestionCell1;
                _chkRowAddQuestionCk.HelpText = text_0;
                _chkRowAddQuestionCk.Title = text_0;
                // A click sends a form-blocking Ajax GET to the AddQuestionsSelected action.
                _chkRowAddQuestionCk.OnClick.Add(new MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME,
                    ControllerName = "MessageDisplay",
                    ActionName = "AddQuestionsSelected",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                });
                // Only a non-null, enabled model node gets a NodeId, named after the checkbox,
                // that links it to this element. A null or disabled node is left unchanged.
                if (!object.ReferenceEquals(Model.AddQuestionsSelected, null) && Model.AddQuestionsSelected.IsEnabled) {
                    MVCViewElementNodeIdentifier childNodeIdentifier = new MVCViewElementNodeIdentifier(Model.AddQuestionsSelected);
                    childNodeIdentifier.Name = "chkRowAddQuestionCk";
                    Model.AddQuestionsSelected.NodeId = childNodeIdentifier;
                }
        
                // Registers the checkbox under the key "MessageDisplay.AddQuestionsSelected", the
                // same action its click trigger calls.
                GetServiceActionConfiguration(new List<string>() {
                    "MessageDisplay.AddQuestionsSelected"
                }, _chkRowAddQuestionCk);
            }
        }
    
        /// <summary>
        /// Field-styled cell whose only child is the "Add Questions" caption span.
        /// </summary>
        public virtual void InitializeRowAddQuestionCell2Element() {
            if (object.ReferenceEquals(_tdRowAddQuestionCell2, null)) {
                _tdRowAddQuestionCell2 = new MVCViewTableCell(null);
                _tdRowAddQuestionCell2.Controller = this;
                _tdRowAddQuestionCell2.Id = "tdRowAddQuestionCell2";
                _tdRowAddQuestionCell2.CssClass = "Field";
                _tdRowAddQuestionCell2.ParentElement = _trRowAddQuestion;
                _tdRowAddQuestionCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRowAddQuestionSpanElement();
                _tdRowAddQuestionCell2.ChildElements.Add(_spnRowAddQuestionSpan);
            }
        }
    
        /// <summary>
        /// Creates the caption span, using "Add Questions" as its text, title and help text.
        /// </summary>
        public virtual void InitializeRowAddQuestionSpanElement() {
            if (object.ReferenceEquals(_spnRowAddQuestionSpan, null)) {
                StringValueWrapper text_0 = new StringValueWrapper("Add Questions");
                _spnRowAddQuestionSpan = new MVCViewSpan("CommonLibrary.Messages.MessageDisplay.spnRowAddQuestionSpan");
                _spnRowAddQuestionSpan.Controller = this;
                _spnRowAddQuestionSpan.Id = "spnRowAddQuestionSpan";
                _spnRowAddQuestionSpan.ParentElement = _tdRowAddQuestionCell2;
                _spnRowAddQuestionSpan.HelpText = text_0;
                _spnRowAddQuestionSpan.Title = text_0;
                _spnRowAddQuestionSpan.Text = text_0;
                //Gathering data for localization
                if (_spnRowAddQuestionSpan.Text is StringFormatValueWrapper) {
                    // Same localization step as for the button: each format value is recorded with
                    // an empty key and stored as JSON in data-sentencevalues.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper text_sfvw = _spnRowAddQuestionSpan.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> index in text_sfvw.Values) {
                        sentenceValues.Add(new {
                            key = string.Empty,
                            value = index.HasValue ? index.Value : string.Empty
                        });
                    }
                    _spnRowAddQuestionSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
    
        /// <summary>
        /// Validation-styled cell with no children. Its field and id use the trRowAddQuestion
        /// prefix, unlike its two sibling cells.
        /// </summary>
        public virtual void InitializeRowAddQuestionCell3Element() {
            if (object.ReferenceEquals(_trRowAddQuestionTdCell3, null)) {
                _trRowAddQuestionTdCell3 = new MVCViewTableCell(null);
                _trRowAddQuestionTdCell3.Controller = this;
                _trRowAddQuestionTdCell3.Id = "trRowAddQuestion_tdCell3";
                _trRowAddQuestionTdCell3.CssClass = "Validation";
                _trRowAddQuestionTdCell3.ParentElement = _trRowAddQuestion;
            }
        }
    
        /// <summary>
        /// Creates the outer "MESSAGE BODY" fieldset, placed in the first cell of the main table's
        /// row 3, and builds the nested body elements beneath it.
        /// </summary>
        public virtual void InitializeMessageBodyWrapperElement() {
            if (object.ReferenceEquals(_fdsMessageBodyWrapper, null)) {
                StringValueWrapper text_0 = new StringValueWrapper("MESSAGE BODY");
                _fdsMessageBodyWrapper = new MVCViewFieldSet("CommonLibrary.Messages.MessageDisplay.fdsMessageBodyWrapper");
                _fdsMessageBodyWrapper.Controller = this;
                _fdsMessageBodyWrapper.Id = "fdsMessageBodyWrapper";
                // Shown only while the add-questions value is false, so ticking the checkbox hides
                // the body. The delegate reads Model.AddQuestionsSelected.Value.Value each time it
                // runs, so it expects that node and its value to be present; the checkbox code
                // above checks the node for null.
                _fdsMessageBodyWrapper.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.AddQuestionsSelected.Value.Value);
                _fdsMessageBodyWrapper.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1;
                _fdsMessageBodyWrapper.HelpText = text_0;
                _fdsMessageBodyWrapper.Title = text_0;
                _fdsMessageBodyWrapper.Legend = text_0;
                // Sentence code for this fieldset's help text, alongside the literal legend, title
                // and help text.
                _fdsMessageBodyWrapper.SentenceCode = "CommonLibrary.Messages.MessageDisplay.fdsMessageBodyWrapper.ScreenElementHelpText";
                _fdsMessageBodyWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The nesting runs outer fieldset, inner fieldset, table, row 0, cell 1. Each
                // level is initialized and then added to the level above.
                InitializeMessageBodyWrapperMessageBodyFieldSetElement();
                _fdsMessageBodyWrapper.ChildElements.Add(_fdsMessageBodyWrapperFdsMessageBodyFieldSet);
            }
        }
    
        /// <summary>
        /// Inner fieldset with an empty legend and no CSS class. Its only child is the message body
        /// table.
        /// </summary>
        public virtual void InitializeMessageBodyWrapperMessageBodyFieldSetElement() {
            if (object.ReferenceEquals(_fdsMessageBodyWrapperFdsMessageBodyFieldSet, null)) {
                _fdsMessageBodyWrapperFdsMessageBodyFieldSet = new MVCViewFieldSet(null);
                _fdsMessageBodyWrapperFdsMessageBodyFieldSet.Controller = this;
                _fdsMessageBodyWrapperFdsMessageBodyFieldSet.Id = "fdsMessageBodyWrapper_fdsMessageBodyFieldSet";
                _fdsMessageBodyWrapperFdsMessageBodyFieldSet.ParentElement = _fdsMessageBodyWrapper;
                _fdsMessageBodyWrapperFdsMessageBodyFieldSet.Legend = new StringValueWrapper("");
                _fdsMessageBodyWrapperFdsMessageBodyFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMessageBodyWrapperMessageBodyFieldSetMessageBodyTableElement();
                _fdsMessageBodyWrapperFdsMessageBodyFieldSet.ChildElements.Add(_fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTable);
            }
        }
    
        /// <summary>
        /// Table with the "Form" class. Its single row is added to ChildElements rather than to a
        /// cell collection.
        /// </summary>
        public virtual void InitializeMessageBodyWrapperMessageBodyFieldSetMessageBodyTableElement() {
            if (object.ReferenceEquals(_fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTable, null)) {
                _fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTable = new MVCViewTable(null);
                _fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTable.Controller = this;
                _fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTable.Id = "fdsMessageBodyWrapper_fdsMessageBodyFieldSet_tblMessageBodyTable";
                _fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTable.CssClass = "Form";
                _fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTable.ParentElement = _fdsMessageBodyWrapperFdsMessageBodyFieldSet;
                _fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMessageBodyWrapperMessageBodyFieldSetMessageBodyTableRow0Element();
                _fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTable.ChildElements.Add(_fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0);
            }
        }
    
        /// <summary>
        /// Row 0 of the body table gets a new cell collection. It calls the Cell1 initializer and
        /// adds the cell stored in that field as its only cell.
        /// </summary>
        public virtual void InitializeMessageBodyWrapperMessageBodyFieldSetMessageBodyTableRow0Element() {
            if (object.ReferenceEquals(_fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0, null)) {
                _fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0 = new MVCViewTableRow(null);
                _fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0.Controller = this;
                _fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0.Id = "fdsMessageBodyWrapper_fdsMessageBodyFieldSet_tblMessageBodyTable_trRow0";
                _fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0.ParentElement = _fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTable;
                _fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeMessageBodyWrapperMessageBodyFieldSetMessageBodyTableRow0Cell1Element();
                _fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0.Cells.Add(_fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0TdCell1);
            }
        }
    }
}

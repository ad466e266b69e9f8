/*
 * Builds pieces of the message edit form's view-element tree: the per-row elements of the
 * questions repeater and the main table's row of hidden fields. The per-row methods take the
 * parent element, the row's question node and the row index, build a new element on every call,
 * and add the index to each Id, so every repeated row gets its own Ids. The main-form methods
 * instead store their result in a field and return early when it is already set, so calling them
 * again reuses the existing element. The hidden-fields row is assigned to its field before its
 * cell is built, and the cell before its hidden fields, because each child reads its parent from
 * that field. The reply text area and two hidden fields bind to model value nodes and, when a node
 * is enabled, give it an identifier that carries the element's Name.
 */
using Newtonsoft.Json;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    public abstract partial class MessageEditControllerGenerated : AlneDexMVCControllerBase<MessageEditModel>
    {
        #region Other Public Methods
        /// <summary>
        /// Method responsible for initializing partial ViewElement _imgAddQuestionImg.
        /// </summary>
        /// <returns>Instance of the initialized ViewElement.</returns>
        public virtual MVCViewImage InitializeAddQuestionImgElement(MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
        {
            // One wrapper instance is shared by HelpText and Title, while Alt gets its own wrapper
            // with the same text.
            var titleAltValueWrapper = new StringValueWrapper("Add more questions");
            // IsVisible is a delegate, so it reads the model when the element is evaluated, not
            // now. The image shows only when the message is not a reply and this row's
            // AddMoreQuestions flag is true.
            var _imgQuestionImg = new MVCViewImage("CommonLibrary.Messages.MessageEdit.imgAddQuestionImg@Alt")
            {
                Controller = this,
                Id = string.Format("imgAddQuestionImg_{0}", rowIdxTableQuestionsRepeater),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.Message.Value.isReply.Value.Value && item.Value.AddMoreQuestions.Value.Value; }),
                Alt = new StringValueWrapper("Add more questions"),
                ParentElement = parent,
                HelpText = titleAltValueWrapper,
                Title = titleAltValueWrapper,
                Source = new StringValueWrapper(GenerateContentUrl("images/Icons/create_black.png"))
            };
            // A click posts the form back to the AddMoreQuestions action over Ajax.
            // BypassFormSubmit is false so the form is submitted, and BlockForm blocks it while
            // the request runs. Area and controller come from this controller's properties.
            _imgQuestionImg.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
                AreaName = AreaName,
                ControllerName = ControllerName,
                BypassFormSubmit = false,
                ActionName = "AddMoreQuestions",
                UseAjax = true,
                BlockForm = true
            });
            // Called once the trigger is attached, with the element and the single key naming the
            // same action.
            GetServiceActionConfiguration(new[] { "MessageEdit.AddMoreQuestions" }, _imgQuestionImg);
            return _imgQuestionImg;
        }
        /// <summary>
        /// Method responsible for initializing partial ViewElement _tdQuestionsTblRowCell4.
        /// </summary>
        /// <returns>Instance of the initialized ViewElement.</returns>
        public virtual MVCViewTableCell InitializeQuestionsTblRowCell4Element(MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
        {
            // This cell's visibility is the reply flag itself, so for a reply it shows while the
            // add-question image of the same row is hidden.
            MVCViewTableCell _tdQuestionsTblRowCell4 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tdQuestionsTblRowCell4_{0}", rowIdxTableQuestionsRepeater),
                CssClass = "QuestionField",
                IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.Message.Value.isReply.Value.Value; }),
                ParentElement = parent
            };
            // The collection has to exist before the Add below. The text area receives this cell
            // as its parent.
            _tdQuestionsTblRowCell4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewTextArea _txaQuestionReplyText = InitializeQuestionReplyTextElement(_tdQuestionsTblRowCell4, item, rowIdxTableQuestionsRepeater);
            _tdQuestionsTblRowCell4.ChildElements.Add(_txaQuestionReplyText);

            return _tdQuestionsTblRowCell4;
        }
        /// <summary>
        /// Method responsible for initializing partial ViewElement _txaQuestionReplyText.
        /// </summary>
        /// <returns>Instance of the initialized ViewElement.</returns>
        public virtual MVCViewTextArea InitializeQuestionReplyTextElement(MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
        {
            // Empty text shared by HelpText and Title.
            var titleAltValueWrapper = new StringValueWrapper("");
            // Id and Name are the same row-suffixed string, for example "txaQuestionReplyText_2"
            // for row 2. Unlike the IsVisible delegates, IsEnabled is read once here, so a later
            // change to the reply flag does not affect this instance. Input is capped at 1500
            // characters and shown four rows high.
            MVCViewTextArea _txaQuestionReplyText = new MVCViewTextArea("CommonLibrary.Messages.MessageEdit.txaQuestionReplyText@")
            {
                Controller = this,
                Id = string.Format("txaQuestionReplyText_{0}", rowIdxTableQuestionsRepeater),
                Name = string.Format("txaQuestionReplyText_{0}", rowIdxTableQuestionsRepeater),
                ValueNode = () => { return item.Value.Reply; },
                CssClass = "Width100Important",
                IsEnabled = Model.Message.Value.isReply.Value.Value,
                ParentElement = parent,
                HelpText = titleAltValueWrapper,
                Title = titleAltValueWrapper,
                Value = item.Value.Reply,
                MaxLength = 1500,
                Rows = new ShortValueWrapper(4)
            };

            // An identifier is attached only when the row has a value and its Reply node exists
            // and is enabled. Otherwise the node is left without a NodeId.
            if (item.HasValue && !ReferenceEquals(item.Value.Reply, null) && item.Value.Reply.IsEnabled)
            {
                var _txaQuestionReplyTextIdentifier = new MVCViewElementNodeIdentifier(item.Value.Reply);
                // The identifier's Name matches the text area's Name, so both carry the same row
                // index.
                _txaQuestionReplyTextIdentifier.Name = string.Format("txaQuestionReplyText_{0}", rowIdxTableQuestionsRepeater);
                item.Value.Reply.NodeId = _txaQuestionReplyTextIdentifier;
            }
            return _txaQuestionReplyText;
        }
        /// <summary>
        /// Method responsible for initializing partial ViewElement _tdQuestionsTblRowCell5.
        /// </summary>
        /// <returns>Instance of the initialized ViewElement.</returns>
        public virtual MVCViewTableCell InitializeQuestionsTblRowCell5Element(MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
        {
            // Empty cell with no children, shown only when the message is a reply, like the reply
            // cell before it.
            MVCViewTableCell _tdQuestionsTblRowCell5 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tdQuestionsTblRowCell5_{0}", rowIdxTableQuestionsRepeater),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.Message.Value.isReply.Value.Value; }),
                ParentElement = parent
            };
            return _tdQuestionsTblRowCell5;
        }
        /// <summary>
        /// Method responsible for initializing partial ViewElement _tdQuestionsTblRowCell6.
        /// </summary>
        /// <returns>Instance of the initialized ViewElement.</returns>
        public virtual MVCViewTableCell InitializeQuestionsTblRowCell6Element(MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
        {
            // No IsVisible is set, so this cell does not depend on the reply flag. It has no
            // children, only the "Validation" CSS class.
            var _tdQuestionsTblRowCell6 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tdQuestionsTblRowCell6_{0}", rowIdxTableQuestionsRepeater),
                CssClass = "Validation",
                ParentElement = parent
            };
            return _tdQuestionsTblRowCell6;
        }
        /// <summary>
        /// Method responsible for initializing partial ViewElement _frmMainFormTblMainTableTrHiddenFieldsRow.
        /// </summary>
        public virtual void InitializeMainFormMainTableHiddenFieldsRowElement()
        {
            // Returns at once if the row already exists, so the row and its cells are built only
            // once per controller instance.
            if (_frmMainFormTblMainTableTrHiddenFieldsRow != null) return;
            // The parent is whatever _frmMainFormTblMainTable holds at this moment, so the main
            // table is expected to be initialized before this call.
            _frmMainFormTblMainTableTrHiddenFieldsRow = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = "frmMainForm_tblMainTable_trHiddenFieldsRow",
                ParentElement = _frmMainFormTblMainTable
            };
            // The row is already stored in its field here. The cell method below reads that field
            // as its ParentElement, so the assignment must come before that call.
            _frmMainFormTblMainTableTrHiddenFieldsRow.Cells = new MVCViewTableCellCollection();
            InitializeMainFormMainTableHiddenFieldsRowHiddenFieldsCellElement();
            // The cell method returns nothing, so the cell is read from its field after it runs.
            _frmMainFormTblMainTableTrHiddenFieldsRow.Cells.Add(_frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell);
        }
        /// <summary>
        /// Method responsible for initializing partial ViewElement _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell.
        /// </summary>
        public virtual void InitializeMainFormMainTableHiddenFieldsRowHiddenFieldsCellElement()
        {
            // Same early return as the row: a cell that already exists is not rebuilt.
            if (_frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell != null) return;
            _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "frmMainForm_tblMainTable_trHiddenFieldsRow_tdHiddenFieldsCell",
                ParentElement = _frmMainFormTblMainTableTrHiddenFieldsRow
            };
            // Each Initialize call fills its field, and the field is then added. The call order
            // fixes the order of the eight hidden fields in the cell. A field that already exists
            // is added as the existing instance.
            _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeFinalizeSignSendElement();
            _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell.ChildElements.Add(_hdnFinalizeSignSend);
            InitializeSignatureInputElement();
            _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell.ChildElements.Add(_hdnSignatureInput);
            InitializeFileNameToSignElement();
            _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell.ChildElements.Add(_hdnFileNameToSign);
            InitializeSignatureOutputElement();
            _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell.ChildElements.Add(_hdnSignatureOutput);
            InitializeSignAndSendActionElement();
            _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell.ChildElements.Add(_hdnSignAndSendAction);
            InitializeCallCheckImportFileElement();
            _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell.ChildElements.Add(_hdnCallCheckImportFile);
            InitializeCallImportFileElement();
            _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell.ChildElements.Add(_hdnCallImportFile);
            InitializeImportFileIDElement();
            _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell.ChildElements.Add(_hdnImportFileID);
        }
        /// <summary>
        /// Method responsible for initializing partial ViewElement _hdnFinalizeSignSend.
        /// </summary>
        public virtual void InitializeFinalizeSignSendElement()
        {
            // Early return when the hidden field already exists.
            if (_hdnFinalizeSignSend != null) return;
            // Has no ValueNode or Value, unlike the signature fields. It exists to carry the
            // trigger below.
            _hdnFinalizeSignSend = new MVCViewHidden(null)
            {
                Controller = this,
                Id = "hdnFinalizeSignSend",
                Name = "hdnFinalizeSignSend",
                ParentElement = _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell
            };
            // The trigger calls FinalizeSignAndSend with a GET request over Ajax and blocks the
            // form. Unlike the image's trigger, the area is the AREA_NAME constant and the
            // controller name is the literal "MessageEdit".
            _hdnFinalizeSignSend.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "MessageEdit",
                ActionName = "FinalizeSignAndSend",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get
            });
            // Passes this element together with the key of the action its trigger calls.
            GetServiceActionConfiguration(new[] { "MessageEdit.FinalizeSignAndSend" }, _hdnFinalizeSignSend);
        }
        /// <summary>
        /// Method responsible for initializing partial ViewElement _hdnSignatureInput.
        /// </summary>
        public virtual void InitializeSignatureInputElement()
        {
            if (_hdnSignatureInput != null) return;
            // Value takes the SerializedMessageHash node held now, while the ValueNode delegate
            // reads the Model property again each time it is invoked.
            _hdnSignatureInput = new MVCViewHidden(null)
            {
                Controller = this,
                Id = "hdnSignatureInput",
                Name = "hdnSignatureInput",
                ValueNode = () => { return Model.SerializedMessageHash; },
                ParentElement = _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell,
                Value = Model.SerializedMessageHash
            };
            // The identifier is attached only when the node exists and is enabled. Its Name equals
            // the hidden field's Name, "hdnSignatureInput".
            if (!ReferenceEquals(Model.SerializedMessageHash, null) && Model.SerializedMessageHash.IsEnabled)
            {
                var Model_SerializedMessageHashIdentifier = new MVCViewElementNodeIdentifier(Model.SerializedMessageHash);
                Model_SerializedMessageHashIdentifier.Name = "hdnSignatureInput";
                Model.SerializedMessageHash.NodeId = Model_SerializedMessageHashIdentifier;
            }
        }
        /// <summary>
        /// Method responsible for initializing partial ViewElement _hdnFileNameToSign.
        /// </summary>
        public virtual void InitializeFileNameToSignElement()
        {
            if (_hdnFileNameToSign != null) return;
            // Built the same way as the signature input, but bound to SerializedMessageFilename.
            _hdnFileNameToSign = new MVCViewHidden(null)
            {
                Controller = this,
                Id = "hdnFileNameToSign",
                Name = "hdnFileNameToSign",
                ValueNode = () => { return Model.SerializedMessageFilename; },
                ParentElement = _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell,
                Value = Model.SerializedMessageFilename
            };
            // The same guard as the hash field: no NodeId is set for a missing or disabled node.
            // When one is set, its name is "hdnFileNameToSign".
            if (!ReferenceEquals(Model.SerializedMessageFilename, null) && Model.SerializedMessageFilename.IsEnabled)
            {
                var Model_SerializedMessageFilenameIdentifier = new MVCViewElementNodeIdentifier(Model.SerializedMessageFilename);
                Model_SerializedMessageFilenameIdentifier.Name = "hdnFileNameToSign";
                Model.SerializedMessageFilename.NodeId = Model_SerializedMessageFilenameIdentifier;
            }
        }
        #endregion
    }
}

/*
 * Builds the fallback-sentence lookup for the sentence edit page from four parts: a hidden field
 * for the selected sentence id, a text box for its code, a button that opens a modal selection
 * view, and an autocomplete filled by an AJAX GET action. The lookup initializer calls the three
 * part initializers first and then attaches what they built. Each initializer runs its body only
 * while its backing field is null, so repeated calls reuse the same element. The lookup, hidden
 * field, text box and button are each stored in ViewData under their id, and each binds to model
 * nodes through lambdas.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts;


namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class SentenceEditControllerGenerated : TranslatorControllerBase<SentenceEditModel>
    {

        /// <summary>
        /// Everything below runs only on the first call. Each later call leaves the existing lookup
        /// and its parts as they are.
        /// </summary>
        public virtual void InitializeFallBackSentenceElement()
        {
            if (_lkpFallBackSentence == null)
            {
                this._lkpFallBackSentence = new MVCViewLookup(null);
                this._lkpFallBackSentence.Controller = this;
                this._lkpFallBackSentence.Id = "lkpFallBackSentence";
                // ValueNode is a lambda, so it reads the model's Code node each time it is called.
                // Value takes that node once, at initialization.
                this._lkpFallBackSentence.ValueNode = () => base.Model.SelectedFallBackSentence.Value.Code;
                this._lkpFallBackSentence.Value = base.Model.SelectedFallBackSentence.Value.Code;
                // The visible value and the hidden value come from two different model nodes: the
                // code from SelectedFallBackSentence and the id from the sentence being edited.
                this._lkpFallBackSentence.HiddenValue = base.Model.SentenceToEdit.Value.FallBackSentenceId;
                this._lkpFallBackSentence.RemoveInputText = true;
                // The hidden element must exist before it is attached here. The bind trigger's
                // "code" argument reads _txtFallBackSentenceText through a lambda each time
                // it fires.
                InitializeFallBackSentenceHiddenElement();
                _lkpFallBackSentence.HiddenField = _hdnFallBackSentenceHidden;
                _lkpFallBackSentence.HiddenField.Controller = this;
                InitializeFallBackSentenceTextElement();
                _lkpFallBackSentence.TextField = _txtFallBackSentenceText;
                _lkpFallBackSentence.TextField.Controller = this;
                InitializeFallBackSentenceButtonElement();
                _lkpFallBackSentence.OpenViewButton = _btnFallBackSentenceButton;
                _lkpFallBackSentence.OpenViewButton.Controller = this;
                // AutoComplete is not created here. It is taken as already present on the lookup,
                // and only given this controller.
                _lkpFallBackSentence.AutoComplete.Controller = this;
                _lkpFallBackSentence.BindTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = SentenceEditControllerGenerated.AREA_NAME,
                    ControllerName = "SentenceEdit",
                    ActionName = "GetSentenceList",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument {
                                            // This value comes from the text box when the
                                            // trigger fires, and it is
                                            // URI-encoded before it goes into the GET request.
                                            Name = "code",
                                            Value = new MVCViewFormElementArgumentValue {
                                                        Element = () => _txtFallBackSentenceText,
                                                        AddEncodeUri = true}}})};
                _lkpFallBackSentence.DisplayButton = true;
                // Turns one found sentence into one autocomplete row with a single column. The
                // column's data keys carry the item's Id as HiddenValue and its Code as TextValue,
                // which match the lookup's hidden field and text box. For example, the item at
                // index 2 gives a row with index 2, whose span is built by
                // InitializeFallBackSentenceCodeElement from that same row, item and index.
                MVCViewAutoCompleteRowCreator<GetSentenceListByCodeQueryResultSetModelValueNode> _autoComp = delegate(
                                            int rowIdxautoComp, 
                                            GetSentenceListByCodeQueryResultSetModelValueNode item)
                        {
                            MVCViewAutoCompleteRow row = new MVCViewAutoCompleteRow(this._lkpFallBackSentence.AutoComplete, rowIdxautoComp, null);
                            MVCViewAutoCompleteColumn column = new MVCViewAutoCompleteColumn(row, null);
                            column.DataKeyValues.Add("HiddenValue", item.Value.Id);
                            column.DataKeyValues.Add("TextValue", item.Value.Code);
                            row.Columns.Add(column);
                            MVCViewSpan _FallBackSentenceCodeSpan = this.InitializeFallBackSentenceCodeElement(row, item, rowIdxautoComp);
                            column.Elements.Add(_FallBackSentenceCodeSpan);
                            return row;
                        };
                // Rows are produced from Model.FoundSentences by applying the delegate above to
                // each item in that result set.
                this._lkpFallBackSentence.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<
                        GetSentenceListByCodeQueryResultSetModelValueNode, 
                        GetSentenceListByCodeQueryResultSetModel>(base.Model.FoundSentences, _autoComp);
                MVCViewElementNodeIdentifier _lkpFallBackSentenceNodeId = null;
                // The text initializer called earlier may already have set a NodeId on this same
                // Code node. The assignment two lines below runs afterwards, so the lookup's
                // identifier, named lkpFallBackSentence, is the one that remains.
                _lkpFallBackSentenceNodeId = new MVCViewElementNodeIdentifier(base.Model.SelectedFallBackSentence.Value.Code);
                _lkpFallBackSentenceNodeId.Name = "lkpFallBackSentence";
                base.Model.SelectedFallBackSentence.Value.Code.NodeId = _lkpFallBackSentenceNodeId;
                // The label created below reuses this same wrapper instance as its text, so the
                // node identifier and the visible label share one value.
                _lkpFallBackSentenceNodeId.Label = new StringValueWrapper("Fallback Sentence");
                MVCViewLabel _FallBackSentenceLabelLabel = new MVCViewLabel(null);
                _FallBackSentenceLabelLabel.Id = "FallBackSentenceLabel";
                _FallBackSentenceLabelLabel.Controller = this;
                _FallBackSentenceLabelLabel.Text = _lkpFallBackSentenceNodeId.Label;
                // The label is attached to the lookup only. Unlike the four elements, it is not
                // put into ViewData on its own.
                this._lkpFallBackSentence.AssociatedLabel = _FallBackSentenceLabelLabel;
                ViewData["lkpFallBackSentence"] = _lkpFallBackSentence;
            }
        }
        
        /// <summary>
        /// Creates the hidden input that holds the fallback sentence id. The lookup initializer
        /// calls it before reading _hdnFallBackSentenceHidden.
        /// </summary>
        public virtual void InitializeFallBackSentenceHiddenElement()
        {
            if (this._hdnFallBackSentenceHidden == null)
            {
                this._hdnFallBackSentenceHidden = new MVCViewHidden(null);
                this._hdnFallBackSentenceHidden.Controller = this;
                this._hdnFallBackSentenceHidden.Id = "hdnFallBackSentenceHidden";
                this._hdnFallBackSentenceHidden.Name = "hdnFallBackSentenceHidden";
                this._hdnFallBackSentenceHidden.ValueNode = () => base.Model.SentenceToEdit.Value.FallBackSentenceId;
                this._hdnFallBackSentenceHidden.Value = base.Model.SentenceToEdit.Value.FallBackSentenceId;
                // The checks run in order, so FallBackSentenceId is tested for null before
                // IsEnabled is read. If any check fails, no node identifier is attached and the id
                // node keeps whatever NodeId it already had.
                if (base.Model.SentenceToEdit.HasValue 
                            && base.Model.SentenceToEdit.Value.FallBackSentenceId != null
                            && base.Model.SentenceToEdit.Value.FallBackSentenceId.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _hdnFallBackSentenceHiddenNodeId = new MVCViewElementNodeIdentifier(base.Model.SentenceToEdit.Value.FallBackSentenceId);
                    _hdnFallBackSentenceHiddenNodeId.Name = "hdnFallBackSentenceHidden";
                    base.Model.SentenceToEdit.Value.FallBackSentenceId.NodeId = _hdnFallBackSentenceHiddenNodeId;
                }
                ViewData["hdnFallBackSentenceHidden"] = _hdnFallBackSentenceHidden;
            }
        }
        
        /// <summary>
        /// Creates the visible text box bound to the selected sentence's Code. The lookup uses it
        /// both as its text field and as the source of the autocomplete "code" argument.
        /// </summary>
        public virtual void InitializeFallBackSentenceTextElement()
        {
            if (this._txtFallBackSentenceText == null)
            {
                // One empty wrapper instance serves as both HelpText and Title, so the two share a
                // value.
                StringValueWrapper _txtFallBackSentenceWrapper = new StringValueWrapper("");
                this._txtFallBackSentenceText = new MVCViewTextBox("Translator.Core.SentenceEdit.txtFallBackSentenceText");
                this._txtFallBackSentenceText.Controller = this;
                this._txtFallBackSentenceText.Id = "txtFallBackSentenceText";
                this._txtFallBackSentenceText.Name = "txtFallBackSentenceText";
                this._txtFallBackSentenceText.ValueNode = () => base.Model.SelectedFallBackSentence.Value.Code;
                this._txtFallBackSentenceText.HelpText = _txtFallBackSentenceWrapper;
                this._txtFallBackSentenceText.Title = _txtFallBackSentenceWrapper;
                this._txtFallBackSentenceText.Value = base.Model.SelectedFallBackSentence.Value.Code;
                // The text box limits input to 900 characters.
                this._txtFallBackSentenceText.MaxLength = 900;
                // This uses the same guard pattern as the hidden field. The identifier is attached
                // only when SelectedFallBackSentence has a value and its Code node exists and is
                // enabled.
                if (base.Model.SelectedFallBackSentence.HasValue 
                            && base.Model.SelectedFallBackSentence.Value.Code != null
                            && base.Model.SelectedFallBackSentence.Value.Code.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _txtFallBackSentenceTextNodeId = new MVCViewElementNodeIdentifier(base.Model.SelectedFallBackSentence.Value.Code);
                    _txtFallBackSentenceTextNodeId.Name = "txtFallBackSentenceText";
                    base.Model.SelectedFallBackSentence.Value.Code.NodeId = _txtFallBackSentenceTextNodeId;
                }
                ViewData["txtFallBackSentenceText"] = _txtFallBackSentenceText;
            }
        }

        /// <summary>
        /// Creates the button that opens the selection modal. The lookup attaches it as
        /// OpenViewButton and shows it because DisplayButton is true.
        /// </summary>
        public virtual void InitializeFallBackSentenceButtonElement()
        {
            if (this._btnFallBackSentenceButton == null)
            {
                this._btnFallBackSentenceButton = new MVCViewButton(null);
                this._btnFallBackSentenceButton.Controller = this;
                this._btnFallBackSentenceButton.Id = "btnFallBackSentenceButton";
                // The button is created here with no text argument, so this branch only does
                // something if its Text is already a StringFormatValueWrapper. Each format value
                // becomes an object with an empty Key and the wrapped string as its Value, or an
                // empty string when the wrapper has none. For example, values "A" plus one empty
                // wrapper are serialized into data-sentencevalues as two entries with Values "A"
                // and "".
                if (this._btnFallBackSentenceButton.Text is StringFormatValueWrapper)
                {
                    List<object> _btnFallBackSentenceFormatValues = new List<object>();
                    StringFormatValueWrapper _btnFallBackSentenceFormat = ((StringFormatValueWrapper)(_btnFallBackSentenceButton.Text));
                    foreach (IValueWrapper<string> _btnFallBackSentenceValue in _btnFallBackSentenceFormat.Values)
                    {
                        _btnFallBackSentenceFormatValues.Add(new { Key = string.Empty, Value = (_btnFallBackSentenceValue.HasValue ? _btnFallBackSentenceValue.Value : string.Empty) });
                    }
                    this._btnFallBackSentenceButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_btnFallBackSentenceFormatValues);
                }
                // A click opens a 600 by 400 modal with id FallBackSentenceModal. The modal loads
                // the Select action of SelectFallBackSentenceSupport in this area, and Escape is
                // set not to close it.
                this._btnFallBackSentenceButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger {
                                    ModalDialogId = "FallBackSentenceModal",
                                    DialogHeight = 400,
                                    DialogWidth = 600,
                                    ScrollBar = false,
                                    EscClose = false,
                                    ModalClose = true,
                                    ShowTitle = true,
                                    IframeScrollBar = true,
                                    AreaName = SentenceEditControllerGenerated.AREA_NAME,
                                    ControllerName = "SelectFallBackSentenceSupport",
                                    ActionName = "Select"});
                ViewData["btnFallBackSentenceButton"] = _btnFallBackSentenceButton;
            }
        }
    }
}

/*
 * Builds the view elements of the SentenceEdit screen: per-row elements for the Sentences grid (a
 * sentence-type span and a View link) and single form elements (a paging-style link plus Code and
 * SentenceType text boxes). The per-row methods build a new element on every call and take its Id
 * from the row index. The form methods build their element only while its field is null, then keep
 * it in that field and publish it to ViewData under its Id. Bound elements attach an
 * MVCViewElementNodeIdentifier to their model node. The text box methods read
 * Model.SentenceToEdit.Value, so the model must be loaded before they run.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Consts = global::Fenlalio.Translator.Mvc.Core;
    // MODULE USE
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;

    #endregion

    /// <summary>
    /// Controller for the SentenceEdit screen.
    /// </summary>
    public abstract partial class SentenceEditControllerGenerated : TranslatorControllerBase<SentenceEditModel>
    {
        /// <summary>
        /// Builds the sentence-type span for one grid row; rowIdxSentences keeps the Id unique per
        /// row, e.g. row 3 gives "grdSentences_tdSentenceType_spnSentenceType_3".
        /// </summary>
        public virtual MVCViewSpan InitializeSentenceTypeElement(MVCViewElement sentenceTypeColumn, SentenceModelValueNode item, int rowIdxSentences)
        {
            // AddIfNew skips a code that is already listed, so calling this once per row registers
            // the SentenceType screen code a single time.
            IncludedScreenCodes.AddIfNew("Translator.Core.SentenceType");
            // The resource key appends the type's string form to "Translator.Core.SentenceType.";
            // if the row or its type has no value, the key is null.
            MVCViewSpan toReturn = new MVCViewSpan(item.HasValue && item.Value.SentenceType.HasValue ? "Translator.Core.SentenceType." + item.Value.SentenceType.Value.ToString() : null)
            {
                Controller = this,
                Id = string.Format("grdSentences_tdSentenceType_spnSentenceType_{0}", rowIdxSentences),
                ValueNode = () => item.Value.SentenceType,
                ParentElement = sentenceTypeColumn
            };
            // Text uses the same presence test as the key, so a row without a type gets neither
            // key nor text.
            toReturn.Text = item.HasValue && item.Value.SentenceType.HasValue ? item.Value.SentenceType : null;
            // For a format-wrapper text, each format argument goes into the data-sentencevalues
            // attribute as a Code/Value pair; Code is always empty here, and an argument with no
            // value becomes an empty string.
            if ((toReturn.Text) is StringFormatValueWrapper)
            {
                List<object> _toReturn = new List<object>();
                StringFormatValueWrapper asStringFormat = (toReturn.Text) as StringFormatValueWrapper;
                foreach (var asStringFormatItem in asStringFormat.Values)
                {
                    _toReturn.Add(new {Code = string.Empty, Value = asStringFormatItem.HasValue ? asStringFormatItem.Value : string.Empty});
                }
                toReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_toReturn);
            }
            // Only a present, enabled type gets a node identifier, named exactly like the span Id
            // so the two share a name.
            if (item.HasValue && item.Value.SentenceType != null && item.Value.SentenceType.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.SentenceType) {Name = string.Format("grdSentences_tdSentenceType_spnSentenceType_{0}", rowIdxSentences)};
                item.Value.SentenceType.NodeId = nodeIdentifier;
            }
            return toReturn;
        }

        /// <summary>
        /// Builds the per-row View link; its Id carries the row index in the same way as the span.
        /// </summary>
        public virtual MVCViewLink InitializeViewElement(MVCViewElement viewColumn, SentenceModelValueNode item, int rowIdxSentences)
        {
            // One wrapper serves as help text, title and visible text, so all three show the same
            // string.
            StringValueWrapper helpText = new StringValueWrapper("View");
            MVCViewLink toReturn = new MVCViewLink("Translator.Core.SentenceEdit.grdSentences_tdView_lnkView@")
            {
                Controller = this,
                Id = string.Format("grdSentences_tdView_lnkView_{0}", rowIdxSentences),
                ParentElement = viewColumn,
                HelpText = helpText,
                Title = helpText,
                Text = helpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            // Same argument serialization as in the span, applied only when the text is a format
            // wrapper.
            if ((toReturn.Text) is StringFormatValueWrapper)
            {
                List<object> _toReturn = new List<object>();
                StringFormatValueWrapper asStringFormat = (toReturn.Text) as StringFormatValueWrapper;
                foreach (var asStringFormatItem in asStringFormat.Values)
                {
                    _toReturn.Add(new {Code = string.Empty, Value = asStringFormatItem.HasValue ? asStringFormatItem.Value : string.Empty});
                }
                toReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_toReturn);
            }
            // Clicking the link calls RefreshSentenceValuesGrid over Ajax with a GET, blocks the
            // form while it runs and passes this row's sentence Id as selectedSentenceId.
            MVCViewElementTriggerCollection onClick = toReturn.OnClick;
            {
                MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SentenceEdit",
                    ActionName = "RefreshSentenceValuesGrid",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            Name = "selectedSentenceId",
                            Value = item.Value.Id
                        }
                    })
                };
                onClick.Add(trigger);
                // Applies the service action configuration for the action the trigger calls to the
                // link.
                GetServiceActionConfiguration(new List<string>
                {
                    "SentenceEdit.RefreshSentenceValuesGrid"
                }, toReturn);
                return toReturn;
            }
        }

        /// <summary>
        /// Builds the paging-style link on the first call only; once _lnkLinkChangePagingStyle is
        /// set, later calls change nothing.
        /// </summary>
        public virtual void InitializeLinkChangePagingStyleElement()
        {
            if (_lnkLinkChangePagingStyle == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Change paging style");
                _lnkLinkChangePagingStyle = new MVCViewLink("Translator.Core.SentenceEdit.lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "lnkLinkChangePagingStyle",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                if ((_lnkLinkChangePagingStyle.Text) is StringFormatValueWrapper)
                {
                    List<object> _toReturn = new List<object>();
                    StringFormatValueWrapper asStringFormat = (_lnkLinkChangePagingStyle.Text) as StringFormatValueWrapper;
                    foreach (var asStringFormatItem in asStringFormat.Values)
                    {
                        _toReturn.Add(new {Code = string.Empty, Value = asStringFormatItem.HasValue ? asStringFormatItem.Value : string.Empty});
                    }
                    _lnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_toReturn);
                }
                // The click trigger calls ChangePagingStyle over Ajax with a GET and passes no
                // arguments.
                MVCViewElementTriggerCollection onClick = _lnkLinkChangePagingStyle.OnClick;
                {
                    MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "SentenceEdit",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    };
                    onClick.Add(trigger);
                    // ViewData gets the link only when it is first built; later calls rely on the
                    // entry set then.
                    ViewData["lnkLinkChangePagingStyle"] = _lnkLinkChangePagingStyle;
                    GetServiceActionConfiguration(new List<string>
                    {
                        "SentenceEdit.ChangePagingStyle"
                    }, _lnkLinkChangePagingStyle);
                }
            }
        }

        /// <summary>
        /// Builds the Code text box once, bound to Model.SentenceToEdit.Value.Code both as a live
        /// ValueNode delegate and as the Value read at build time; input is capped at 900
        /// characters.
        /// </summary>
        public virtual void InitializeCodeElement()
        {
            if (_txtCode == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                _txtCode = new MVCViewTextBox("Translator.Core.SentenceEdit.txtCode")
                {
                    Controller = this,
                    Id = "txtCode",
                    Name = "txtCode",
                    ValueNode = () => Model.SentenceToEdit.Value.Code,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SentenceToEdit.Value.Code,
                    MaxLength = 900
                };
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                // The identifier's Name matches the text box Id and carries the "Sentence Code:"
                // label.
                nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SentenceToEdit.Value.Code) {Name = "txtCode", Label = new StringValueWrapper("Sentence Code:")};
                Model.SentenceToEdit.Value.Code.NodeId = nodeIdentifier;
                // The label element reuses the identifier's Label wrapper, so the label and the
                // identifier show the same text.
                MVCViewLabel labelElementOfItxtCode = new MVCViewLabel("Translator.Core.SentenceEdit.txtCode")
                {
                    Id = "CodeLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                };
                _txtCode.AssociatedLabel = labelElementOfItxtCode;
                // Stored under the same key as the element Id.
                ViewData["txtCode"] = _txtCode;
            }
        }

        /// <summary>
        /// Parameterless overload, separate from the per-row span builder above; it builds the
        /// form's SentenceType text box once, with no length limit.
        /// </summary>
        public virtual void InitializeSentenceTypeElement()
        {
            if (_txtSentenceType == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                _txtSentenceType = new MVCViewTextBox("Translator.Core.SentenceEdit.txtSentenceType")
                {
                    Controller = this,
                    Id = "txtSentenceType",
                    Name = "txtSentenceType",
                    ValueNode = () => Model.SentenceToEdit.Value.SentenceType,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SentenceToEdit.Value.SentenceType
                };
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                // Identifier named after the text box and labelled "Sentence Type:"; the next line
                // attaches it to the model's SentenceType node.
                nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SentenceToEdit.Value.SentenceType) {Name = "txtSentenceType", Label = new StringValueWrapper("Sentence Type:")};
                Model.SentenceToEdit.Value.SentenceType.NodeId = nodeIdentifier;
                // As with Code, the label element shares the identifier's Label wrapper.
                MVCViewLabel labelElementOftxtSentenceType = new MVCViewLabel("Translator.Core.SentenceEdit.txtSentenceType")
                {
                    Id = "SentenceTypeLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                };
                _txtSentenceType.AssociatedLabel = labelElementOftxtSentenceType;
                ViewData["txtSentenceType"] = _txtSentenceType;
            }
        }
    }
}

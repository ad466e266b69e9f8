/*
 * Builds the view elements of the sentence display page: a span for each sentence code and type
 * cell, and a View link for each row of the sentences grid, plus a paging-style link and a code
 * text box for the page. The row methods take the parent column, the row's value node and the row
 * index, and build element ids from a fixed prefix and that index, so row 3 gets
 * "grdSentences_tdSentenceCode_spnSentenceCode_3". When an element's text is a
 * StringFormatValueWrapper, its values go into a data-sentencevalues attribute. The page-level
 * methods build their element once into a controller field, publish it in ViewData and do nothing
 * on later calls while the field is set.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// A base <see cref="TranslatorControllerBase{TModel}"/> for the "SentenceDisplay" controller in the "Core" area.
    /// </summary>
    public abstract partial class SentenceDisplayControllerGenerated : TranslatorControllerBase<SentenceDisplayModel>
    {
        #region Control Sentences Element Initializations

        /// <summary>
        /// Initializes the Sentence Code static element.
        /// </summary>
        /// <param name="sentenceCodeColumn">The Sentence Code parent column element.</param>
        /// <param name="item">The current item for the current row and column combination.</param>
        /// <param name="rowIdxSentences">The row index.</param>
        /// <returns>An initialized <see cref="MVCViewSpan"/> element.</returns>
        public virtual MVCViewSpan InitializeSentenceCodeElement(MVCViewElement sentenceCodeColumn, SentenceModelValueNode item, int rowIdxSentences)
        {
            // ValueNode is a lambda, so item.Value.Code is read each time the span invokes it,
            // while Text is fixed now and falls back to null when the row or its code has no
            // value.
            var spnSentenceCode = new MVCViewSpan((string)null)
            {
                Controller = this,
                Id = $"grdSentences_tdSentenceCode_spnSentenceCode_{rowIdxSentences}",
                ValueNode = () => item.Value.Code,
                ParentElement = sentenceCodeColumn,
                Text = ((item.HasValue) && (item.Value.Code.HasValue) ? item.Value.Code : null)
            };

            // Only a format wrapper exposes Values; a plain value or a null Text fails the test
            // and no attribute is added.
            if (spnSentenceCode.Text is StringFormatValueWrapper)
            {
                var lstValuesspnSentenceCode = new List<object>();
                var frmSentenceCode = spnSentenceCode.Text as StringFormatValueWrapper;

                foreach (var itemSentenceCode in frmSentenceCode.Values)
                {
                    // Each format value becomes an object with an empty BindTo, and an unset value
                    // is written as an empty string, so values (set "a", unset, set "b") serialize
                    // as "a", "", "b".
                    lstValuesspnSentenceCode.Add(new { BindTo = string.Empty, Value = itemSentenceCode.HasValue ? itemSentenceCode.Value : string.Empty });
                }

                // The list is written as one attribute on the span.
                spnSentenceCode.Attributes["data-sentencevalues"] = lstValuesspnSentenceCode.SerializeToHtmlAttribute();
            }
            

            /* Add identification if the element is enabled. */
            if ((item.HasValue) &&
                (item.Value.Code != null) &&
                (item.Value.Code.IsEnabled))
            {
                // The identifier's Name equals the span's Id, so the model node and the rendered
                // span share one key; a disabled or null code keeps whatever NodeId it already
                // had.
                var cItemEnabledOrDisabledId = new MVCViewElementNodeIdentifier(item.Value.Code);
                cItemEnabledOrDisabledId.Name = $"grdSentences_tdSentenceCode_spnSentenceCode_{rowIdxSentences}";
                item.Value.Code.NodeId = cItemEnabledOrDisabledId;
            }

            // The span is returned to the caller and not stored on the controller, so each call
            // yields a new element.
            return spnSentenceCode;
        }

        /// <summary>
        /// Initializes the Sentence Type static element.
        /// </summary>
        /// <param name="sentenceTypeColumn">The Sentence Type parent column element.</param>
        /// <param name="item">The current item for the current row and column combination.</param>
        /// <param name="rowIdxSentences">The row index.</param>
        /// <returns>An initialized <see cref="MVCViewSpan"/> element.</returns>
        public virtual MVCViewSpan InitializeSentenceTypeElement(MVCViewElement sentenceTypeColumn, SentenceModelValueNode item, int rowIdxSentences)
        {
            // Registers the SentenceType screen code with the controller on every call, whether or
            // not this row has a type.
            IncludedScreenCodes.AddIfNew("Translator.Core.SentenceType");
            // The resource key is built from item.Value.SentenceType.Value only when the row holds
            // a sentence with a type, as for Text below; otherwise the span gets no key.
            var spnSentenceType = new MVCViewSpan((item.HasValue && item.Value.SentenceType.HasValue) ? $"Translator.Core.SentenceType.{item.Value.SentenceType.Value.ToString()}" : null)
            {
                Controller = this,
                Id = $"grdSentences_tdSentenceType_spnSentenceType_{rowIdxSentences}",
                ValueNode = () => item.Value.SentenceType,
                ParentElement = sentenceTypeColumn,
                Text = ((item.HasValue) && (item.Value.SentenceType.HasValue) ? item.Value.SentenceType : null)
            };

            // Same format-value handling as the code span, applied to the type text.
            if (spnSentenceType.Text is StringFormatValueWrapper)
            {
                var lstValuesspnSentenceType = new List<object>();
                var frmSentenceType = spnSentenceType.Text as StringFormatValueWrapper;

                foreach (var itemSentenceType in frmSentenceType.Values)
                {
                    lstValuesspnSentenceType.Add(new { BindTo = string.Empty, Value = itemSentenceType.HasValue ? itemSentenceType.Value : string.Empty });
                }

                spnSentenceType.Attributes["data-sentencevalues"] = lstValuesspnSentenceType.SerializeToHtmlAttribute();
            }
            

            /* Add identification if the element is enabled. */
            if ((item.HasValue) &&
                (item.Value.SentenceType != null) &&
                (item.Value.SentenceType.IsEnabled))
            {
                // Ties the enabled type node to this row's span by giving the identifier the
                // span's Id as its Name.
                var cItemEnabledOrDisabledId = new MVCViewElementNodeIdentifier(item.Value.SentenceType);
                cItemEnabledOrDisabledId.Name = $"grdSentences_tdSentenceType_spnSentenceType_{rowIdxSentences}";
                item.Value.SentenceType.NodeId = cItemEnabledOrDisabledId;
            }

            // Returned without being kept on the controller.
            return spnSentenceType;
        }

        #endregion

        #region Control Sentences Action Buttons Element Initializations

        /// <summary>
        /// Initializes the View dynamic element.
        /// </summary>
        /// <param name="viewColumn">The View parent column element.</param>
        /// <param name="item">The current item for the current row and column combination.</param>
        /// <param name="rowIdxSentences">The row index.</param>
        /// <returns>An initialized <see cref="MVCViewLink"/> element.</returns>
        public virtual MVCViewLink InitializeViewElement(MVCViewElement viewColumn, SentenceModelValueNode item, int rowIdxSentences)
        {
            // One wrapper serves as help text, title and visible text, so all three show the same
            // string.
            var strTxtView = new StringValueWrapper("View");
            var lnkView = new MVCViewLink("Translator.Core.SentenceDisplay.grdSentences_tdView_lnkView@")
            {
                Controller = this,
                Id = $"grdSentences_tdView_lnkView_{rowIdxSentences}",
                ParentElement = viewColumn,
                HelpText = strTxtView,
                Title = strTxtView,
                Text = strTxtView,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    // The delegate yields false on every evaluation, so the link opens in the
                    // current window.
                    return false;
                }),
            };

            if (lnkView.Text is StringFormatValueWrapper)
            {
                var lstValueslnkView = new List<object>();
                var frmView = lnkView.Text as StringFormatValueWrapper;

                foreach (var itemFormatted in frmView.Values)
                {
                    lstValueslnkView.Add(new { BindTo = string.Empty, Value = itemFormatted.HasValue ? itemFormatted.Value : string.Empty });
                }

                lnkView.Attributes["data-sentencevalues"] = lstValueslnkView.SerializeToHtmlAttribute();
            }

            // The service-action names for this link, used only at the end once the link has its
            // text and click trigger.
            var secCconf = new List<string> { "SentenceDisplay.RefreshSentenceValuesGrid" };

            // Clicking calls RefreshSentenceValuesGrid by Ajax GET with the form blocked, passing
            // this row's item.Value.Id as selectedSentenceId.
            var clickDataRefreshSentenceValuesGrid = new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "SentenceDisplay",
                ActionName = "RefreshSentenceValuesGrid",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument
                    {
                        Name = "selectedSentenceId",
                        Value = item.Value.Id
                    }
                }),
                
            };
            // The trigger is appended to OnClick, so triggers added earlier stay in place.
            lnkView.OnClick.Add(clickDataRefreshSentenceValuesGrid);
            // Called last, after the text attribute and the click trigger are set on the link.
            GetServiceActionConfiguration(secCconf, lnkView);

            return lnkView;
        }

        /// <summary>
        /// Initializes the Link Change Paging Style static element.
        /// </summary>
        public virtual void InitializeLinkChangePagingStyleElement()
        {
            // The field guard makes repeat calls on the same controller do nothing, so the link,
            // its trigger and ViewData entry are set up once.
            if (_lnkLinkChangePagingStyle == null)
            {
                var strTxtChangePagingStyle = new StringValueWrapper("Change paging style");
                _lnkLinkChangePagingStyle = new MVCViewLink("Translator.Core.SentenceDisplay.lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "lnkLinkChangePagingStyle",
                    HelpText = strTxtChangePagingStyle,
                    Title = strTxtChangePagingStyle,
                    Text = strTxtChangePagingStyle,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // Constant false, so the paging link stays in the current window.
                        return false;
                    }),
                };

                if (_lnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var lstValueslnkLinkChangePagingStyle = new List<object>();
                    var frmLinkChangePagingStyle = _lnkLinkChangePagingStyle.Text as StringFormatValueWrapper;

                    foreach (var itemFormatted in frmLinkChangePagingStyle.Values)
                    {
                        lstValueslnkLinkChangePagingStyle.Add(new { BindTo = string.Empty, Value = itemFormatted.HasValue ? itemFormatted.Value : string.Empty });
                    }

                    _lnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = lstValueslnkLinkChangePagingStyle.SerializeToHtmlAttribute();
                }

                // Unlike the row View link, this trigger sends no arguments and calls
                // ChangePagingStyle on the same controller and area.
                var clickLinkChangePagingStyle = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SentenceDisplay",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    
                };
                _lnkLinkChangePagingStyle.OnClick.Add(clickLinkChangePagingStyle);
                // Published under the same key as the element id.
                ViewData["lnkLinkChangePagingStyle"] = _lnkLinkChangePagingStyle;

                /* Customize the Link Change Paging Style behavior and appearance through ServiceAction invocations. */
                var secconfLinkChangePagingStyle = new List<string>
                {
                    "SentenceDisplay.ChangePagingStyle",
                };
                // Runs after the link is stored in ViewData, with the single ChangePagingStyle
                // service-action name.
                GetServiceActionConfiguration(secconfLinkChangePagingStyle, _lnkLinkChangePagingStyle);
            }
        }

        #endregion

        /// <summary>
        /// Initializes the Code element.
        /// </summary>
        public virtual void InitializeCodeElement()
        {
            // Same build-once guard as the paging link, keyed on the text box field.
            if (_txtCode == null)
            {
                // An empty string is used for both help text and title.
                var strTxtCode = new StringValueWrapper("");
                // Value is assigned once at construction while ValueNode reads through Model each
                // time it runs; MaxLength caps input at 900 characters.
                _txtCode = new MVCViewTextBox("Translator.Core.SentenceDisplay.txtCode")
                {
                    Controller = this,
                    Id = "txtCode",
                    Name = "txtCode",
                    ValueNode = () => Model.SentenceToDisplay.Value.Code,
                    HelpText = strTxtCode,
                    Title = strTxtCode,
                    Value = Model.SentenceToDisplay.Value.Code,
                    MaxLength = 900,
                };

                // Unlike the grid spans, the node id is set here without checking HasValue or
                // IsEnabled, so Model.SentenceToDisplay.Value and its Code must be non-null when
                // this runs.
                var nodeIdCode = new MVCViewElementNodeIdentifier(Model.SentenceToDisplay.Value.Code);
                nodeIdCode.Name = "txtCode";
                Model.SentenceToDisplay.Value.Code.NodeId = nodeIdCode;
                // The label text is kept on the node identifier and the visible label reuses that
                // same wrapper.
                nodeIdCode.Label = new StringValueWrapper("Sentence Code:");
                // The label shares the text box's resource key but has its own id, CodeLabel.
                var lblCode = new MVCViewLabel("Translator.Core.SentenceDisplay.txtCode")
                {
                    Id = "CodeLabel",
                    Controller = this,
                    Text = nodeIdCode.Label,
                };
                // Linking the label to the text box lets the box carry its label when it is
                // rendered from ViewData.
                _txtCode.AssociatedLabel = lblCode;
                // Stored in ViewData under "txtCode", matching both the Id and the form field
                // Name.
                ViewData["txtCode"] = _txtCode;
            }

        }
    }
}

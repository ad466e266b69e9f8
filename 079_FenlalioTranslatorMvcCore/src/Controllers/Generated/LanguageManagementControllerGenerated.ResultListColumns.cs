/*
 * Builds the per-row view elements of the language result grid: a flag image, spans for name, code
 * and state, and an edit link. Each method takes the column element it attaches to, the row's
 * value node and the row index, and ends each element id with that index so that ids differ
 * between rows. The three span methods share one pattern. Text is taken from the row value when
 * present, the arguments of a StringFormatValueWrapper are serialized into a data-sentencevalues
 * attribute, and an enabled value node gets a node identifier named like the span's id. The edit
 * link puts the row id and the current page context into a generated URL.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.UI.WebControls;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Collections.Generic;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageManagementControllerGenerated : TranslatorManagementControllerBase<LanguageManagementModel>
    {
        public virtual MVCViewImage InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListFlagColFlagElement(MVCViewElement flagColColumn, LanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance is assigned to both HelpText and Title, so the two always show
            // the same text.
            StringValueWrapper helpTextFlag = new StringValueWrapper( "none");
            var __flagElement = new MVCViewImage("Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFlagCol_imgFlag@Alt");
            __flagElement.Controller = this;
            // The row index is the id suffix: row 3 gives an id ending in "_imgFlag_3". Without
            // it, every row would produce the same id.
            __flagElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFlagCol_imgFlag_" + (rowIdxResultList).ToString();
            __flagElement.Width = Unit.Parse("16");
            __flagElement.Alt = new StringValueWrapper("none");
            __flagElement.ParentElement = flagColColumn;
            __flagElement.HelpText = helpTextFlag;
            __flagElement.Title = helpTextFlag;
            // A null or empty FlagImageURI value is replaced by a single-space wrapper. For
            // example, a URI value of "" yields a source of " ", so the source list always holds
            // exactly one value.
            __flagElement.Source = new StringBuilderValueWrapper() {
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{((item.Value.FlagImageURI.Value != null && !object.Equals(item.Value.FlagImageURI.Value, ""))? item.Value.FlagImageURI : new StringValueWrapper( " "))})
            };
            return __flagElement;
        }
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, LanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var __nameElement = new MVCViewSpan();
            __nameElement.Controller = this;
            __nameElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_" + (rowIdxResultList).ToString();
            // ValueNode is a delegate, so item.Value.Name is read each time it is invoked, not
            // when the span is built.
            __nameElement.ValueNode = (() => { return item.Value.Name; });
            __nameElement.ParentElement = nameColColumn;
            // Text stays null when the row or its Name has no value. The type test below is then
            // false, because "is" never matches null, so no attribute is written.
            __nameElement.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
            // Only a StringFormatValueWrapper has per-argument values to export. Any other wrapper
            // skips the attribute.
            if (__nameElement.Text is StringFormatValueWrapper)
            {
                var arguments = new List<object>();
                var wrapper = __nameElement.Text as StringFormatValueWrapper;
                foreach (var argument in wrapper.Values)
                {
                    // Each format argument becomes an entry with an empty key and its value, or ""
                    // when it has none. For example, arguments "a" and an empty one give
                    // [{key:"",value:"a"},{key:"",value:""}].
                    arguments.Add(new
                    {
                        key = "",
                        value = argument.HasValue ? argument.Value : ""
                    });
                }
                __nameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
            }
            // The identifier's name repeats the span's Id string, which links the model value to
            // this element. A missing or disabled Name gets no NodeId.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled) {
                var _nodeIdentifierItem = new MVCViewElementNodeIdentifier(item.Value.Name);
				_nodeIdentifierItem.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_" + ((rowIdxResultList).ToString());
                item.Value.Name.NodeId = _nodeIdentifierItem;
            }
            return __nameElement;
        }
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColMatchingResultCodeElement(MVCViewElement codeColColumn, LanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var __codeElement = new MVCViewSpan();
            __codeElement.Controller = this;
            __codeElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnMatchingResultCode_" + (rowIdxResultList).ToString();
            __codeElement.ValueNode = (() => { return item.Value.Code; });
            __codeElement.ParentElement = codeColColumn;
            // This follows the same rule as the name column: with no row value or no Code value,
            // Text is null and the format and node steps below do nothing.
            __codeElement.Text = (item.HasValue && item.Value.Code.HasValue ? item.Value.Code : null);
            if (__codeElement.Text is StringFormatValueWrapper)
            {
                var arguments = new List<object>();
                var wrapper = __codeElement.Text as StringFormatValueWrapper;
                foreach (var argument in wrapper.Values)
                {
                    arguments.Add(new
                    {
                        key = "",
                        value = argument.HasValue ? argument.Value : ""
                    });
                }
                __codeElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
            }
            // A NodeId is set only for an enabled, non-null Code, and it uses the same indexed
            // name as the span Id.
            if (item.HasValue && item.Value.Code != null && item.Value.Code.IsEnabled) {
                var _nodeIdentifierItem = new MVCViewElementNodeIdentifier(item.Value.Code);
				_nodeIdentifierItem.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnMatchingResultCode_" + ((rowIdxResultList).ToString());
                item.Value.Code.NodeId = _nodeIdentifierItem;
            }
            return __codeElement;
        }
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, LanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
			// This line runs once for every row that the grid builds.
			IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The state value forms the key suffix, e.g. a state of 1 gives
            // "CommonLibrary.Common.BaseState.1". It reads item.Value.State.Value only after the
            // same HasValue checks as Text below; otherwise the span gets no key.
            var __stateElement = new MVCViewSpan((item.HasValue && item.Value.State.HasValue) ? "CommonLibrary.Common.BaseState." + (item.Value.State.Value).ToString() : null);
            __stateElement.Controller = this;
            __stateElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_" + (rowIdxResultList).ToString();
            __stateElement.ValueNode = (() => { return item.Value.State; });
            __stateElement.ParentElement = stateColColumn;
            // Text is the State wrapper itself and not the composed key, so a row without a State
            // value gets neither.
            __stateElement.Text = (item.HasValue && item.Value.State.HasValue ? item.Value.State : null);
            if (__stateElement.Text is StringFormatValueWrapper)
            {
                var arguments = new List<object>();
                var wrapper = __stateElement.Text as StringFormatValueWrapper;
                foreach (var argument in wrapper.Values)
                {
                    arguments.Add(new
                    {
                        key = "",
                        value = argument.HasValue ? argument.Value : ""
                    });
                }
                __stateElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
            }
            // The node identifier is attached only when State exists and is enabled, and its name
            // is the same indexed string as the span Id.
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled) {
                var _nodeIdentifierItem = new MVCViewElementNodeIdentifier(item.Value.State);
				_nodeIdentifierItem.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_" + ((rowIdxResultList).ToString());
                item.Value.State.NodeId = _nodeIdentifierItem;
            }
            return __stateElement;
        }
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, LanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The literal "Edit" becomes the help text, the title and the visible link text
            // through this one instance.
            StringValueWrapper helpTextLinkEdit = new StringValueWrapper( "Edit");
            var __linkEditElement = new MVCViewLink("Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@");
            __linkEditElement.Controller = this;
            __linkEditElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_" + (rowIdxResultList).ToString();
            __linkEditElement.ParentElement = editColColumn;
            __linkEditElement.HelpText = helpTextLinkEdit;
            __linkEditElement.Title = helpTextLinkEdit;
            __linkEditElement.Text = helpTextLinkEdit;
            // The delegate returns false every time it is evaluated, so the link opens in the
            // current window.
            __linkEditElement.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });
            if (__linkEditElement.Text is StringFormatValueWrapper)
            {
                var arguments = new List<object>();
                var wrapper = __linkEditElement.Text as StringFormatValueWrapper;
                foreach (var argument in wrapper.Values)
                {
                    arguments.Add(new
                    {
                        key = "",
                        value = argument.HasValue ? argument.Value : ""
                    });
                }
                __linkEditElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
            }
            // The "id" argument takes the row's Id. The prevCtxLbl and prevCtxUrl arguments carry
            // the current page name and URL from the model into the generated link.
            var __linkEditElementArguments = new MVCViewArgumentCollection(new [] {
            new MVCViewArgument() {
                Name = "id",
                Value = item.Value.Id
            },
            new MVCViewArgument() {
                Name = "prevCtxLbl",
                Value = Model.CurrentPageName
            },
            new MVCViewArgument() {
                Name = "prevCtxUrl",
                Value = Model.CurrentUrl
            }});
            // The URL targets the Update action of LanguageEdit in this controller's area. Unlike
            // the delegate-based values, Href is computed once, when the element is built.
            __linkEditElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "LanguageEdit", "Update", __linkEditElementArguments, false, null));
            // The link is passed to GetServiceActionConfiguration under the "LanguageEdit.Update"
            // action name after its Href has been set.
            GetServiceActionConfiguration(new [] { "LanguageEdit.Update" }, __linkEditElement);
            return __linkEditElement;
        }
    }   
}

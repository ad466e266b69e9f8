/*
 * Builds the per-row view elements for the result list columns of the sentence management screen:
 * a shortened code span, a sentence type span keyed by a resource code, a content zone for
 * available translations, and edit and detail links. Every method takes the column element as
 * parent, the row's result node and the row index, and returns a configured element whose Id ends
 * in that index, so ids stay distinct across rows. Where an element's text is a format wrapper,
 * its values are written into a data-sentencevalues attribute. In the first three methods an
 * enabled bound node gets a node identifier named exactly like the element's Id, which ties the
 * model node to the rendered element. The two link methods put the row's Id and the model's
 * current page name and URL into their route values.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class SentenceManagementControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.SentenceManagementModel>
    {
        /// <summary>
        /// Initializes MainTableRowMiddleCell1FormGridRowCell1ResultListCodeColCodeElement.
        /// </summary>
        public virtual MVCViewSpanEllipsis InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColCodeElement
        (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement codeColColumn, SentenceIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The span is built with a null key; its shown text comes from the Code node set below
            // instead.
            var element = new MVCViewSpanEllipsis(null);
            element.Controller = this;
            element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnCode_{0}", rowIdxResultList);
            // ValueNode is a lambda, so item.Value.Code is read each time the delegate is called,
            // not now; Text below is fixed at this point.
            element.ValueNode = () => { return item.Value.Code; };
            // Alt takes the full code node, while Text below is the part subject to the character
            // limit.
            element.Alt = item.Value.Code;
            element.ParentElement = codeColColumn;
            // The display is limited to 50 characters, with EllipsisSymbol marking text that is
            // cut.
            element.NumberOfCharactersToDisplay = 50;
            element.EllipsisSymbol = "...";
            // Text stays null when the row or its Code has no value, so an empty row shows nothing
            // in this cell.
            element.Text = (item.HasValue && item.Value.Code.HasValue ? item.Value.Code : null);

            // Only a format wrapper has Values; a plain value skips this block. Each value becomes
            // an object with an empty PropertyName and the value, or an empty string when it has
            // none; for example, two values where the second is missing give [{"", v1}, {"", ""}].
            if (element.Text is StringFormatValueWrapper)
            {
                var sentencePropertyValues = new List<object>();
                var format = (element.Text as StringFormatValueWrapper);
                foreach (var value in format.Values)
                {
                    sentencePropertyValues.Add(new
                    {
                        PropertyName = string.Empty,
                        PropertyValue = (value.HasValue ? value.Value : string.Empty)
                    });
                }
                // The list is serialized as JSON fit for an HTML attribute value.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencePropertyValues);
            }
            // The node identifier is set only when the row has a value and Code exists and is
            // enabled; its Name repeats the element Id for this row, so row 3 gets the name ending
            // in "_3".
            if (item.HasValue && item.Value.Code != null && item.Value.Code.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Code);
                nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnCode_{0}", rowIdxResultList);
                item.Value.Code.NodeId = nodeIdentifier;
            }
            return element;
        }

        /// <summary>
        /// Initializes MainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultSentenceTypeElement.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultSentenceTypeElement
        (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement typeColColumn, SentenceIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // AddIfNew registers the SentenceType screen code once, however many rows call this
            // method.
            this.IncludedScreenCodes.AddIfNew("Translator.Core.SentenceType");
            // SentenceType.Value is read here only when the item and its type have a value, as for
            // Text below; otherwise the span gets no key.
            var element = new MVCViewSpan((item.HasValue && item.Value.SentenceType.HasValue) ? "Translator.Core.SentenceType." + item.Value.SentenceType.Value.ToString() : null);
            // The key built above is the screen code joined with the type's value by a dot.
            element.Controller = this;
            element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultSentenceType_{0}", rowIdxResultList);
            // As in the code column, the lambda defers reading SentenceType until the delegate is
            // called.
            element.ValueNode = () => { return item.Value.SentenceType; };
            element.ParentElement = typeColColumn;
            // Text holds the SentenceType node itself, or null when the row or the type has no
            // value.
            element.Text = (item.HasValue && item.Value.SentenceType.HasValue ? item.Value.SentenceType : null);

            // Same serialization of format values into data-sentencevalues as in the code column.
            if (element.Text is StringFormatValueWrapper)
            {
                var sentencePropertyValues = new List<object>();
                var format = (element.Text as StringFormatValueWrapper);
                foreach (var value in format.Values)
                {
                    sentencePropertyValues.Add(new
                    {
                        PropertyName = string.Empty,
                        PropertyValue = (value.HasValue ? value.Value : string.Empty)
                    });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencePropertyValues);
            }
            // Same rule as for Code: only a present, enabled SentenceType gets a node identifier
            // named after this row's span.
            if (item.HasValue && item.Value.SentenceType != null && item.Value.SentenceType.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.SentenceType);
                nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultSentenceType_{0}", rowIdxResultList);
                item.Value.SentenceType.NodeId = nodeIdentifier;
            }
            return element;
        }

        /// <summary>
        /// Initializes MainTableRowMiddleCell1FormGridRowCell1ResultListAvailableTranslationsColAvailableTranslationsElement.
        /// </summary>
        public virtual MVCViewContentZone InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAvailableTranslationsColAvailableTranslationsElement
        (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement availableTranslationsColColumn, SentenceIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The content zone starts with a null key; its content is added by
            // AddAvailableTranslations.
            var element = new MVCViewContentZone(null);
            element.Controller = this;
            element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAvailableTranslationsCol_ctzAvailableTranslations_{0}", rowIdxResultList);
            // Here the bound node is the whole row item, not one of its members.
            element.ValueNode = () => { return item; };
            element.ParentElement = availableTranslationsColColumn;
            // AddContent is set before AddAvailableTranslations runs, so the mode, Id, ValueNode
            // and parent are already in place when it receives the element.
            element.Mode = ContentZoneModeEnum.AddContent;
            AddAvailableTranslations(element);
            // The check is on the row item itself, so the identifier is attached to the item's
            // NodeId, named like the zone's Id.
            if (!Object.ReferenceEquals(item, null) && item.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item);
                nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAvailableTranslationsCol_ctzAvailableTranslations_{0}", rowIdxResultList);
                item.NodeId = nodeIdentifier;
            }
            return element;
        }

        /// <summary>
        /// Initializes MainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement
        (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement editColColumn, SentenceIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper serves as help text, title and link text.
            var editColLinkElementTitle = new StringValueWrapper("Edit");
            var element = new MVCViewLink("Translator.Core.SentenceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@");
            element.Controller = this;
            element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList);
            element.ParentElement = editColColumn;
            element.HelpText = editColLinkElementTitle;
            element.Title = editColLinkElementTitle;
            element.Text = editColLinkElementTitle;
            // The delegate returns false on every call, so the link does not open a new window.
            element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });

            // Same format-value serialization as the span columns; it runs only if Text is a
            // format wrapper.
            if (element.Text is StringFormatValueWrapper)
            {
                var sentencePropertyValues = new List<object>();
                var format = (element.Text as StringFormatValueWrapper);
                foreach (var value in format.Values)
                {
                    sentencePropertyValues.Add(new
                    {
                        PropertyName = string.Empty,
                        PropertyValue = (value.HasValue ? value.Value : string.Empty)
                    });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencePropertyValues);
            }
            // Route values carry the row's Id plus the model's current page name and URL as
            // prevCtxLbl and prevCtxUrl.
            var editColLinkElementRouteValues = new MVCViewArgumentCollection
            (
                new MVCViewArgument() { Name = "id", Value = item.Value.Id }, new MVCViewArgument() { Name = "prevCtxLbl", Value = base.Model.CurrentPageName }, new MVCViewArgument() { Name = "prevCtxUrl", Value = base.Model.CurrentUrl }
            );
            // The URL is built once here from AREA_NAME, the SentenceEdit controller and its
            // Update action, then wrapped as a fixed string Href.
            element.Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "SentenceEdit", "Update", editColLinkElementRouteValues, false));
            // The action name passed here is the controller and action of the URL above joined by
            // a dot.
            this.GetServiceActionConfiguration(new List<String>() { "SentenceEdit.Update" }, element);
            return element;
        }

        /// <summary>
        /// Initializes MainTableRowMiddleCell1FormGridRowCell1ResultListDisplayColDisplayColLinkElement.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayColDisplayColLinkElement
        (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement displayColColumn, SentenceIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Same layout as the edit link, with "Detail" as help text, title and text.
            var displayColLinkElementTitle = new StringValueWrapper("Detail");
            var element = new MVCViewLink("Translator.Core.SentenceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayCol_lnkDisplayColLink@");
            element.Controller = this;
            element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayCol_lnkDisplayColLink_{0}", rowIdxResultList);
            element.ParentElement = displayColColumn;
            element.HelpText = displayColLinkElementTitle;
            element.Title = displayColLinkElementTitle;
            element.Text = displayColLinkElementTitle;
            // Returns false on every call, so this link does not open a new window either.
            element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });

            // Format values are serialized as in the other columns, only when Text is a format
            // wrapper.
            if (element.Text is StringFormatValueWrapper)
            {
                var sentencePropertyValues = new List<object>();
                var format = (element.Text as StringFormatValueWrapper);
                foreach (var value in format.Values)
                {
                    sentencePropertyValues.Add(new
                    {
                        PropertyName = string.Empty,
                        PropertyValue = (value.HasValue ? value.Value : string.Empty)
                    });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencePropertyValues);
            }
            // The same three route values as the edit link: row Id, current page name and current
            // URL.
            var displayColLinkElementRouteValues = new MVCViewArgumentCollection
            (
                new MVCViewArgument() { Name = "id", Value = item.Value.Id }, new MVCViewArgument() { Name = "prevCtxLbl", Value = base.Model.CurrentPageName }, new MVCViewArgument() { Name = "prevCtxUrl", Value = base.Model.CurrentUrl }
            );
            // Points at the Index action of SentenceDisplay in the same area instead of
            // SentenceEdit's Update.
            element.Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "SentenceDisplay", "Index", displayColLinkElementRouteValues, false));
            // As with the edit link, the action name is the URL's controller and action joined by
            // a dot.
            this.GetServiceActionConfiguration(new List<String>() { "SentenceDisplay.Index" }, element);
            return element;
        }
    }
}

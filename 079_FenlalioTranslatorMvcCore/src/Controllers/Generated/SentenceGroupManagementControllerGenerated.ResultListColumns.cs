/*
 * Builds the view elements for the four per-row cells of the sentence group search result grid: a
 * span for the code, a span for the group type, and links to edit and to display the group. Each
 * method takes the column element it belongs to, one result node and the row index, and returns a
 * new element whose Id ends with that index, so the same cell in different rows gets a distinct
 * Id. The two span methods bind the element to a value of the row and, when that value is enabled,
 * give its model node an identifier with the same name as the element's Id. The two link methods
 * build a URL carrying the row's id and the current page's name and URL, then hand the link and
 * the target action's name to GetServiceActionConfiguration.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Script.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.Translator.Mvc.Core.Models;
    
    
    public abstract partial class SentenceGroupManagementControllerGenerated : TranslatorManagementControllerBase<SentenceGroupManagementModel> {
        
        /// <summary>
        /// Builds the code cell for one result row; with rowIdxResultList 3 the span's Id ends in
        /// "_spnMatchingResultCode_3".
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColMatchingResultCodeElement(MVCViewElement codeColColumn, SentenceGroupIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            MVCViewSpan element = new MVCViewSpan(null);
            element.Controller = this;
            element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnMatchingResultCode_{0}", rowIdxResultList);
            // ValueNode is a lambda, so item.Value.Code is read each time the delegate is invoked,
            // not when the element is built.
            element.ValueNode = () => item.Value.Code;
            element.ParentElement = (MVCViewElement)codeColColumn;
            // Text is the row's code when the row has a value and the code has a value, otherwise
            // null; the trailing "&& true" does not change the result.
            element.Text = (((item.HasValue 
                        && item.Value.Code.HasValue)
                        && true) ? item.Value.Code : null);
            // For a format wrapper, each of its values becomes an object with an empty Code and
            // the value, in wrapper order, serialized into the data-sentencevalues attribute;
            // values "a" and a missing one give the Values "a" and "".
            if ((element.Text is StringFormatValueWrapper)) {
                List<object> values = new List<object>();
                StringFormatValueWrapper wrapper = ((StringFormatValueWrapper)(element.Text));
                foreach (var sentenceValue in wrapper.Values) {
                    values.Add(new {
                                Code = string.Empty,
                                Value = ((sentenceValue.HasValue) ? sentenceValue.Value : string.Empty),});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Only a non-null, enabled code gets a node identifier, and its Name equals the
            // element's Id, so the model node and this row's span share one name.
            if (((item.HasValue 
                        && !object.ReferenceEquals(item.Value.Code, null)) 
                        && item.Value.Code.IsEnabled)) {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Code);
                nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnMatchingResultCode_{0}", rowIdxResultList);
                item.Value.Code.NodeId = nodeIdentifier;
            }
            return element;
        }

        /// <summary>
        /// Builds the type cell for one result row. Unlike the code cell, the span is given a
        /// sentence code built from the group type, or no code when the row's value or group type
        /// is absent, so such a row renders an empty cell.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultGroupTypeElement(MVCViewElement typeColColumn, SentenceGroupIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Runs once per row; the same screen code is passed every time.
            IncludedScreenCodes.AddIfNew("Translator.Core.SentenceGroupType");
            // The span's sentence code is the group type appended to a fixed prefix; a GroupType
            // whose value prints as "Standard" gives "Translator.Core.SentenceGroupType.Standard",
            // and no code when the row, the group type or its value is missing.
            MVCViewSpan element = new MVCViewSpan(((item.HasValue 
                        && !object.ReferenceEquals(item.Value.GroupType, null) 
                        && item.Value.GroupType.HasValue) ? ("Translator.Core.SentenceGroupType." + item.Value.GroupType.Value.ToString()) : null));
            element.Controller = this;
            element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultGroupType_{0}", rowIdxResultList);
            // As in the code cell, the lambda reads the group type each time it is invoked.
            element.ValueNode = () => item.Value.GroupType;
            element.ParentElement = (MVCViewElement)typeColColumn;
            // The displayed text is the group type node itself when it has a value, otherwise
            // null.
            element.Text = (((item.HasValue 
                        && item.Value.GroupType.HasValue)
                        && true) ? item.Value.GroupType : null);
            // Same serialization into data-sentencevalues as in the code cell, applied when the
            // text is a format wrapper.
            if ((element.Text is StringFormatValueWrapper)) {
                List<object> values = new List<object>();
                StringFormatValueWrapper wrapper = ((StringFormatValueWrapper)(element.Text));
                foreach (var sentenceValue in wrapper.Values) {
                    values.Add(new {
                                Code = string.Empty,
                                Value = ((sentenceValue.HasValue) ? sentenceValue.Value : string.Empty),});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // A node identifier is set only for a non-null, enabled group type; its Name matches
            // this row's element Id.
            if (((item.HasValue 
                        && !object.ReferenceEquals(item.Value.GroupType, null)) 
                        && item.Value.GroupType.IsEnabled)) {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.GroupType);
                nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultGroupType_{0}", rowIdxResultList);
                item.Value.GroupType.NodeId = nodeIdentifier;
            }
            return element;
        }
        
        /// <summary>
        /// Builds the edit link for one result row; the link's Id ends with the row index, e.g.
        /// "_lnkEditColLink_0" for the first row.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, SentenceGroupIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The one wrapper is shared by HelpText, Title and Text, so all three show "Edit".
            StringValueWrapper linkTextWrapper = new StringValueWrapper("Edit");
            MVCViewLink element = new MVCViewLink("Translator.Core.SentenceGroupManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@");
            element.Controller = this;
            element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList);
            element.ParentElement = (MVCViewElement)editColColumn;
            element.HelpText = linkTextWrapper;
            element.Title = linkTextWrapper;
            element.Text = linkTextWrapper;
            // The delegate returns false each time it is evaluated, so the link opens in the same
            // window.
            element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            // This block takes effect only if the text wrapper is a format wrapper.
            if ((element.Text is StringFormatValueWrapper)) {
                List<object> values = new List<object>();
                StringFormatValueWrapper wrapper = ((StringFormatValueWrapper)(element.Text));
                foreach (var sentenceValue in wrapper.Values) {
                    values.Add(new {
                                Code = string.Empty,
                                Value = ((sentenceValue.HasValue) ? sentenceValue.Value : string.Empty),});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            {
                // Arguments for the target URL: the row's id, plus the current page's name and URL
                // taken from the model.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection func_arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "id",
                                        Value = item.Value.Id,},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "prevCtxLbl",
                                        Value = this.Model.CurrentPageName,},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "prevCtxUrl",
                                        Value = this.Model.CurrentUrl,},});
                // The URL targets action UpdateGroup on SentenceEdit in this controller's area,
                // built from those names and the three arguments.
                element.Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "SentenceEdit", "UpdateGroup", func_arguments, false, null));
                // The key given here uses the same "SentenceEdit.UpdateGroup" controller and
                // action pair as the URL, together with the link.
                GetServiceActionConfiguration(new string[] {
                            "SentenceEdit.UpdateGroup",}, element);
                // The inner braces only scope func_arguments; the element is returned from inside
                // them.
                return element;
            }
        }
        
        /// <summary>
        /// Builds the detail link for one result row; it has the same shape as the edit link but
        /// with the text "Detail" and a different target.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayColDisplayColLinkElement(MVCViewElement displayColColumn, SentenceGroupIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // One wrapper supplies the help text, the title and the displayed text, so all three
            // read "Detail".
            StringValueWrapper linkTextWrapper = new StringValueWrapper("Detail");
            MVCViewLink element = new MVCViewLink("Translator.Core.SentenceGroupManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayCol_lnkDisplayColLink@");
            element.Controller = this;
            element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayCol_lnkDisplayColLink_{0}", rowIdxResultList);
            element.ParentElement = (MVCViewElement)displayColColumn;
            element.HelpText = linkTextWrapper;
            element.Title = linkTextWrapper;
            element.Text = linkTextWrapper;
            // As for the edit link, the delegate always yields false, keeping the link in the same
            // window.
            element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            // This block takes effect only when the text is a format wrapper, as in the other
            // cells.
            if ((element.Text is StringFormatValueWrapper)) {
                List<object> values = new List<object>();
                StringFormatValueWrapper wrapper = ((StringFormatValueWrapper)(element.Text));
                foreach (var sentenceValue in wrapper.Values) {
                    values.Add(new {
                                Code = string.Empty,
                                Value = ((sentenceValue.HasValue) ? sentenceValue.Value : string.Empty),});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            {
                // The same three arguments as the edit link: the row's id and the current page's
                // name and URL.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection func_arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "id",
                                        Value = item.Value.Id,},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "prevCtxLbl",
                                        Value = this.Model.CurrentPageName,},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "prevCtxUrl",
                                        Value = this.Model.CurrentUrl,},});
                // Here the URL targets action IndexGroup on SentenceDisplay in the same area.
                element.Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "SentenceDisplay", "IndexGroup", func_arguments, false, null));
                // The key "SentenceDisplay.IndexGroup" matches the URL's controller and action and
                // is passed along with the link.
                GetServiceActionConfiguration(new string[] {
                            "SentenceDisplay.IndexGroup",}, element);
                // Returned from inside the scoping block, as in the edit link.
                return element;
            }
        }
    }
}

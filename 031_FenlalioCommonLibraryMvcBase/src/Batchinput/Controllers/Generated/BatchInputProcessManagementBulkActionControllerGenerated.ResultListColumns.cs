/*
 * Builds the per-row view elements of the result-list grid: three spans that show a row's Name,
 * Description and RunCount, and a Detail link to that row's display page. Each method receives the
 * column element, the row's value node and the row index, and appends the index to a fixed id, so
 * row 3 gets an id ending in "_3" and ids stay unique across rows. The spans follow one pattern:
 * bind the model node lazily, set text only when the row and field both hold values, emit format
 * values as a JSON attribute, and tag enabled nodes with an identifier named like the element.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    /// <summary>
    /// Base contoller <see cref="BatchInputProcessManagementBulkActionControllerGenerated" /> that is used in MVC
    /// </summary>
    public abstract partial class BatchInputProcessManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementBulkActionModel>
    {
		/// <summary>
        /// The Initialize root view element method 
        /// </summary>        
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColColumn, Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // ValueNode is a delegate, so item.Value.Name is read only when the delegate is
            // invoked, not when the span is created; ParentElement attaches the span to the given
            // column cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan rootViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList), ValueNode =new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => item.Value.Name), ParentElement = nameColColumn};
            // item.HasValue is tested first, so an empty row leaves Text null without reading
            // item.Value; a present row whose Name has no value also yields null.
            rootViewElement.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // The sentence-values attribute is added only when the text is a format wrapper; plain
            // text leaves Attributes untouched.
            if (rootViewElement.Text is StringFormatValueWrapper) {
            var sentenceValues = new List<Object>();
            foreach (var item_ in (rootViewElement.Text as StringFormatValueWrapper).Values) {
            {
            // Every format value becomes a pair with an empty Key, and a missing value becomes an
            // empty string, so values [a, missing] give [{Key:"",Value:a},{Key:"",Value:""}].
            sentenceValues.Add(new { Key = String.Empty, Value = (item_.HasValue ? item_.Value : string.Empty)});
            }
            }
            // JsonHelper.SerializeToHtmlAttribute turns the list into a string that is stored as
            // the data-sentencevalues attribute of the span.
            rootViewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only a present, non-null, enabled node gets an identifier; disabled nodes keep
            // whatever NodeId they already had.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                // The identifier's Name uses the same format string and row index as the span's
                // Id, so the model node and its element share one name.
                var identifier = new MVCViewElementNodeIdentifier(item.Value.Name) { Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList) };
                // This assignment writes to the model node itself, not to the view element, so the
                // row's data carries the identifier after this call.
                item.Value.Name.NodeId = identifier;
            }
            return rootViewElement;
        }
		/// <summary>
        /// The Initialize root view element method 
        /// </summary>        
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement descriptionColColumn, Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Same pattern as the Name span, but bound to the Description node and with
            // Description in its id.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan rootViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList), ValueNode =new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => item.Value.Description), ParentElement = descriptionColColumn};
            // As with Name, an empty row or a Description without a value leaves the span's Text
            // null.
            rootViewElement.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            if (rootViewElement.Text is StringFormatValueWrapper) {
            var sentenceValues = new List<Object>();
            foreach (var item_ in (rootViewElement.Text as StringFormatValueWrapper).Values) {
            {
            sentenceValues.Add(new { Key = String.Empty, Value = (item_.HasValue ? item_.Value : string.Empty)});
            }
            }
            rootViewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The identifier is assigned under the same conditions as for Name: present row,
            // non-null node and IsEnabled true.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.Description) { Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList) };
                item.Value.Description.NodeId = identifier;
            }
            return rootViewElement;
        }
		/// <summary>
        /// The Initialize root view element method 
        /// </summary>        
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRunCountColMatchingResultRunCountElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement runCountColColumn, Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Same pattern again, bound to the RunCount node; the span's text is whatever wrapper
            // the RunCount node provides.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan rootViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRunCountCol_spnMatchingResultRunCount_{0}", rowIdxResultList), ValueNode =new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => item.Value.RunCount), ParentElement = runCountColColumn};
            // RunCount is assigned as Text directly, as the other fields are, so the span shows
            // the node's own wrapped value.
            rootViewElement.Text = item.HasValue && item.Value.RunCount.HasValue ? item.Value.RunCount : null;
            if (rootViewElement.Text is StringFormatValueWrapper) {
            var sentenceValues = new List<Object>();
            foreach (var item_ in (rootViewElement.Text as StringFormatValueWrapper).Values) {
            {
            sentenceValues.Add(new { Key = String.Empty, Value = (item_.HasValue ? item_.Value : string.Empty)});
            }
            }
            rootViewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // RunCount receives an identifier under the same three conditions as the other fields.
            if (item.HasValue && item.Value.RunCount != null && item.Value.RunCount.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.RunCount) { Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRunCountCol_spnMatchingResultRunCount_{0}", rowIdxResultList) };
                item.Value.RunCount.NodeId = identifier;
            }
            return rootViewElement;
        }
		/// <summary>
        /// The Initialize root view element method 
        /// </summary>        
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColColumn, Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One fixed "Detail" wrapper is shared as the link's help text, title and visible
            // text.
            var linkText = new StringValueWrapper("Detail");
            // The link's id carries the row index like the spans, and OpenInNewWindow always
            // evaluates to false.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink rootViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@") {Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList), ParentElement = detailColColumn, HelpText = linkText, Title = linkText, Text = linkText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
            // Kept in the same form as the spans, so the attribute is emitted only if the link
            // text is a format wrapper.
            if (rootViewElement.Text is StringFormatValueWrapper) {
            var sentenceValues = new List<Object>();
            foreach (var item_ in (rootViewElement.Text as StringFormatValueWrapper).Values) {
            {
            sentenceValues.Add(new { Key = String.Empty, Value = (item_.HasValue ? item_.Value : string.Empty)});
            }
            }
            rootViewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The arguments pass the row's Id and the current page's name and URL from Model as
            // id, prevCtxLbl and prevCtxUrl.
            MVCViewArgumentCollection redirectArguments = new MVCViewArgumentCollection(){new MVCViewArgument(){Name = "id", Value = item.Value.Id}, new MVCViewArgument(){Name = "prevCtxLbl", Value = Model.CurrentPageName}, new MVCViewArgument(){Name = "prevCtxUrl", Value = Model.CurrentUrl}};
            // The URL is built from the BatchInput, BatchInputProcessDisplay and Index names plus
            // these arguments, and is wrapped so it can be assigned as Href.
            rootViewElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, "BatchInput", "BatchInputProcessDisplay", "Index", redirectArguments));
            // The link is passed to the base class's GetServiceActionConfiguration with the
            // "BatchInputProcessDisplay.Index" key, which names the same action the URL points to.
            GetServiceActionConfiguration(new List<string> { "BatchInputProcessDisplay.Index" }, rootViewElement);
            return rootViewElement;
        }
    }
}

/*
 * Four methods build the display span for one cell of a result-list grid row: the name, code,
 * description and state columns. Each takes the column element, the row's value node and the row
 * index, and returns a span. The span's Id ends in that index, its value is read lazily from the
 * row, and its text is the matching field wrapper. If that text is a format wrapper, the span gets
 * a data-sentencevalues attribute. If the model field is present and enabled, the span's Id is
 * written back onto the field as its node identifier. The state method also registers a screen
 * code and passes a key built from the state value to the span.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System.Collections.Generic;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    /// <summary>
    /// Abstract, code generated base class for controller <c>HorizontalLanguageManagementController</c>.
    /// </summary>
    public abstract partial class HorizontalLanguageManagementControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementModel>
    {
        
        /// <summary>
        ///  UI mapping for the span matching_result_name. Search Result Line Name
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, HorizontalLanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The Id ends in the row index, so row 3 yields "..._spnMatchingResultName_3" and each
            // row's span is distinct. ValueNode is a lambda, so item.Value.Name is read only when
            // the delegate is invoked, not while the span is built.
            var viewElementInstance = new MVCViewSpan()
             {
                    Controller = this, 
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList), 
                    ValueNode = () => item.Value.Name, 
                    ParentElement = nameColColumn, 
             };
            // The lambda is invoked at once. It gives null when the row has no value or the name
            // wrapper has no value, so the span shows no text then. Otherwise the wrapper object
            // itself becomes Text, not a copy of its string.
            viewElementInstance.Text = new Func<IValueWrapper<string>>(() => {
                return item.HasValue && item.Value.Name.HasValue ? (IValueWrapper<string>)item.Value.Name : null;
            })();
            // Only format wrappers get sentence values. Any other wrapper, or null, leaves the
            // span without the data-sentencevalues attribute.
            if (viewElementInstance.Text is StringFormatValueWrapper) {
                var stringFormatValueWrapper = viewElementInstance.Text as StringFormatValueWrapper;
                var translateValues = new List<Object>();
                foreach (IValueWrapper<string> stringValue in stringFormatValueWrapper.Values)
                {
                    // Each entry has an empty Key, and a missing value becomes "". For example,
                    // values "a" and one without a value become
                    // [{Key:"",Value:"a"},{Key:"",Value:""}], and the list keeps their order.
                    translateValues.Add(new {Key = "", Value = stringValue.HasValue ? stringValue.Value : ""});
                }
                // JsonHelper turns the list into a string for the HTML attribute, so client-side
                // code can read the values by their position.
                viewElementInstance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translateValues);
            }
            // The null and IsEnabled checks guard the write-back. A disabled or absent field keeps
            // whatever NodeId it already had.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var viewElementNodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                // The node name is the same string as the span's Id, which ties this model field
                // back to the rendered span for this row.
                viewElementNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = viewElementNodeId;
            }
            return viewElementInstance;
        }
        
        /// <summary>
        ///  UI mapping for the span matching_result_code. Search Result Line Code
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColMatchingResultCodeElement(MVCViewElement codeColColumn, HorizontalLanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Built the same way as the name span, but reads item.Value.Code and uses a
            // "tdCodeCol_spnMatchingResultCode_" Id, so row 0 gives "..._spnMatchingResultCode_0".
            var viewElementInstance = new MVCViewSpan()
             {
                    Controller = this, 
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnMatchingResultCode_{0}", rowIdxResultList), 
                    ValueNode = () => item.Value.Code, 
                    ParentElement = codeColColumn, 
             };
            viewElementInstance.Text = new Func<IValueWrapper<string>>(() => {
                return item.HasValue && item.Value.Code.HasValue ? (IValueWrapper<string>)item.Value.Code : null;
            })();
            if (viewElementInstance.Text is StringFormatValueWrapper) {
                var stringFormatValueWrapper = viewElementInstance.Text as StringFormatValueWrapper;
                var translateValues = new List<Object>();
                foreach (IValueWrapper<string> stringValue in stringFormatValueWrapper.Values)
                {
                    translateValues.Add(new {Key = "", Value = stringValue.HasValue ? stringValue.Value : ""});
                }
                viewElementInstance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translateValues);
            }
            // Same guard as for the name. Only an existing, enabled Code node gets an identifier
            // naming this row's code span.
            if (item.HasValue && item.Value.Code != null && item.Value.Code.IsEnabled)
            {
                var viewElementNodeId = new MVCViewElementNodeIdentifier(item.Value.Code);
                viewElementNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnMatchingResultCode_{0}", rowIdxResultList);
                item.Value.Code.NodeId = viewElementNodeId;
            }
            return viewElementInstance;
        }
        
        /// <summary>
        ///  UI mapping for the span matching_result_description. Search Result Line Description
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(MVCViewElement descriptionColColumn, HorizontalLanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The description span follows the same steps. The row index again keeps the Ids
            // apart, so rows 1 and 2 end in "_1" and "_2".
            var viewElementInstance = new MVCViewSpan()
             {
                    Controller = this, 
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList), 
                    ValueNode = () => item.Value.Description, 
                    ParentElement = descriptionColColumn, 
             };
            viewElementInstance.Text = new Func<IValueWrapper<string>>(() => {
                return item.HasValue && item.Value.Description.HasValue ? (IValueWrapper<string>)item.Value.Description : null;
            })();
            if (viewElementInstance.Text is StringFormatValueWrapper) {
                var stringFormatValueWrapper = viewElementInstance.Text as StringFormatValueWrapper;
                var translateValues = new List<Object>();
                foreach (IValueWrapper<string> stringValue in stringFormatValueWrapper.Values)
                {
                    translateValues.Add(new {Key = "", Value = stringValue.HasValue ? stringValue.Value : ""});
                }
                viewElementInstance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translateValues);
            }
            // Without an enabled Description node, no NodeId is assigned, and the span is returned
            // with only its Id.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var viewElementNodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
                viewElementNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
                item.Value.Description.NodeId = viewElementNodeId;
            }
            return viewElementInstance;
        }
        
        /// <summary>
        ///  UI mapping for the span matching_result_state. Search Result Line State
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, HorizontalLanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // AddIfNew registers the BaseState screen code once, even though this method runs for
            // each row. It is added before the span that uses the key is built.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The constructor argument is a key made from the state value. A state whose ToString
            // gives "X" yields "CommonLibrary.Common.BaseState.X". The key is null when the row or
            // its State is missing or has no value.
            var viewElementInstance = new MVCViewSpan(item.HasValue && item.Value.State != null && item.Value.State.HasValue ? "CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString() : null)
             {
                    Controller = this, 
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList), 
                    ValueNode = () => item.Value.State, 
                    ParentElement = stateColColumn, 
             };
            viewElementInstance.Text = new Func<IValueWrapper<string>>(() => {
                // State is returned without a cast, so its type already fits
                // IValueWrapper<string>. As with the other columns, a row without a value gives
                // null text.
                return item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
            })();
            if (viewElementInstance.Text is StringFormatValueWrapper) {
                var stringFormatValueWrapper = viewElementInstance.Text as StringFormatValueWrapper;
                var translateValues = new List<Object>();
                foreach (IValueWrapper<string> stringValue in stringFormatValueWrapper.Values)
                {
                    translateValues.Add(new {Key = "", Value = stringValue.HasValue ? stringValue.Value : ""});
                }
                viewElementInstance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translateValues);
            }
            // This is the same write-back as for the other columns. The node name matches this
            // row's state span Id.
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                var viewElementNodeId = new MVCViewElementNodeIdentifier(item.Value.State);
                viewElementNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                item.Value.State.NodeId = viewElementNodeId;
            }
            return viewElementInstance;
        }
    }
}

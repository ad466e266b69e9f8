/*
 * Builds the span elements for one row of the result list grid, showing a matched result's name,
 * code, description and state. Each method takes the enclosing column element, the row's result
 * node and the row index. It creates a span owned by this controller and binds it to one field of
 * the row. When that field is enabled, it stamps the field with a node identifier whose name
 * equals the span's id, so the element and the model field share one row-specific key. The state
 * method also registers a shared screen code and passes a prefixed key to the span constructor.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Core.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    
    public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the name cell's span for row rowIdxResultList under nameColColumn. It is called
        /// once per row, so every id and node name carries the row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColColumn, Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mVCViewSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            mVCViewSpan.Controller = this;
            // The row index is the only varying part of the id, so ids stay unique per row as long
            // as each row gets a distinct index; for example, row 3 yields an id ending
            // "_spnMatchingResultName_3".
            mVCViewSpan.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
            // The lambda is evaluated later, not here, so it reads item.Value.Name from the node
            // at the time the span asks for it.
            mVCViewSpan.ValueNode = () => item.Value.Name;
            mVCViewSpan.ParentElement = nameColColumn;
            // Text stays null when the row has no value or the name has no value, so an empty row
            // renders an empty span instead of a stale value.
            mVCViewSpan.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // Only a format-style wrapper carries a list of inner values; any other text type
            // skips this block and gets no data-sentencevalues attribute.
            if (mVCViewSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> sentenceValues = new List<object>();
                var stringFormatValue = mVCViewSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in stringFormatValue.Values)
                {
                    // Each inner value becomes an object with an empty placeholder; a value
                    // without content is written as an empty string, so the list keeps one entry
                    // per inner value and its order.
                    sentenceValues.Add(new { placeholder = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                // The list is serialized through JsonHelper for use as an HTML attribute value
                // rather than inserted as raw JSON.
                mVCViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // A disabled or missing field gets no NodeId, so only enabled fields are linked back
            // to a rendered element.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier_Name = new MVCViewElementNodeIdentifier(item.Value.Name);
                // The node name repeats the span's id string exactly; changing one format string
                // without the other breaks the match between the model field and the element.
                nodeIdentifier_Name.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = nodeIdentifier_Name;
            }
            return mVCViewSpan;
        }
        
        /// <summary>
        /// Builds the code cell's span. It follows the same steps as the name cell, reading
        /// item.Value.Code and parenting to codeColColumn.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColMatchingResultCodeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement codeColColumn, Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mVCViewSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            mVCViewSpan.Controller = this;
            mVCViewSpan.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnMatchingResultCode_{0}", rowIdxResultList);
            // The lambda is evaluated later and reads the code field as it stands when the span
            // uses it.
            mVCViewSpan.ValueNode = () => item.Value.Code;
            mVCViewSpan.ParentElement = codeColColumn;
            mVCViewSpan.Text = item.HasValue && item.Value.Code.HasValue ? item.Value.Code : null;
            if (mVCViewSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> sentenceValues = new List<object>();
                var stringFormatValue = mVCViewSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in stringFormatValue.Values)
                {
                    sentenceValues.Add(new { placeholder = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                mVCViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Links the code field to this row's element only when it exists and is enabled.
            if (item.HasValue && item.Value.Code != null && item.Value.Code.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier_Code = new MVCViewElementNodeIdentifier(item.Value.Code);
                nodeIdentifier_Code.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnMatchingResultCode_{0}", rowIdxResultList);
                item.Value.Code.NodeId = nodeIdentifier_Code;
            }
            return mVCViewSpan;
        }
        
        /// <summary>
        /// Builds the description cell's span, bound to item.Value.Description under
        /// descriptionColColumn, with the same id, text and node rules as the name cell.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement descriptionColColumn, Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mVCViewSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            mVCViewSpan.Controller = this;
            mVCViewSpan.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
            mVCViewSpan.ValueNode = () => item.Value.Description;
            mVCViewSpan.ParentElement = descriptionColColumn;
            // A row without a value, or a description without a value, leaves the span text null.
            mVCViewSpan.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            if (mVCViewSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> sentenceValues = new List<object>();
                var stringFormatValue = mVCViewSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in stringFormatValue.Values)
                {
                    sentenceValues.Add(new { placeholder = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                mVCViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier_Description = new MVCViewElementNodeIdentifier(item.Value.Description);
                // The node name must stay identical to the id above for this row's description.
                nodeIdentifier_Description.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
                item.Value.Description.NodeId = nodeIdentifier_Description;
            }
            return mVCViewSpan;
        }
        
        /// <summary>
        /// Builds the state cell's span. Unlike the other cells, it passes a key to the span
        /// constructor and registers a shared screen code first.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement stateColColumn, Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // This runs for every row, and AddIfNew is used so repeated calls do not add the same
            // entry again.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The constructor argument is the registered screen code plus the state's string form.
            // For example, a state whose ToString() gives "Active" yields
            // "CommonLibrary.Common.BaseState.Active". A row or state without a value passes null,
            // as the other cells do.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mVCViewSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(item.HasValue && item.Value.State.HasValue ? "CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString() : null);
            mVCViewSpan.Controller = this;
            mVCViewSpan.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
            mVCViewSpan.ValueNode = () => item.Value.State;
            mVCViewSpan.ParentElement = stateColColumn;
            // Text holds the state wrapper itself, not the prefixed key passed to the constructor.
            mVCViewSpan.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
            if (mVCViewSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> sentenceValues = new List<object>();
                var stringFormatValue = mVCViewSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in stringFormatValue.Values)
                {
                    sentenceValues.Add(new { placeholder = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                mVCViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only an enabled state is stamped with the row's node identifier.
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier_State = new MVCViewElementNodeIdentifier(item.Value.State);
                nodeIdentifier_State.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                item.Value.State.NodeId = nodeIdentifier_State;
            }
            return mVCViewSpan;
        }
    }
}

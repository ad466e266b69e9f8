/*
 * Builds the per-row cells of the result list grid: three spans that show a result item's name,
 * description and code, and a link that opens the item's detail view. Each method takes its column
 * element as parent, the row's value node and the row index. The row index is appended to a fixed
 * prefix to make the element Id, so row 3's name span gets an Id ending in "_3". The span methods
 * bind the span to one field of the item. When that field is enabled, they stamp the model node
 * with an identifier carrying the span's Id, which links the node to the element drawn for it.
 * Text that is a format wrapper has its parts serialized into a data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract partial class ContentItemManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementBulkActionModel>
    {
        // ---------------------------------------------------------- //
        //                          ELEMENT INITS                     //
        // ---------------------------------------------------------- //

        /// <summary>
        /// Initializes InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameMatchingResultNameElement
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameMatchingResultNameElement(MVCViewElement nameColumn, ContentItemSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // ValueNode is a lambda, so it reads item.Value.Name each time it is evaluated rather
            // than copying the value at construction.
            MVCViewSpan _spnMatchingResultName = new MVCViewSpan()
            {

                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdName_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Name,
                ParentElement = nameColumn,
            };

            // The && short-circuits, so item.Value is not touched when the row has no value. Text
            // is null when the row or its name has no value; otherwise Text is the name node
            // itself.
            _spnMatchingResultName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;

            // Runs only for format-wrapped text. Each format part becomes an object with an empty
            // key and the part's value, and a part without a value yields empty text. For example,
            // parts ("A", unset) give the values "A" and "".
            if (_spnMatchingResultName.Text is StringFormatValueWrapper)
            {
                var sentencePartValues = new List<object>();
                var stringFormatValue = _spnMatchingResultName.Text as StringFormatValueWrapper;

                foreach (var sentencePart in stringFormatValue.Values)
                {
                    sentencePartValues.Add(new { key = string.Empty, value = sentencePart.HasValue ? sentencePart.Value : string.Empty });
                }

                // The serialized list of parts becomes an HTML attribute on the span.
                _spnMatchingResultName.Attributes["data-sentencevalues"] = sentencePartValues.SerializeToHtmlAttribute();
            }


            // Only an existing, enabled name node gets an identifier, so a disabled or absent name
            // stays without one.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var matchingResultNameIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);

                // The identifier's name is exactly the span's Id, so the model node and the
                // rendered span share one key per row.
                matchingResultNameIdentifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdName_spnMatchingResultName_{rowIdxResultList}";

                // This changes the caller's model node. If the method is called again for the same
                // item with another row index, the earlier identifier is overwritten.
                item.Value.Name.NodeId = matchingResultNameIdentifier;
            }

            return _spnMatchingResultName;
        }

        /// <summary>
        /// Initializes InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionMatchingResultDescriptionElement
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionMatchingResultDescriptionElement(MVCViewElement descriptionColumn, ContentItemSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Built the same way as the name span, but bound to the description field and placed
            // under the description column.
            MVCViewSpan _spnMatchingResultDescription = new MVCViewSpan()
            {

                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescription_spnMatchingResultDescription_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Description,
                ParentElement = descriptionColumn,
            };

            // The short-circuit protects item.Value when the row is empty. Text is null unless
            // both the row and its description have a value.
            _spnMatchingResultDescription.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;

            // This is the same sentence-part serialization as for the name, applied to the
            // description text.
            if (_spnMatchingResultDescription.Text is StringFormatValueWrapper)
            {
                var sentencePartValues = new List<object>();
                var stringFormatValue = _spnMatchingResultDescription.Text as StringFormatValueWrapper;

                foreach (var sentencePart in stringFormatValue.Values)
                {
                    sentencePartValues.Add(new { key = string.Empty, value = sentencePart.HasValue ? sentencePart.Value : string.Empty });
                }

                _spnMatchingResultDescription.Attributes["data-sentencevalues"] = sentencePartValues.SerializeToHtmlAttribute();
            }


            // Only an enabled, non-null description node receives an identifier tied to this row's
            // span Id.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var matchingResultDescriptionIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);

                matchingResultDescriptionIdentifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescription_spnMatchingResultDescription_{rowIdxResultList}";

                // This changes the passed node, linking the description field to the element for
                // this row index.
                item.Value.Description.NodeId = matchingResultDescriptionIdentifier;
            }

            return _spnMatchingResultDescription;
        }

        /// <summary>
        /// Initializes InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeMatchingResultCodeElement
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeMatchingResultCodeElement(MVCViewElement codeColumn, ContentItemSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Built the same way as the name span, but bound to the code field under the code
            // column.
            MVCViewSpan _spnMatchingResultCode = new MVCViewSpan()
            {

                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCode_spnMatchingResultCode_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Code,
                ParentElement = codeColumn,
            };

            // Text falls back to null when the row or its code has no value.
            _spnMatchingResultCode.Text = item.HasValue && item.Value.Code.HasValue ? item.Value.Code : null;

            if (_spnMatchingResultCode.Text is StringFormatValueWrapper)
            {
                var sentencePartValues = new List<object>();
                var stringFormatValue = _spnMatchingResultCode.Text as StringFormatValueWrapper;

                foreach (var sentencePart in stringFormatValue.Values)
                {
                    sentencePartValues.Add(new { key = string.Empty, value = sentencePart.HasValue ? sentencePart.Value : string.Empty });
                }

                _spnMatchingResultCode.Attributes["data-sentencevalues"] = sentencePartValues.SerializeToHtmlAttribute();
            }


            // Only an enabled, non-null code node gets the row-specific identifier, whose name
            // matches the span Id.
            if (item.HasValue && item.Value.Code != null && item.Value.Code.IsEnabled)
            {
                var matchingResultCodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Code);

                matchingResultCodeIdentifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCode_spnMatchingResultCode_{rowIdxResultList}";

                item.Value.Code.NodeId = matchingResultCodeIdentifier;
            }

            return _spnMatchingResultCode;
        }

        /// <summary>
        /// Initializes InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, ContentItemSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper is shared by the help text, the title and the visible text, so all three
            // show the same label.
            var translatorValue0 = new StringValueWrapper("Detail");
            // The link's Id gets the row-index suffix just as the spans do. New-window opening is
            // fixed to false through a delegate wrapper.
            MVCViewLink _lnkDetailColLink = new MVCViewLink("CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = translatorValue0,
                Title = translatorValue0,
                Text = translatorValue0,
                OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => false),
            };


            // This applies the same sentence-part serialization used by the spans to the link
            // text.
            if (_lnkDetailColLink.Text is StringFormatValueWrapper)
            {
                var sentencePartValues = new List<object>();
                var stringFormatValue = _lnkDetailColLink.Text as StringFormatValueWrapper;

                foreach (var sentencePart in stringFormatValue.Values)
                {
                    sentencePartValues.Add(new { key = string.Empty, value = sentencePart.HasValue ? sentencePart.Value : string.Empty });
                }

                _lnkDetailColLink.Attributes["data-sentencevalues"] = sentencePartValues.SerializeToHtmlAttribute();
            }


            // The detail URL carries the row's Id and the model's CurrentPageName and CurrentUrl,
            // under the argument names shown.
            var detailColLinkDefaultArguments = new MVCViewArgumentCollection(new[] 
            {
                new MVCViewArgument()
                {
                    Name = "id",
                    Value = item.Value.Id
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxLbl",
                    Value = Model.CurrentPageName
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxUrl",
                    Value = Model.CurrentUrl
                },
            });

            // The URL points to the View action of ContentItemView in this controller's area. It
            // is built once here and stored as a fixed string, so later changes to the model do
            // not update it.
            _lnkDetailColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ContentItemView", "View", detailColLinkDefaultArguments, false));

            // The link is passed along with the service action key "ContentItemView.View", which
            // matches the controller and action used in its URL.
            GetServiceActionConfiguration(new [] { "ContentItemView.View" }, _lnkDetailColLink);


            // The returned link has Href, text and attributes already set for this row.
            return _lnkDetailColLink;
        }
     }
}

/*
 * Builds the view elements for the cells of one row in a file-extension search result grid: an
 * icon, name, extension and restricted-flag span, plus a link to the detail page. The caller
 * passes each method the column element, the row's value node and the row index, and gets back one
 * element parented to that column. The span methods share one pattern: an Id suffixed with the row
 * index, a text taken from the matching field of the row, a sentence-values attribute when that
 * text is a format wrapper, and, for enabled fields, a node identifier written back onto the model
 * field. The detail link reads the controller's Model for the current page name and URL and points
 * at the display page of the row's record. Every method is virtual, so a derived controller can
 * replace how a single cell is built.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Services.Contracts.Core;
    
    /// <summary>
    /// Abstract class FileExtensionManagementBulkActionControllerGenerated provides a basic 
    /// implementation for the MVC controller of the FileExtensionManagementBulkAction-view.
    /// </summary>
    public abstract partial class FileExtensionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementBulkActionModel>
    {        
        /// <summary>
        /// The method used to render the icon in a matching result row.
        /// </summary>
        /// <param name="iconColColumn">The parent column in the result matrix.</param>
        /// <param name="item">The value node that contains the data.</param>
        /// <param name="rowIdxResultList">The row index of the value node in the result matrix.</param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIconColMatchingResultIconElement(MVCViewElement iconColColumn, FileExtensionSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The row index suffix keeps the Id unique across rows, e.g. row 3 gives an Id ending
            // in "_spnMatchingResultIcon_3". ValueNode is a lambda, so item.Value.Icon is read
            // when the delegate is invoked, not here.
            var matchingResultIcon = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIconCol_spnMatchingResultIcon_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Icon,
                ParentElement = iconColColumn
            };
            // Text is the row's Icon wrapper only when both the row and its Icon field carry a
            // value; in every other case it stays null.
            matchingResultIcon.Text = (item.HasValue && item.Value.Icon.HasValue) ? item.Value.Icon : null;
            // Runtime type test: only a format-style text contributes parameters, so plain or null
            // text leaves the attributes untouched.
            if (matchingResultIcon.Text is StringFormatValueWrapper)
            {
                // Each format value becomes an object with an empty type and its value, or an
                // empty string when the value is missing; two values "a" and a missing one yield
                // two entries whose values are "a" and "".
                var parameters = new List<object>();
                var cValue = matchingResultIcon.Text as StringFormatValueWrapper;
                foreach (var v in cValue.Values)
                {
                    parameters.Add(new
                    {
                        type = string.Empty,
                        value = v.HasValue ? v.Value : string.Empty
                    });
                }
                // The list is serialized by JsonHelper into the data-sentencevalues attribute,
                // with one entry per format value and in the same order.
                matchingResultIcon.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
            }

            // Only a non-null, enabled field is stamped with an identifier; a disabled or missing
            // field keeps whatever NodeId it already had.
            if (item.HasValue &&
                item.Value.Icon != null &&
                item.Value.Icon.IsEnabled)
            {
                var matchingResultIconNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Icon);
                // The Name is built from the same format string and row index as the span Id, so
                // the model node and the rendered element carry identical names.
                matchingResultIconNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIconCol_spnMatchingResultIcon_{0}", rowIdxResultList);
                // This writes to the caller's model node, so calling the method changes item as
                // well as returning a span.
                item.Value.Icon.NodeId = matchingResultIconNodeId;
            }

            return matchingResultIcon;
        }

        /// <summary>
        /// The method used to render the name in a matching result row.
        /// </summary>
        /// <param name="nameColColumn">The parent column in the result matrix.</param>
        /// <param name="item">The value node that contains the data.</param>
        /// <param name="rowIdxResultList">The row index of the value node in the result matrix.</param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, FileExtensionSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Same construction as the icon cell, bound to the Name field and to the name column.
            var matchingResultName = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Name,
                ParentElement = nameColColumn
            };
            // A row without a value, or a Name without a value, gives the span a null Text.
            matchingResultName.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
            if (matchingResultName.Text is StringFormatValueWrapper)
            {
                var parameters = new List<object>();
                var cValue = matchingResultName.Text as StringFormatValueWrapper;
                foreach (var v in cValue.Values)
                {
                    parameters.Add(new
                    {
                        type = string.Empty,
                        value = v.HasValue ? v.Value : string.Empty
                    });
                }
                // Same serialization as the icon cell; it only runs when the name text is a format
                // wrapper.
                matchingResultName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
            }

            // The identifier is attached only for a present, enabled Name field, named exactly
            // like the span Id for this row.
            if (item.HasValue &&
                item.Value.Name != null &&
                item.Value.Name.IsEnabled)
            {
                var matchingResultNameNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                matchingResultNameNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = matchingResultNameNodeId;
            }

            return matchingResultName;
        }

        /// <summary>
        /// The method used to render the extension in a matching result row.
        /// </summary>
        /// <param name="extensionColColumn">The parent column in the result matrix.</param>
        /// <param name="item">The value node that contains the data.</param>
        /// <param name="rowIdxResultList">The row index of the value node in the result matrix.</param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListExtensionColMatchingResultExtensionElement(MVCViewElement extensionColColumn, FileExtensionSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The extension span follows the same steps, with its own Id prefix so it cannot
            // collide with the name or icon span of the same row.
            var matchingResultExtension = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdExtensionCol_spnMatchingResultExtension_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Extension,
                ParentElement = extensionColColumn
            };
            // Text is null unless both the row and its Extension field have values.
            matchingResultExtension.Text = (item.HasValue && item.Value.Extension.HasValue) ? item.Value.Extension : null;
            if (matchingResultExtension.Text is StringFormatValueWrapper)
            {
                var parameters = new List<object>();
                var cValue = matchingResultExtension.Text as StringFormatValueWrapper;
                foreach (var v in cValue.Values)
                {
                    parameters.Add(new
                    {
                        type = string.Empty,
                        value = v.HasValue ? v.Value : string.Empty
                    });
                }
                matchingResultExtension.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
            }

            // For row 0 the Extension field's NodeId gets the Name
            // "..._spnMatchingResultExtension_0", matching the span built above.
            if (item.HasValue &&
                item.Value.Extension != null &&
                item.Value.Extension.IsEnabled)
            {
                var matchingResultExtensionNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Extension);
                matchingResultExtensionNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdExtensionCol_spnMatchingResultExtension_{0}", rowIdxResultList);
                item.Value.Extension.NodeId = matchingResultExtensionNodeId;
            }

            return matchingResultExtension;
        }

        /// <summary>
        /// The method used to render the restricted flag in a matching result row.
        /// </summary>
        /// <param name="restrictedColColumn">The parent column in the result matrix.</param>
        /// <param name="item">The value node that contains the data.</param>
        /// <param name="rowIdxResultList">The row index of the value node in the result matrix.</param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRestrictedColMatchingResultRestrictedElement(MVCViewElement restrictedColColumn, FileExtensionSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // ValueNode still points at the raw Restricted field, while Text below is a translated
            // label rather than the field itself.
            var matchingResultRestricted = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRestrictedCol_spnMatchingResultRestricted_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Restricted,
                ParentElement = restrictedColColumn
            };
            // The boolean is replaced by a translator wrapper: true gives screen code
            // "Global.Actions.Yes" with fallback "Yes", false gives "Global.Actions.No" with
            // fallback "No"; a row or field without a value gives null.
            matchingResultRestricted.Text = (item.HasValue && item.Value.Restricted.HasValue) ? 
                ((item.Value.Restricted.Value.Value) ? 
                    new TranslatorValueWrapper { ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.ScreenAction, DefaultValue = new StringValueWrapper("Yes")} :
                    new TranslatorValueWrapper { ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.ScreenAction, DefaultValue = new StringValueWrapper("No")}
                )
                : null;
            // The same parameter step as the other cells is applied to whichever wrapper the
            // translation produced.
            if (matchingResultRestricted.Text is StringFormatValueWrapper)
            {
                var parameters = new List<object>();
                var cValue = matchingResultRestricted.Text as StringFormatValueWrapper;
                foreach (var v in cValue.Values)
                {
                    parameters.Add(new
                    {
                        type = string.Empty,
                        value = v.HasValue ? v.Value : string.Empty
                    });
                }
                matchingResultRestricted.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
            }

            // The identifier goes onto the Restricted field itself, not onto the translated label,
            // so the model node and span stay linked by name.
            if (item.HasValue &&
                item.Value.Restricted != null &&
                item.Value.Restricted.IsEnabled)
            {
                var matchingResultRestrictedNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Restricted);
                matchingResultRestrictedNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRestrictedCol_spnMatchingResultRestricted_{0}", rowIdxResultList);
                item.Value.Restricted.NodeId = matchingResultRestrictedNodeId;
            }

            return matchingResultRestricted;
        }

        /// <summary>
        /// The method used to render the detail link in a matching result row.
        /// </summary>
        /// <param name="detailColColumn">The parent column in the result matrix.</param>
        /// <param name="item">The value node that contains the data.</param>
        /// <param name="rowIdxResultList">The row index of the value node in the result matrix.</param>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, FileExtensionSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
			// One wrapper instance serves as help text, title and visible text, so all three read
			// "Detail".
			var normalTitle = new StringValueWrapper("Detail");
            var detailColLink = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = normalTitle,
                Title = normalTitle,
                Text = normalTitle,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    // The delegate returns false on every call, so the link opens in the same
                    // window.
                    return false;
                })
            };
            // Text here is the plain wrapper assigned above; the attribute is added only if that
            // object passes the format-wrapper test.
            if (detailColLink.Text is StringFormatValueWrapper)
            {
                var parameters = new List<object>();
                var cValue = detailColLink.Text as StringFormatValueWrapper;
                foreach (var v in cValue.Values)
                {
                    parameters.Add(new
                    {
                        type = string.Empty,
                        value = v.HasValue ? v.Value : string.Empty
                    });
                }
                detailColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
            }

            // Three arguments go into the link: the row's Id, plus the current page name and URL
            // from Model, which lets the target page know where the user came from.
            var detailColLinkContext = new MVCViewArgumentCollection(
                    new[]
                    {
                        new MVCViewArgument
                        {
                            Name = "id",
                            Value = item.Value.Id
                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        }
                    }
            );
            // The Href is built by MVCHelper from this controller's AREA_NAME, the
            // FileExtensionDisplay controller, its Index action and the arguments above.
            detailColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null,
                AREA_NAME, "FileExtensionDisplay", "Index", detailColLinkContext));
			// The base class receives the link with the key "FileExtensionDisplay.Index", which
			// matches the controller and action used for the Href, before the link is returned.
			base.GetServiceActionConfiguration(new string[] { "FileExtensionDisplay.Index" }, detailColLink);
            return detailColLink;
        }

    }
}

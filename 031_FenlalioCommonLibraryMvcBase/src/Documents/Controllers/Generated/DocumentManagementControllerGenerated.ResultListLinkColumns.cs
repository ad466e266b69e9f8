/*
 * Builds the per-row view elements of the document result list grid: a read-only upload date box,
 * a signature count span, and Download, Edit and Detail links. Each initializer receives the
 * column element to hang the control under, the row's result-set node and the row index. The row
 * index is appended to every Id so controls stay distinct across rows. The date and span
 * initializers also stamp the row's model node with a NodeId that ties it to the rendered control.
 * The Download link posts an Ajax action, while the Edit and Detail links get plain URLs.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// Auto generated partial class for DocumentManagementControllerGenerated
    /// </summary>
    public abstract partial class DocumentManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementModel>
    {
        #region Generated Initializers

            /// <summary>
            /// Auto generated initializer for element 'dtmbMatchingResultUploadedDateTime'
            /// </summary>
            public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUploadDateColMatchingResultUploadedDateTimeElement(MVCViewElement uploadDateColColumn, DocumentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
            {
                // An empty help text is shared as both HelpText and Title, so the date box shows
                // no tooltip.
                StringValueWrapper helpText = new StringValueWrapper("");
                // The key ending in '@' is passed to the constructor unchanged, while Id and Name
                // are suffixed with the row index; for row 3 both end in
                // "_dtmbMatchingResultUploadedDateTime_3".
                MVCViewDateTimeBox element = new MVCViewDateTimeBox("CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUploadDateCol_dtmbMatchingResultUploadedDateTime@")
                {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUploadDateCol_dtmbMatchingResultUploadedDateTime_{rowIdxResultList}",
                Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUploadDateCol_dtmbMatchingResultUploadedDateTime_{rowIdxResultList}",
                ValueNode = () => item.Value.UploadedDateTime,
                IsEnabled = false,
                ParentElement = uploadDateColColumn,
                HelpText = helpText,
                Title = helpText,
                Value = item.Value.UploadedDateTime,
                };
                // The result of ValidateWorkingHours for this element and the key
                // "item_UploadedDateTime" is wrapped and kept on the element; the key is fixed, so
                // every row is checked under the same name.
                element.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(element, "item_UploadedDateTime"));

                
                // The identifier is attached only when the row has a value and its
                // UploadedDateTime node exists and is enabled; otherwise the node's NodeId is left
                // as it was.
                if (item.HasValue && item.Value.UploadedDateTime != null && item.Value.UploadedDateTime.IsEnabled)
                {
                    var identifier = new MVCViewElementNodeIdentifier(item.Value.UploadedDateTime);

                    // The identifier name inserts "_txt_" before the row index, so for row 3 it
                    // ends in "_dtmbMatchingResultUploadedDateTime_txt_3" and does not equal the
                    // element's Id.
                    identifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUploadDateCol_dtmbMatchingResultUploadedDateTime_txt_{rowIdxResultList}";

                    // Writing NodeId changes the model node itself, not just the view element, so
                    // calling this initializer again for the same item with another row index
                    // replaces the earlier identifier.
                    item.Value.UploadedDateTime.NodeId = identifier;

                }
                return element;
            }
            /// <summary>
            /// Auto generated initializer for element 'spnMatchingResultCountSignature'
            /// </summary>
            public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIsSignedColMatchingResultCountSignatureElement(MVCViewElement isSignedColColumn, DocumentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
            {
                
                // The span gets no resource key, and unlike the date box it gets no Name, so it is
                // not given a form field name here.
                MVCViewSpan element = new MVCViewSpan(null)
                {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsSignedCol_spnMatchingResultCountSignature_{rowIdxResultList}",
                ValueNode = () => item.Value.CountSignature,
                ParentElement = isSignedColColumn,
                };

                // Text falls back to null when the row is empty or the count has no value, and a
                // null Text fails the type test below, so no sentence attribute is written in that
                // case.
                element.Text = item.HasValue && item.Value.CountSignature.HasValue ? item.Value.CountSignature : null;
                // Only format wrappers carry a Values list; plain wrappers skip this block.
                if (element.Text is StringFormatValueWrapper)
                {
                    var lst = new List<object>();
                    var value = element.Text as StringFormatValueWrapper;
                    foreach (var v in value.Values)
                    {
                        // Each format argument becomes a pair with an empty name, and a missing
                        // argument is written as an empty string; two arguments with the second
                        // missing give [{name:"", value:v1}, {name:"", value:""}].
                        lst.Add(new { name = string.Empty, value = v.HasValue ? v.Value : string.Empty });
                    }
                    // The list is serialized for an HTML attribute, so the client receives the
                    // format arguments alongside the span text.
                    element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
                }
                
                // Same rule as for the date box: enabled, non-null count nodes in rows with a
                // value get an identifier whose name equals the span's Id.
                if (item.HasValue && item.Value.CountSignature != null && item.Value.CountSignature.IsEnabled) 
                { 
                    var identifier = new MVCViewElementNodeIdentifier(item.Value.CountSignature);

                    identifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsSignedCol_spnMatchingResultCountSignature_{rowIdxResultList}";

                    item.Value.CountSignature.NodeId = identifier;

                }
                return element;
            }
            /// <summary>
            /// Auto generated initializer for element 'lnkDownloadLink'
            /// </summary>
            public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDownloadColDownloadLinkElement(MVCViewElement downloadColColumn, DocumentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
            {
                // "Download" is used as tooltip, title and link caption alike; changing it changes
                // all three.
                StringValueWrapper helpText = new StringValueWrapper("Download");
                MVCViewLink element = new MVCViewLink("CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDownloadCol_lnkDownloadLink@")
                {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDownloadCol_lnkDownloadLink_{rowIdxResultList}",
                ParentElement = downloadColColumn,
                HelpText = helpText,
                Title = helpText,
                Text = helpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // The caption is a plain string wrapper built just above, so this block runs only
                // when that wrapper is a format wrapper.
                if (element.Text is StringFormatValueWrapper)
                {
                    var lst = new List<object>();
                    var value = element.Text as StringFormatValueWrapper;
                    foreach (var v in value.Values)
                    {
                        lst.Add(new { name = string.Empty, value = v.HasValue ? v.Value : string.Empty });
                    }
                    element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
                }


                // The link has no Href; clicking fires a GET over Ajax to DownloadFile with the
                // row's Id as documentId and blocks the form meanwhile. item.Value is read without
                // checking HasValue.
                element.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "DocumentManagement", ActionName = "DownloadFile", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "documentId", Value = item.Value.Id }) });
                
                // The key uses the Controller.Action form of the trigger target above, so renaming
                // that action means changing this key too.
                GetServiceActionConfiguration(new List<string>{"DocumentManagement.DownloadFile"}, element);

                return element;
            }
            /// <summary>
            /// Auto generated initializer for element 'lnkEditColLink'
            /// </summary>
            public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, DocumentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
            {
                // "Edit" serves as tooltip, title and caption.
                StringValueWrapper helpText = new StringValueWrapper("Edit");
                MVCViewLink element = new MVCViewLink("CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
                {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{rowIdxResultList}",
                ParentElement = editColColumn,
                HelpText = helpText,
                Title = helpText,
                Text = helpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                if (element.Text is StringFormatValueWrapper)
                {
                    var lst = new List<object>();
                    var value = element.Text as StringFormatValueWrapper;
                    foreach (var v in value.Values)
                    {
                        lst.Add(new { name = string.Empty, value = v.HasValue ? v.Value : string.Empty });
                    }
                    element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
                }


                // Besides the row Id, the current page name and URL from the model are passed on
                // as prevCtxLbl and prevCtxUrl.
                var arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "id", Value = item.Value.Id }, new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }, new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl });
                // The URL is built once, when the element is created, from the model values of
                // that moment; the null first argument is passed straight to CreateUrl.
                element.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "DocumentEdit", "Index", arguments));
                
                // This key must match the DocumentEdit controller and Index action used for the
                // URL.
                GetServiceActionConfiguration(new List<string>{"DocumentEdit.Index"}, element);

                return element;
            }
            /// <summary>
            /// Auto generated initializer for element 'lnkDetailColLink'
            /// </summary>
            public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, DocumentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
            {
                // "Detail" serves as tooltip, title and caption; apart from this text the Detail
                // link is built like the Edit link.
                StringValueWrapper helpText = new StringValueWrapper("Detail");
                MVCViewLink element = new MVCViewLink("CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
                {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{rowIdxResultList}",
                ParentElement = detailColColumn,
                HelpText = helpText,
                Title = helpText,
                Text = helpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                if (element.Text is StringFormatValueWrapper)
                {
                    var lst = new List<object>();
                    var value = element.Text as StringFormatValueWrapper;
                    foreach (var v in value.Values)
                    {
                        lst.Add(new { name = string.Empty, value = v.HasValue ? v.Value : string.Empty });
                    }
                    element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
                }


                var arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "id", Value = item.Value.Id }, new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }, new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl });
                // The only difference from the Edit link's URL is the target controller,
                // DocumentDisplay instead of DocumentEdit, with the same three arguments.
                element.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "DocumentDisplay", "Index", arguments));
                
                // The key names DocumentDisplay.Index to match the URL built above.
                GetServiceActionConfiguration(new List<string>{"DocumentDisplay.Index"}, element);

                // The caller receives the finished link and is responsible for placing it;
                // ParentElement was only set on the element itself.
                return element;
            }
            #endregion Generated Initializers

    }
}

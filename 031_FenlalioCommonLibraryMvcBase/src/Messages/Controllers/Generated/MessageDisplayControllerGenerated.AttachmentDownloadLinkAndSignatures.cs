/*
 * Builds the part of a message display view that shows one attachment row: a description span, a
 * cell with a download link, and a cell holding a nested signatures table. Each Initialize method
 * creates one element, sets its controller, its parent and an id built from the attachment row
 * index, then calls the next builder down and adds what it returns as a child, so the tree is
 * built top-down by nested calls. The same DocumentModelValueNode item is passed through every
 * call and supplies the shown data. Model nodes that are enabled get a NodeId named after the id
 * of the element bound to them. The signature rows are not built here directly: the repeater gets
 * a creator lambda that is run later, once for each signature with its index.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    public abstract partial class MessageDisplayControllerGenerated : AlneDexMVCControllerBase<MessageDisplayModel>
    {
        /// <summary>
        /// Builds the description span for one attachment row, binding it to the attachment's
        /// Description node.
        /// </summary>
        public virtual MVCViewSpan InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell1DescriptionElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            // The id embeds the attachment row index, so each repeated row gets its own id; for
            // row 2 it ends in trRow_2_tdCell1_spnDescription. ValueNode is a lambda over the
            // captured item, so it reads the item when invoked rather than copying the node now.
            MVCViewSpan result = new MVCViewSpan(null) {Controller = (MVCControllerBase)this, Id = string.Format(@"tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell1_spnDescription", rowIdxAttachmentRepeater), ValueNode = () => item.Value.Description, ParentElement = parent};
            // Text stays null unless the attachment node has a value and its Description node has
            // a value too.
            result.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            // Only text held as a StringFormatValueWrapper gets the extra data-sentencevalues
            // attribute; plain text is left without it.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
{
var argsTemp = new List<object>();
var formatTemp = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
// Each format argument becomes a pair with an empty key and the argument's value, or an empty
// string when it has none. For arguments "a" and an empty one the list is ("", "a"), ("", ""),
// which is serialized into the attribute.
foreach(var arg in formatTemp.Values) { argsTemp.Add(new KeyValuePair<string, string>(string.Empty, arg.HasValue ? arg.Value : string.Empty));}
(result as MVCViewElement).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argsTemp);
}
// The node id is set only when the Description node exists and is enabled; otherwise the model
// node is left without a link to this element.
if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
{
var identifierTemp = new MVCViewElementNodeIdentifier(item.Value.Description);
identifierTemp.Name = string.Format(@"tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell1_spnDescription", rowIdxAttachmentRepeater);
item.Value.Description.NodeId = identifierTemp;
}
           return result;
        }

        /// <summary>
        /// Builds the second cell of an attachment row, 25% wide, whose only child is the download
        /// link.
        /// </summary>
        public virtual MVCViewTableCell InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell2Element(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            MVCViewTableCell result = new MVCViewTableCell(null) {Controller = (MVCControllerBase)this, Id = string.Format(@"tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell2", rowIdxAttachmentRepeater), CssClass = @"AttachmentSeparator", Width = new Unit("25%"), ParentElement = parent};
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The link is built with this cell as its parent, so its ParentElement already points
            // here before it is added to ChildElements.
            var TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell2DownloadLinkTemp = InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell2DownloadLinkElement(result, item, rowIdxAttachmentRepeater);
            result.ChildElements.Add(TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell2DownloadLinkTemp);
            return result;
        }

        /// <summary>
        /// Builds the download link for one attachment; the link text is the attachment's Name node
        /// and the link is set not to open in a new window.
        /// </summary>
        public virtual MVCViewLink InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell2DownloadLinkElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            MVCViewLink result = new MVCViewLink(null) {Controller = (MVCControllerBase)this, Id = string.Format(@"tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell2_lnkDownloadLink", rowIdxAttachmentRepeater), ParentElement = parent, Text = item.Value.Name, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),};
            // Same handling as for the description span: if the name is a format wrapper, its
            // argument values are written into data-sentencevalues as pairs with empty keys.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
{
var argsTemp = new List<object>();
var formatTemp = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
foreach(var arg in formatTemp.Values) { argsTemp.Add(new KeyValuePair<string, string>(string.Empty, arg.HasValue ? arg.Value : string.Empty));}
(result as MVCViewElement).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argsTemp);
}
{
// Clicking the link calls the DownloadFile action of the MessageDisplay controller in the
// AREA_NAME area with an Ajax GET that blocks the form. The single argument documentId carries the
// attachment's OriginalId, not the row index, so the action works out which file to send from the
// model.
var actionTemp = new MVCViewElementCallActionTrigger { AreaName = AREA_NAME , ControllerName = "MessageDisplay", ActionName = "DownloadFile", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "documentId", Value = item.Value.OriginalId })};
result.OnClick.Add(actionTemp);
}
// The link is passed together with the service action key MessageDisplay.DownloadFile, which names
// the same controller and action as the click trigger above.
GetServiceActionConfiguration(new List<string>{@"MessageDisplay.DownloadFile"}, result);
           return result;
        }

        /// <summary>
        /// Builds the third cell of an attachment row, 35% wide, whose only child is the signatures
        /// table.
        /// </summary>
        public virtual MVCViewTableCell InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3Element(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            MVCViewTableCell result = new MVCViewTableCell(null) {Controller = (MVCControllerBase)this, Id = string.Format(@"tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell3", rowIdxAttachmentRepeater), CssClass = @"AttachmentSeparator", Width = new Unit("35%"), ParentElement = parent};
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesTemp = InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesElement(result, item, rowIdxAttachmentRepeater);
            result.ChildElements.Add(TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesTemp);
            return result;
        }

        /// <summary>
        /// Builds the full-width signatures table for one attachment. Its visibility comes from a
        /// lambda, so the condition reads the item's Signatures node when the wrapper is evaluated
        /// rather than when the table is built.
        /// </summary>
        public virtual MVCViewTable InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            // The table is visible when the Signatures node has a value and its child node count
            // is not below zero.
            MVCViewTable result = new MVCViewTable(null) {Controller = (MVCControllerBase)this, Id = string.Format(@"tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell3_tblTableSignatures", rowIdxAttachmentRepeater), Width = new Unit("100%"), IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.Signatures.HasValue && !(item.Value.Signatures.Value.ChildNodesCount < 0)), ParentElement = parent};
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesTemp = InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesSignaturesElement(result, item, rowIdxAttachmentRepeater);
            result.ChildElements.Add(TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesTemp);
            return result;
        }

        /// <summary>
        /// Builds the repeater that turns the attachment's Signatures collection into one repeated
        /// element per signature.
        /// </summary>
        public virtual MVCViewRepeater InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesSignaturesElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            // Like the span's ValueNode, this lambda reads item.Value.Signatures each time it
            // runs, so the repeater follows the node the item currently holds.
            var TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignatures = new MVCViewRepeater(null) {Controller = (MVCControllerBase)this, Id = string.Format(@"tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell3_tblTableSignatures_rptSignatures", rowIdxAttachmentRepeater), ValueNode = () => item.Value.Signatures, ParentElement = parent};
            // This lambda runs once per signature with the signature's index and node. It creates
            // a repeater element at that index, adds one item container to it, and puts the
            // signature row into that container.
            var TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesRepeaterElementCreator = new MVCViewRepeaterElementCreator<SignatureModelValueNode>((rowIdxSignatures, signaturesItem) =>
            {
                var TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesTemp = new MVCViewRepeaterElement(TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignatures, rowIdxSignatures, null){Controller = (MVCControllerBase)this};
                var TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesItemElementTemp = new MVCViewRepeaterElementItem(TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesTemp, null) {ParentElement = TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesTemp };
                TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesTemp.Items.Add(TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesItemElementTemp);
                // Both the signature index and the outer attachment row index are passed on,
                // because the row id needs both to stay unique across every attachment's signature
                // list.
                var TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesRpteSignatureElementsSignatureRowElementTemp = InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesSignaturesSignatureElementsSignatureRowElement(TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesItemElementTemp, signaturesItem, rowIdxSignatures, item, rowIdxAttachmentRepeater);
                TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesItemElementTemp.Elements.Add(TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesRpteSignatureElementsSignatureRowElementTemp);
               return TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesTemp;
            });
            // The creator is paired with the Signatures collection node; nothing here invokes the
            // lambda, so the rows are produced only when the element creator is used.
            TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignatures.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<SignatureModelValueNode, SignatureModel>(item.Value.Signatures, TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesRepeaterElementCreator);
            // As for the description, only an existing, enabled Signatures node gets a NodeId,
            // named after this repeater's id for the same attachment row.
            if (item.HasValue && item.Value.Signatures != null && item.Value.Signatures.IsEnabled)
{
var identifierTemp = new MVCViewElementNodeIdentifier(item.Value.Signatures);
identifierTemp.Name = string.Format(@"tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell3_tblTableSignatures_rptSignatures", rowIdxAttachmentRepeater);
item.Value.Signatures.NodeId = identifierTemp;
}
            return TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignatures;
        }

        /// <summary>
        /// Builds one table row per signature, holding a single signature cell.
        /// </summary>
        public virtual MVCViewTableRow InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesSignaturesSignatureElementsSignatureRowElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            // The id combines both indexes: attachment row 2 and signature 0 give an id ending in
            // trRow_2_tdCell3_tblTableSignatures_rptSignatures_rpteSignatureElements_trSignatureRow_0.
            MVCViewTableRow result = new MVCViewTableRow(null) {Controller = (MVCControllerBase)this, Id = string.Format(@"tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell3_tblTableSignatures_rptSignatures_rpteSignatureElements_trSignatureRow_{1}", rowIdxAttachmentRepeater, rowIdxSignatures), ParentElement = parent};
            // Cells gets a new collection before the cell is added, so a row built here starts
            // with no cells.
            result.Cells = new MVCViewTableCellCollection();
            var TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesRpteSignatureElementsSignatureRowSignatureCellElementTemp = InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesSignaturesSignatureElementsSignatureRowSignatureCellElement(result, signaturesItem, rowIdxSignatures, item, rowIdxAttachmentRepeater);
            result.Cells.Add(TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesRpteSignatureElementsSignatureRowSignatureCellElementTemp);
            return result;
        }

        /// <summary>
        /// Builds the single cell of a signature row. It holds two children, the signature element
        /// and then the community element, in the order they are added below.
        /// </summary>
        public virtual MVCViewTableCell InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesSignaturesSignatureElementsSignatureRowSignatureCellElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            MVCViewTableCell result = new MVCViewTableCell(null) {Controller = (MVCControllerBase)this, Id = string.Format(@"tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell3_tblTableSignatures_rptSignatures_rpteSignatureElements_trSignatureRow_{1}_tdSignatureCell", rowIdxAttachmentRepeater, rowIdxSignatures), ParentElement = parent};
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The signature element is added first, so it comes before the community element in
            // ChildElements.
            var TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesRpteSignatureElementsSignatureRowSignatureCellSignatureElementTemp = InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesSignaturesSignatureElementsSignatureRowSignatureCellSignatureElement(result, signaturesItem, rowIdxSignatures, item, rowIdxAttachmentRepeater);
            result.ChildElements.Add(TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesRpteSignatureElementsSignatureRowSignatureCellSignatureElementTemp);
            // The community element gets the same parent, signature node and both indexes as the
            // signature element, and goes second in the cell's children.
            var TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesRpteSignatureElementsSignatureRowSignatureCellSignatureCommunityElementTemp = InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesSignaturesSignatureElementsSignatureRowSignatureCellSignatureCommunityElement(result, signaturesItem, rowIdxSignatures, item, rowIdxAttachmentRepeater);
            result.ChildElements.Add(TblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignaturesRpteSignatureElementsSignatureRowSignatureCellSignatureCommunityElementTemp);
            return result;
        }

    }
}

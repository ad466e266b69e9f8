/*
 * Builds the view elements for each attachment row of the message edit view: a description span, a
 * cell holding a download link that posts to the DownloadFile action, and a cell holding a
 * signatures table whose repeater makes one row and cell per signature. Each method creates one
 * element and builds its Id by formatting the attachment row index, plus the signature index where
 * there is one, into a fixed path string. It sets the element's parent and calls the next virtual
 * method for its child, so the subtree is built top-down and a subclass can override any step.
 * Elements bound to a value node also put a node identifier on that node, named like the element
 * Id, when the node exists and is enabled.
 */
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    /// <summary>
    /// Contains generation of MvcView elements for the MessageEdit controller which are used to render the associated view
    /// </summary>
    public abstract partial class MessageEditControllerGenerated
        : AlneDexMVCControllerBase<MessageEditModel>
    {
        #region < Public Methods >

        /// <summary>
        /// Initializes a new instance of the tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{idxAttachmentRepeater}_tdCell1_spnDescription MVCViewSpan
        /// </summary>
        public virtual MVCViewSpan InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell1DescriptionElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            // ValueNode is a lambda, so the description node is read when the element asks for it
            // rather than here; Text is set separately below because it needs a null check.
            var element = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell1_spnDescription", rowIdxAttachmentRepeater),
                ValueNode = () => item.Value.Description,
                ParentElement = parent,
            };
            // Text becomes null when the attachment item has no value or its description node has
            // none. For example, an item with a value but an empty description gives null, and the
            // block below then does nothing.
            element.Text = (item.HasValue && ((ValueNodeBase<string, INode>)item.Value.Description).HasValue) ? item.Value.Description : (IValueWrapper<string>)null;
            {
                // Only a StringFormatValueWrapper text gets the sentence-values attribute; any
                // other wrapper, or a null Text, makes the cast yield null and skips the block.
                var stringFormatExpression = element.Text as StringFormatValueWrapper;
                if (stringFormatExpression != null)
                {
                    var list = new List<object>();
                    foreach(var value in stringFormatExpression.Values)
                    {
                        // Each format value becomes a pair with an empty Key, and a missing value
                        // becomes an empty string, so the list keeps one entry per value. Two
                        // values with the second missing give
                        // [{Key:"",Value:v1},{Key:"",Value:""}].
                        list.Add(new {Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    }
	                // The list is serialized for use inside an HTML attribute, so the client can
	                // read the format values from the span.
	                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
            // The identifier is attached only when the item has a value and the description node
            // exists and is enabled; in any other case NodeId is left unchanged.
            if(item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled) 
            {
                var _identifier = new MVCViewElementNodeIdentifier(item.Value.Description);
                // The identifier name repeats the element Id, so node and span share one key per
                // row; row 3 gives
                // "tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_3_tdCell1_spnDescription".
                _identifier.Name = string.Format("tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell1_spnDescription", rowIdxAttachmentRepeater);
                // Setting NodeId changes the model node itself, so a later call for the same node
                // replaces the identifier set here.
                item.Value.Description.NodeId = _identifier;
            }
            return element;
        }

        /// <summary>
        /// Initializes a new instance of the tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{idxAttachmentRepeater}_tdCell2 MVCViewTableCell
        /// </summary>
        public virtual MVCViewTableCell InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell2Element(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
	        // Cells 2 and 3 both use the AttachmentSeparator class and a 30% width.
	        var element = new MVCViewTableCell(null)
            {
	            Controller = this,
                Id = string.Format("tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell2", rowIdxAttachmentRepeater),
                CssClass = @"AttachmentSeparator",
                Width = new Unit ( "30%" ),
                ParentElement = parent,
            };
            // The child collection is created before the link is built, and the link receives this
            // cell as its parent.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var childElement_downloadLink = this.InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell2DownloadLinkElement( element, item, rowIdxAttachmentRepeater );
            element.ChildElements.Add( childElement_downloadLink );
            return element;
        }

        /// <summary>
        /// Initializes a new instance of the tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{idxAttachmentRepeater}_tdCell2_lnkDownloadLink MVCViewLink
        /// </summary>
        public virtual MVCViewLink InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell2DownloadLinkElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            // Text is the name node cast to a string wrapper, taken when the link is built;
            // OpenInNewWindow always yields false, so the link acts in the current window.
            var element = new MVCViewLink(null)
            {
                Controller = this,
                Id = string.Format("tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell2_lnkDownloadLink", rowIdxAttachmentRepeater),
                ParentElement = parent,
                Text = (IValueWrapper<string>)((ValueNodeBase<string, INode>)item.Value.Name),
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            {
                // Same handling as for the description span: a string-format text is turned into a
                // data-sentencevalues attribute with one empty-keyed entry per value.
                var stringFormatExpression = element.Text as StringFormatValueWrapper;
                if (stringFormatExpression != null)
                {
                    var list = new List<object>();
                    foreach(var value in stringFormatExpression.Values)
                    {
                        list.Add(new {Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    }
	                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
            // The OnClick collection is used by reference and the trigger is added to it, so any
            // triggers already on it stay in place.
            var _actionTrigger = element.OnClick;
            {
                // The trigger calls the DownloadFile action of the MessageEdit controller in this
                // controller's area as an Ajax POST and blocks the form while the request runs.
                var onActionTrigger = new MVCViewElementCallActionTrigger();
                {
                    onActionTrigger.AreaName = AREA_NAME;
                    onActionTrigger.ControllerName = "MessageEdit";
                    onActionTrigger.ActionName = "DownloadFile";
                    onActionTrigger.UseAjax = true;
                    onActionTrigger.BlockForm = true;
                    onActionTrigger.Method = System.Web.Mvc.HttpVerbs.Post;
                    // The only argument, documentId, is the attachment's Id, so the action
                    // receives the document of this row.
                    onActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "documentId",
                        Value = item.Value.Id,
                    });
                }
                _actionTrigger.Add(onActionTrigger);
                // The action key passed here names the same controller and action as the trigger,
                // together with the link element.
                this.GetServiceActionConfiguration(new [] { "MessageEdit.DownloadFile" }, element);
            }
            return element;
        }

        /// <summary>
        /// Initializes a new instance of the tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{idxAttachmentRepeater}_tdCell3 MVCViewTableCell
        /// </summary>
        public virtual MVCViewTableCell InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3Element(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
	        var element = new MVCViewTableCell(null)
            {
	            Controller = this,
                Id = string.Format("tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell3", rowIdxAttachmentRepeater),
                CssClass = @"AttachmentSeparator",
                Width = new Unit ( "30%" ),
                ParentElement = parent,
            };
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var childElement_signatures = this.InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesElement( element, item, rowIdxAttachmentRepeater );
            element.ChildElements.Add( childElement_signatures );
            return element;
        }

        /// <summary>
        /// Initializes a new instance of the tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{idxAttachmentRepeater}_tdCell3_tblTableSignatures MVCViewTable
        /// </summary>
        public virtual MVCViewTable InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
	        // Visibility is evaluated through a delegate; it needs the Signatures node to have a
	        // value, and the count test also passes at zero, so a present but empty signature list
	        // still shows the table.
	        var element = new MVCViewTable(null)
            {
	            Controller = this,
                Id = string.Format("tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell3_tblTableSignatures", rowIdxAttachmentRepeater),
                Width = new Unit ( "100%" ),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Signatures.HasValue && (item.Value.Signatures.Value.ChildNodesCount >= 0)),
                ParentElement = parent,
            };
            // The table's single child is the signatures repeater, built with this table as its
            // parent.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var childElement_signatures = this.InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesSignaturesElement( element, item, rowIdxAttachmentRepeater );
            element.ChildElements.Add( childElement_signatures );
            return element;
        }

        /// <summary>
        /// Initializes a new instance of the tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{idxAttachmentRepeater}_tdCell3_tblTableSignatures_rptSignatures MVCViewRepeater
        /// </summary>
        public virtual MVCViewRepeater InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesSignaturesElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            // The repeater reads its data through a lambda over the signatures node of the current
            // attachment.
            var element_tblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignatures = new MVCViewRepeater(null)
            {
                Controller = this,
                Id = string.Format("tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell3_tblTableSignatures_rptSignatures", rowIdxAttachmentRepeater),
                ValueNode = () => item.Value.Signatures,
                ParentElement = parent,
            };
            // The creator lambda is run per signature with its index and node; it nests a repeater
            // element, an item element inside it, and the signature row inside that.
            var genericcreator_tblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignatures = new MVCViewRepeaterElementCreator<SignatureModelValueNode>((rowIdxSignatures, signaturesItem) =>
            {
                // The repeater element is tied to the repeater and the signature's index, which
                // locate it inside the repeater.
                var element_repeaterItem = new MVCViewRepeaterElement(element_tblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignatures, rowIdxSignatures, null)
                {
                	Controller = this
                };
                var element_repeaterItemElement = new MVCViewRepeaterElementItem(element_repeaterItem, null)
                {
                    ParentElement = element_repeaterItem
                };
                // The item element is added to the repeater element's Items before the row is
                // created, and the row is then added to the item's Elements.
                element_repeaterItem.Items.Add(element_repeaterItemElement);
                // Both indexes are passed on so the row Id holds the attachment and the signature
                // position; attachment 1, signature 0 gives
                // "..._trRow_1_tdCell3_..._trSignatureRow_0".
                var childElement_signatureRow = this.InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesSignaturesSignatureElementsSignatureRowElement( element_repeaterItemElement, signaturesItem, rowIdxSignatures, item, rowIdxAttachmentRepeater );
                element_repeaterItemElement.Elements.Add( childElement_signatureRow );
                return element_repeaterItem;
            });
            // The element creator pairs the signatures node, taken at this point, with the
            // per-signature lambda above.
            element_tblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignatures.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<SignatureModelValueNode, SignatureModel>(item.Value.Signatures, genericcreator_tblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignatures);
            // Same rule as for the description: the identifier goes on the signatures node only
            // when the item has a value and the node exists and is enabled.
            if(item.HasValue && item.Value.Signatures != null && item.Value.Signatures.IsEnabled) 
            {
                var _identifier = new MVCViewElementNodeIdentifier(item.Value.Signatures);
                // The name is the repeater's Id for this attachment row, so the node and the
                // repeater share one key.
                _identifier.Name = string.Format("tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell3_tblTableSignatures_rptSignatures", rowIdxAttachmentRepeater);
                item.Value.Signatures.NodeId = _identifier;
            }
            return element_tblAttachmentTableRptAttachmentRepeaterRpteAttachmentTrRowTdCell3TblTableSignaturesRptSignatures;
        }

        /// <summary>
        /// Initializes a new instance of the tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{idxAttachmentRepeater}_tdCell3_tblTableSignatures_rptSignatures_rpteSignatureElements_trSignatureRow_{idxSignatures} MVCViewTableRow
        /// </summary>
        public virtual MVCViewTableRow InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesSignaturesSignatureElementsSignatureRowElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            // The row Id is formatted with the attachment index first and the signature index
            // second.
            var element = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell3_tblTableSignatures_rptSignatures_rpteSignatureElements_trSignatureRow_{1}", rowIdxAttachmentRepeater, rowIdxSignatures),
                ParentElement = parent,
            };
            // A row keeps its children in Cells rather than ChildElements, and gets one signature
            // cell.
            element.Cells = new MVCViewTableCellCollection();
            var childElement_signatureCell = this.InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesSignaturesSignatureElementsSignatureRowSignatureCellElement( element, signaturesItem, rowIdxSignatures, item, rowIdxAttachmentRepeater );
            element.Cells.Add( childElement_signatureCell );
            return element;
        }

        /// <summary>
        /// Initializes a new instance of the tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{idxAttachmentRepeater}_tdCell3_tblTableSignatures_rptSignatures_rpteSignatureElements_trSignatureRow_{idxSignatures}_tdSignatureCell MVCViewTableCell
        /// </summary>
        public virtual MVCViewTableCell InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesSignaturesSignatureElementsSignatureRowSignatureCellElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
	        // The signature cell has no CSS class or width of its own, unlike cells 2 and 3.
	        var element = new MVCViewTableCell(null)
            {
	            Controller = this,
                Id = string.Format("tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell3_tblTableSignatures_rptSignatures_rpteSignatureElements_trSignatureRow_{1}_tdSignatureCell", rowIdxAttachmentRepeater, rowIdxSignatures),
                ParentElement = parent,
            };
            // The cell's child list is created before the signature element is built.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The signature element is created with this cell as parent and receives the signature
            // and attachment nodes and both indexes, so its Id can be built from the same path.
            var childElement_signatureElement = this.InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesSignaturesSignatureElementsSignatureRowSignatureCellSignatureElement( element, signaturesItem, rowIdxSignatures, item, rowIdxAttachmentRepeater );
            element.ChildElements.Add( childElement_signatureElement );
            return element;
        }

        #endregion

    }
}

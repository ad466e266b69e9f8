/*
 * Builds parts of the message display view tree for the attachment table and the actions area
 * below it. For each signature of an attachment, two content zones call actions on the
 * SignatureDetail instance, and at most one of them is visible, depending on the model's
 * FromCommunity flag. Each attachment row's fourth cell holds a link that opens the document
 * detail page in a modal dialog. The actions div and its copy-to-reply button are created lazily
 * into controller fields. The div must be assigned before the button initializers run, because the
 * copy button takes _divActionsDiv as its parent.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    public abstract partial class MessageDisplayControllerGenerated : AlneDexMVCControllerBase<MessageDisplayModel> 
    {
        /// <summary>
        /// Initializes child element of
        /// <cref>trSignatureRow.tdSignatureCell.ctzSignature</cref>
        /// </summary>
        /// <param name="parent">Parent UI element, where child element will be added</param>
        /// <param name="signaturesItem">Collection item value</param>
        /// <param name="rowIdxSignatures">Zero-based row index</param>
        /// <param name="item">Collection item value</param>
        /// <param name="rowIdxAttachmentRepeater">Zero-based row index</param>
        public virtual MVCViewContentZone InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesSignaturesSignatureElementsSignatureRowSignatureCellSignatureElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            // The Id embeds both row indexes, so every signature in every attachment row gets its
            // own id. For example, attachment row 2 and signature row 0 give
            // "...trRow_2_tdCell3_..._trSignatureRow_0_tdSignatureCell_ctzSignature". The zone is
            // visible only when FromCommunity has no value, which is the opposite case from the
            // community zone.
            MVCViewContentZone element = new MVCViewContentZone(null)
            {
                Controller = this,
                Id = string.Format("tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell3_tblTableSignatures_rptSignatures_rpteSignatureElements_trSignatureRow_{1}_tdSignatureCell_ctzSignature", 
                    rowIdxAttachmentRepeater, 
                    rowIdxSignatures),
                IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.FromCommunity.HasValue),
                ParentElement = parent,
                Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.Action,
                MVCInstance = @"CommonLibrary.Signaturedetail.SignatureDetail",
                ActionName = @"GetSignatureDetailFull",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new MVCViewArgument[] {
new MVCViewArgument() {
    // The arguments are fixed when the zone is built. The signature id comes from this signature
    // item, the process codes come from the current message, and the language and culture come
    // from the current user context, wrapped as strings.
    Name = @"signatureId", 
    Value = signaturesItem.Value.Id },
new MVCViewArgument() {
    Name = @"processCodeBuyer", 
    Value = this.Model.Message.Value.BuyerPPI },
new MVCViewArgument() {
    Name = @"processCodeSupplier", 
    Value = this.Model.Message.Value.SupplierPPI },
new MVCViewArgument() {
    Name = @"currentLanguage", 
    Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) },
new MVCViewArgument() {
    Name = @"currentCulture", 
    Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }}),
            };
            // Passes the key "SignatureDetail.GetSignatureDetailFull" together with the new zone,
            // which matches the MVCInstance and ActionName set above.
            GetServiceActionConfiguration(new List<string>(){"SignatureDetail.GetSignatureDetailFull"}, element);
            return element;
        }
        
        /// <summary>
        /// Initializes child element of
        /// <cref>trSignatureRow.tdSignatureCell.ctzSignatureCommunity</cref>
        /// </summary>
        /// <param name="parent">Parent UI element, where child element will be added</param>
        /// <param name="signaturesItem">Collection item value</param>
        /// <param name="rowIdxSignatures">Zero-based row index</param>
        /// <param name="item">Collection item value</param>
        /// <param name="rowIdxAttachmentRepeater">Zero-based row index</param>
        public virtual MVCViewContentZone InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesSignaturesSignatureElementsSignatureRowSignatureCellSignatureCommunityElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            // Same id pattern as the non-community zone, with the suffix ctzSignatureCommunity. It
            // is visible only when FromCommunity has a value whose inner Value is true. When
            // FromCommunity has a value that is false, neither signature zone is shown.
            MVCViewContentZone element = new MVCViewContentZone(null)
            {
                Controller = this,
                Id = string.Format("tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell3_tblTableSignatures_rptSignatures_rpteSignatureElements_trSignatureRow_{1}_tdSignatureCell_ctzSignatureCommunity", 
                    rowIdxAttachmentRepeater, 
                    rowIdxSignatures),
                IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.FromCommunity.HasValue && this.Model.FromCommunity.Value.Value),
                ParentElement = parent,
                Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.Action,
                MVCInstance = @"CommonLibrary.Signaturedetail.SignatureDetail",
                ActionName = @"GetSignatureDetailFullForCommunity",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new MVCViewArgument[] {
new MVCViewArgument() {
    // Sends the same five arguments as the non-community zone. Only the action name and the
    // configuration key differ.
    Name = @"signatureId", 
    Value = signaturesItem.Value.Id },
new MVCViewArgument() {
    Name = @"processCodeBuyer", 
    Value = this.Model.Message.Value.BuyerPPI },
new MVCViewArgument() {
    Name = @"processCodeSupplier", 
    Value = this.Model.Message.Value.SupplierPPI },
new MVCViewArgument() {
    Name = @"currentLanguage", 
    Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) },
new MVCViewArgument() {
    Name = @"currentCulture", 
    Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }}),
            };
            // The key here names the community action, so it differs from the one used for the
            // non-community zone.
            GetServiceActionConfiguration(new List<string>(){"SignatureDetail.GetSignatureDetailFullForCommunity"}, element);
            // Returns the zone to the caller, which is responsible for adding it to the parent's
            // children. This method does not add it itself.
            return element;
        }
        
        /// <summary>
        /// Initializes child element of
        /// <cref>trAttachmentRow.tdCell4</cref>
        /// </summary>
        /// <param name="parent">Parent UI element, where child element will be added</param>
        /// <param name="item">Collection item value</param>
        /// <param name="rowIdxAttachmentRepeater">Zero-based row index</param>
        public virtual MVCViewTableCell InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell4Element(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            // The cell is 15% wide and uses the AttachmentSeparator class. Its id depends only on
            // the attachment row index, so row 3 gives
            // "tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_3_tdCell4".
            MVCViewTableCell element = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell4", 
                    rowIdxAttachmentRepeater),
                CssClass = @"AttachmentSeparator",
                Width = new Unit(@"15%"),
                ParentElement = parent, 
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The cell's only child is the detail link, built with this cell as parent and the
            // same attachment item and row index.
            var childElement = this.InitializeDocumentDetailLink3GenElement(element, item, rowIdxAttachmentRepeater);
            element.ChildElements.Add(childElement);
            return element;
        }
        
        /// <summary>
        /// Initializes child element of
        /// <cref>trAttachmentRow.tdCell4.*.lnkDocumentDetailLink3Gen</cref>
        /// </summary>
        /// <param name="parent">Parent UI element, where child element will be added</param>
        /// <param name="item">Collection item value</param>
        /// <param name="rowIdxAttachmentRepeater">Zero-based row index</param>
        public virtual MVCViewLink InitializeDocumentDetailLink3GenElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            // One wrapper instance, holding "Detail", is shared by HelpText, Title and Text.
            StringValueWrapper linkSpecificValue = new StringValueWrapper(@"Detail");
            // The link id uses only the attachment row index, for example
            // "lnkDocumentDetailLink3Gen_3". OpenInNewWindow is always false, because the click
            // trigger opens a modal dialog instead.
            MVCViewLink element = new MVCViewLink(@"CommonLibrary.Messages.MessageDisplay.lnkDocumentDetailLink3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkDocumentDetailLink3Gen_{0}", 
                    rowIdxAttachmentRepeater),
                ParentElement = parent, 
                HelpText = linkSpecificValue,
                Title = linkSpecificValue,
                Text = linkSpecificValue,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            // Runs only when Text is a StringFormatValueWrapper. In that case each format value is
            // written to the data-sentencevalues attribute as JSON.
            if (element.Text is StringFormatValueWrapper)
            {
                List<object> list = new List<object>();
                StringFormatValueWrapper stringFormatWrapper = element.Text as StringFormatValueWrapper;
                foreach (var obj in stringFormatWrapper.Values)
                {
                    // Each entry pairs an empty Item1 with the value, or with an empty string when
                    // the value has no value, so the list has one entry per format value.
                    list.Add(new { Item1 = string.Empty, Item2 = obj.HasValue ? obj.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // Clicking opens the Documents area's DocumentDisplay/Detail action in the 750 by 550
            // modal dialog "DocumentDisplay". The dialog keeps its title and iframe scroll bar and
            // cannot be closed with Esc.
            element.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {   
                ModalDialogId = "DocumentDisplay",
                DialogHeight = 550,
                DialogWidth = 750,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = "Documents",
                ControllerName = @"DocumentDisplay", 
                ActionName = @"Detail", 
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
new MVCViewArgument() {
    // The document is identified by the item's OriginalId, not by its Id. The uploader comes from
    // the message's SentByUser, inCommunity is always false, and the download option follows the
    // model's ShowDownloadDocument.
    Name = @"id", 
    Value = item.Value.OriginalId },
new MVCViewArgument() {
    Name = @"processCodeBuyer", 
    Value = this.Model.Message.Value.BuyerPPI },
new MVCViewArgument() {
    Name = @"documentUploadedByUserCode", 
    Value = this.Model.SentByUser },
new MVCViewArgument() {
    Name = @"inCommunity", 
    Value = new BooleanValueWrapper(false) },
new MVCViewArgument() {
    Name = @"showDownloadDocument", 
    Value = this.Model.ShowDownloadDocument }})
            });
            // The configuration key "DocumentDisplay.Detail" matches the controller and action of
            // the modal trigger.
            GetServiceActionConfiguration(new List<string>(){"DocumentDisplay.Detail"}, element);
            return element;
        }
        
        /// <summary>
        /// Initializes child element of
        /// <cref>fdsMessageArea.details.tblMessageAttachments.trRow2.tdCell2</cref>
        /// </summary>
        public virtual void InitializeActionsDivElement()
        {
            // Lazy creation: once _divActionsDiv is set, later calls return without doing
            // anything, so the buttons are added only once.
            if (_divActionsDiv == null)
            {
                // The parent is the cell field
                // _fdsMessageAreaDetailsTblMessageAttachmentsTrRow2TdCell2, read at this moment.
                // If that field is still null, the div gets no parent.
                _divActionsDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = @"divActionsDiv",
                    ParentElement = _fdsMessageAreaDetailsTblMessageAttachmentsTrRow2TdCell2, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The div is assigned first because the copy button initializer reads
                // _divActionsDiv as its ParentElement. If the button already exists, its
                // initializer does nothing and that existing instance is added here.
                this.InitializeCopyAttachmentsButtonElement();
                _divActionsDiv.ChildElements.Add(_btnCopyAttachmentsButton);
                // The download-all button is added after the copy button, so it comes second in
                // the div's children.
                this.InitializeDownloadAllAttachmentsButtonElement();
                _divActionsDiv.ChildElements.Add(_btnDownloadAllAttachmentsButton);
            }
        }
        
        /// <summary>
        /// Initializes child element of
        /// <cref>divActionsDiv.btnCopyAttachmentsButton</cref>
        /// </summary>
        public virtual void InitializeCopyAttachmentsButtonElement()
        {
            // Lazy creation: the button is built only on the first call, and later calls leave the
            // existing instance unchanged.
            if (_btnCopyAttachmentsButton == null)
            {
                // The single "Add to Reply" wrapper serves as help text, title and visible text.
                StringValueWrapper linkSpecificValue = new StringValueWrapper(@"Add to Reply");
                // The button is visible only when CanCopyAttachmentsToReply and its Value are both
                // non-null, its inner Value is true, and AddAttachmentEnabled's inner Value is
                // true.
                _btnCopyAttachmentsButton = new MVCViewButton(@"CommonLibrary.Messages.MessageDisplay.btnCopyAttachmentsButton")
                {
                    Controller = this,
                    Id = @"btnCopyAttachmentsButton",
                    CssClass = @"ElementRightAlign FenlalioButton",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CanCopyAttachmentsToReply != null && this.Model.CanCopyAttachmentsToReply.Value != null && this.Model.CanCopyAttachmentsToReply.Value.Value && this.Model.AddAttachmentEnabled.Value.Value),
                    ParentElement = _divActionsDiv,
                    HelpText = linkSpecificValue,
                    Title = linkSpecificValue,
                    Text = linkSpecificValue
                };
                // Same serialization as for the detail link: when Text is a format wrapper, its
                // values go into data-sentencevalues as Item1/Item2 pairs with empty strings for
                // values that have no value.
                if (_btnCopyAttachmentsButton.Text is StringFormatValueWrapper)
                {
                    List<object> list = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = _btnCopyAttachmentsButton.Text as StringFormatValueWrapper;
                    foreach (var obj in stringFormatWrapper.Values)
                    {
                        list.Add(new { Item1 = string.Empty, Item2 = obj.HasValue ? obj.Value : string.Empty });
                    }
                    _btnCopyAttachmentsButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // The click calls this controller's CopyAttachmentsToReply action in AREA_NAME
                // through an Ajax GET, with BlockForm set to true.
                _btnCopyAttachmentsButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {   
                    AreaName = AREA_NAME,
                    ControllerName = @"MessageDisplay", 
                    ActionName = @"CopyAttachmentsToReply", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get
                });
                // Registers "MessageDisplay.CopyAttachmentsToReply" for the button, which matches
                // the action its click trigger calls.
                GetServiceActionConfiguration(new List<string>(){"MessageDisplay.CopyAttachmentsToReply"}, _btnCopyAttachmentsButton);
            }
        }
    }
}

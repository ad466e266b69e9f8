/*
 * Builds part of the message edit screen's view-element tree for a controller whose view model is
 * a MessageEditModel. Inside the attachment repeater, factory methods return new elements on every
 * call, and their Ids and arguments come from the row indices and the current attachment or
 * signature. The message body section works differently: each method fills a controller field
 * once, and a null check skips any field that is already built. Each level assigns its own field
 * before it builds its children, because the children read that field as their ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    public abstract partial class MessageEditControllerGenerated : AlneDexMVCControllerBase<MessageEditModel>
    {
        #region Attachment Repeater

        /// <summary>
        /// Builds the signature zone for one signature row inside one attachment row. Both indices
        /// go into the Id, so attachment row 2 with signature row 0 gives
        /// "..._trRow_2_..._trSignatureRow_0_...". In Action mode the zone's content comes from the
        /// GetSignatureDetailFull action.
        /// </summary>
        public virtual MVCViewContentZone InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3TableSignaturesSignaturesSignatureElementsSignatureRowSignatureCellSignatureElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            MVCViewContentZone c;
            c = new MVCViewContentZone()
            {
                Controller = this,
#pragma warning disable 0618
                Id = string.Format("tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell3_tblTableSignatures_rptSignatures_rpteSignatureElements_trSignatureRow_{1}_tdSignatureCell_ctzSignature", rowIdxAttachmentRepeater, rowIdxSignatures),
#pragma warning restore 0618
                ParentElement = parent,
                Mode = ContentZoneModeEnum.Action,
                MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail",
                ActionName = "GetSignatureDetailFull",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                    new MVCViewArgument()
                    {
                        // The signature id comes from the current signature. The buyer and
                        // supplier codes come from the model's message. Language and culture are
                        // read from the current user context at build time and wrapped as string
                        // values.
                        Name="signatureId",
                        Value = signaturesItem.Value.Id,
                    },
                    new MVCViewArgument()
                    {
                        Name="processCodeBuyer",
                        Value = Model.Message.Value.BuyerPPI,
                    },
                    new MVCViewArgument()
                    {
                        Name="processCodeSupplier",
                        Value = Model.Message.Value.SupplierPPI,
                    },
                    new MVCViewArgument()
                    {
                        Name="currentLanguage",
                        Value = new StringValueWrapper((UserContext.CurrentUserContext.CurrentLanguage)),
                    },
                    new MVCViewArgument()
                    {
                        Name="currentCulture",
                        Value = new StringValueWrapper((UserContext.CurrentUserContext.CultureCode)),
                    },
                }),
            };
            // Passes the service action key to GetServiceActionConfiguration along with the zone,
            // so the zone receives the settings stored under that key.
            GetServiceActionConfiguration(new[] {
                "SignatureDetail.GetSignatureDetailFull",
            }, c);
            // A new zone is returned on every call and is not kept on the controller.
            return c;
        }

        /// <summary>
        /// Builds the fourth cell of an attachment row, with a fixed width of 10%. It holds only
        /// the remove link.
        /// </summary>
        public virtual MVCViewTableCell InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell4Element(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            MVCViewTableCell c;
            c = new MVCViewTableCell()
            {
                Controller = this,
#pragma warning disable 0618
                Id = string.Format("tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{0}_tdCell4", rowIdxAttachmentRepeater),
#pragma warning restore 0618
                CssClass = @"AttachmentSeparator",
                Width = new System.Web.UI.WebControls.Unit("10%"),
                ParentElement = parent,
            };
            // The cell's child collection must exist before the link is added to it.
            c.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewLink p;
            // The same attachment item and row index are passed down, so the link's Id and its
            // documentId argument belong to this row.
            p = InitializeRemoveLinkP3GenElement(c, item, rowIdxAttachmentRepeater);
            c.ChildElements.Add(p);
            return c;
        }

        /// <summary>
        /// Builds the link that removes one attachment. Its Id carries only the attachment row
        /// index, for example "lnkRemoveLinkP3Gen_3".
        /// </summary>
        public virtual MVCViewLink InitializeRemoveLinkP3GenElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            // One wrapper instance is shared by the help text, title and text.
            StringValueWrapper sentinel;
            sentinel = new StringValueWrapper(@"Remove");
            MVCViewLink lnkRemoveLinkP3Gen;
            lnkRemoveLinkP3Gen = new MVCViewLink("CommonLibrary.Messages.MessageEdit.lnkRemoveLinkP3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkRemoveLinkP3Gen_{0}", rowIdxAttachmentRepeater),
                ParentElement = parent,
                HelpText = sentinel,
                Title = sentinel,
                Text = sentinel,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            // This block runs only when Text is a format wrapper. It stores the format's values in
            // the data-sentencevalues attribute.
            if (lnkRemoveLinkP3Gen.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues;
                sentenceValues = new List<object>();
                StringFormatValueWrapper aux;
                aux = lnkRemoveLinkP3Gen.Text as StringFormatValueWrapper;
                // Each value becomes an entry with an empty Code. A value that has none is written
                // as an empty string, so two values, "a" and one missing, give
                // [{Code:"",Value:"a"},{Code:"",Value:""}].
                foreach (IValueWrapper<string> val in aux.Values )
                {
                    sentenceValues.Add(new { Code = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                }
                lnkRemoveLinkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Triggers go into the link's existing OnClick collection, which is not replaced.
            MVCViewElementTriggerCollection lnkRemoveLinkP3GenOnClick;
            lnkRemoveLinkP3GenOnClick = lnkRemoveLinkP3Gen.OnClick;
            {
                MVCViewElementCallActionTrigger action;
                action = new MVCViewElementCallActionTrigger();
                action.AreaName = AREA_NAME;
                action.ControllerName = "MessageEdit";
                // A click calls RemoveFile on MessageEdit in this area. The call is an AJAX GET,
                // and the form stays blocked while it runs.
                action.ActionName = "RemoveFile";
                action.UseAjax = true;
                action.BlockForm = true;
                action.Method = HttpVerbs.Get;
                action.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                    new MVCViewArgument()
                    {
                        // The document id is read from the attachment item when the link is built,
                        // not when it is clicked.
                        Name="documentId",
                        Value = item.Value.Id,
                    },
                });
                lnkRemoveLinkP3GenOnClick.Add(action);
            }
            // The link gets the service action configuration stored under MessageEdit.RemoveFile.
            GetServiceActionConfiguration(new[] {
                "MessageEdit.RemoveFile",
            }, lnkRemoveLinkP3Gen);
            return lnkRemoveLinkP3Gen;
        }

        #endregion // Attachment Repeater
        /// <summary>
        /// Builds the message body fieldset the first time it is called. Later calls do nothing,
        /// even if the model has changed, because its visibility is a delegate.
        /// </summary>
        public virtual void InitializeMessageBodyWrapperElement() { 
            // Nothing is rebuilt once the field is set, so the child collection is not reset
            // either.
            if (!(_fdsMessageBodyWrapper!=null) ) 
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentinel; 
                sentinel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"MESSAGE BODY"); 
                var controller = this; 
                // The parent is read from _frmMainFormTblMainTableTrRow3TdCell1 at this moment.
                // IsVisible is checked each time it is read: the fieldset shows when
                // AddQuestionsSelected has no value or its value is false, and hides when it is
                // true.
                controller._fdsMessageBodyWrapper = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("CommonLibrary.Messages.MessageEdit.fdsMessageBodyWrapper")
                { 
                Controller = this,  
#pragma warning disable 0618
                Id = @"fdsMessageBodyWrapper", 
#pragma warning restore 0618
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => !Model.AddQuestionsSelected.HasValue || Model.AddQuestionsSelected.Value.Value == false), 
                ParentElement = _frmMainFormTblMainTableTrRow3TdCell1,
                HelpText = sentinel,
                Title = sentinel,
                Legend = sentinel,
                SentenceCode = "CommonLibrary.Messages.MessageEdit.fdsMessageBodyWrapper.ScreenElementHelpText",
            }; 
                // The field is assigned before the children are built, because each child uses
                // _fdsMessageBodyWrapper as its parent.
                _fdsMessageBodyWrapper.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The template table is added before the body area, so it comes first among the
                // children.
                InitializeMessageBodyWrapperMessageTemplateElement();
                _fdsMessageBodyWrapper.ChildElements.Add(_fdsMessageBodyWrapperTblMessageTemplate);
                InitializeMessageBodyWrapperMessageBodyAreaElement();
                _fdsMessageBodyWrapper.ChildElements.Add(_fdsMessageBodyWrapperDivMessageBodyArea);
            }
        }
        /// <summary>
        /// Builds the template table once and parents it to the fieldset field. That field must
        /// already be set.
        /// </summary>
        public virtual void InitializeMessageBodyWrapperMessageTemplateElement() { 
            if (!(_fdsMessageBodyWrapperTblMessageTemplate!=null) ) 
            {
                _fdsMessageBodyWrapperTblMessageTemplate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this, 
#pragma warning disable 0618
                    Id = @"fdsMessageBodyWrapper_tblMessageTemplate", 
#pragma warning restore 0618
                    CssClass = @"Form", 
                    ParentElement = _fdsMessageBodyWrapper,
                }; 
                // The table's single row is built and then added to it.
                _fdsMessageBodyWrapperTblMessageTemplate.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                InitializeMessageBodyWrapperMessageTemplateRow1Element();
                _fdsMessageBodyWrapperTblMessageTemplate.ChildElements.Add(_fdsMessageBodyWrapperTblMessageTemplateTrRow1);
            }
        }
        /// <summary>
        /// Builds the table's only row. Its three cells are added in the order cell 1, cell 2, cell
        /// 3.
        /// </summary>
        public virtual void InitializeMessageBodyWrapperMessageTemplateRow1Element() { 
            if (!(_fdsMessageBodyWrapperTblMessageTemplateTrRow1!=null) ) 
            {
                _fdsMessageBodyWrapperTblMessageTemplateTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this, 
#pragma warning disable 0618
                    Id = @"fdsMessageBodyWrapper_tblMessageTemplate_trRow1", 
#pragma warning restore 0618
                    ParentElement = _fdsMessageBodyWrapperTblMessageTemplate,
                }; 
                // A row keeps its cells in a Cells collection, not in ChildElements.
                _fdsMessageBodyWrapperTblMessageTemplateTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMessageBodyWrapperMessageTemplateRow1Cell1Element();
                _fdsMessageBodyWrapperTblMessageTemplateTrRow1.Cells.Add(_fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell1);
                InitializeMessageBodyWrapperMessageTemplateRow1Cell2Element();
                _fdsMessageBodyWrapperTblMessageTemplateTrRow1.Cells.Add(_fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell2);
                InitializeMessageBodyWrapperMessageTemplateRow1Cell3Element();
                _fdsMessageBodyWrapperTblMessageTemplateTrRow1.Cells.Add(_fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell3);
            }
        }
        /// <summary>
        /// Cell 1 uses the Label CSS class and holds the "Message Template:" caption span.
        /// </summary>
        public virtual void InitializeMessageBodyWrapperMessageTemplateRow1Cell1Element() { 
            if (!(_fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell1!=null) ) 
            {
                _fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this, 
#pragma warning disable 0618
                    Id = @"fdsMessageBodyWrapper_tblMessageTemplate_trRow1_tdCell1", 
#pragma warning restore 0618
                    CssClass = @"Label", 
                    ParentElement = _fdsMessageBodyWrapperTblMessageTemplateTrRow1,
                }; 
                _fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The span is built first, so _spnMessageTemplateGen is set before it is added.
                InitializeMessageTemplateGenElement();
                _fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell1.ChildElements.Add(_spnMessageTemplateGen);
            }
        }
        /// <summary>
        /// Builds the caption span once. The text, title and help text share one wrapper.
        /// </summary>
        public virtual void InitializeMessageTemplateGenElement() { 
            if (!(_spnMessageTemplateGen!=null) ) 
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentinel; 
                sentinel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Message Template:"); 
                _spnMessageTemplateGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Messages.MessageEdit.spnMessageTemplateGen")
                { 
                Controller = this,  
#pragma warning disable 0618
                Id = @"spnMessageTemplateGen", 
#pragma warning restore 0618
                ParentElement = _fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell1,
                HelpText = sentinel,
                Title = sentinel,
                Text = sentinel,
            }; 
                // When the text is a format wrapper, its values are stored as JSON in
                // data-sentencevalues, with a missing value written as an empty string.
                if (_spnMessageTemplateGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues;
                    sentenceValues = new List<object>();
                    StringFormatValueWrapper aux;
                    aux = _spnMessageTemplateGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in aux.Values )
                    {
                        sentenceValues.Add(new { Code = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    _spnMessageTemplateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Cell 2 uses the Field CSS class and holds the template selector.
        /// </summary>
        public virtual void InitializeMessageBodyWrapperMessageTemplateRow1Cell2Element() { 
            if (!(_fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell2!=null) ) 
            {
                _fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this, 
#pragma warning disable 0618
                    Id = @"fdsMessageBodyWrapper_tblMessageTemplate_trRow1_tdCell2", 
#pragma warning restore 0618
                    CssClass = @"Field", 
                    ParentElement = _fdsMessageBodyWrapperTblMessageTemplateTrRow1,
                }; 
                _fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // _selSelectMessageTemplate is built by its own initializer here and then added to
                // the cell.
                InitializeSelectMessageTemplateElement();
                _fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell2.ChildElements.Add(_selSelectMessageTemplate);
            }
        }
    }
}

/*
 * Builds, on demand, part of the message display view tree: the signature content zone in the
 * first message row and the attachments table, which has a separator row, a label-and-table row
 * and an add-question row. Each Initialize method returns at once if its backing field is already
 * set, so every element is built once per controller instance. Otherwise it creates the element
 * with this controller and its parent's field as ParentElement and stores it. It then calls its
 * children's initializers and adds each result to its own ChildElements or Cells collection. Each
 * parent built here stores its field before its children run, so they never read a null parent.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using System.Net.Mime;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using System.Collections.Concurrent;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    public abstract partial class MessageDisplayControllerGenerated : AlneDexMVCControllerBase<MessageDisplayModel>
    {
		/// <summary>
		/// Builds the signature zone, which renders the result of the SignatureDetail action inside
		/// the signature cell. IsVisible is a delegate and is re-evaluated against the model
		/// whenever it is read. The argument values are read from the model and user context only
		/// once, when the zone is created.
		/// </summary>
		public virtual void InitializeMessageAreaDetailsMessageRow1CellSignatureSignatureElement()
        {
			if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellSignatureCtzSignature == null)
			{
			var msgDisplayControl = this;
			MVCViewContentZone tempContentZone = new MVCViewContentZone()
			{
				Controller = this,
				Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellSignature_ctzSignature",
				IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SignedMessage.HasValue && object.Equals(this.Model.SignedMessage.Value.IsSigned.Value, true) && !this.Model.FromCommunity.HasValue),
				ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellSignature,
				Mode = ContentZoneModeEnum.Action,
				MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail",
				ActionName = "GetSignatureDetailFull"
				,

			Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument
					{
						Name = "signatureId",
						Value = this.Model.SignatureId
					} 
					,
					new MVCViewArgument
					{
						Name = "processCodeBuyer",
						Value = this.Model.Message.Value.BuyerPPI
					}
					,
					new MVCViewArgument
					{
						Name = "processCodeSupplier",
						Value = this.Model.Message.Value.SupplierPPI
					}
					,
					new MVCViewArgument
					{
						Name = "currentLanguage",
						Value = new StringValueWrapper(CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)
					}
					,
					new MVCViewArgument
					{
						Name = "currentCulture",
						Value = new StringValueWrapper(CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)
					}
				)};
			// The field must be set before GetServiceActionConfiguration, which receives the
			// stored zone; the listed key combines the same instance and action as the zone's
			// action settings.
			msgDisplayControl._fdsMessageAreaDetailsTblMessageTrRow1TdCellSignatureCtzSignature = tempContentZone;
			//after it is initialized apply service actions
			this.GetServiceActionConfiguration(new List<string>() {"SignatureDetail.GetSignatureDetailFull"}, _fdsMessageAreaDetailsTblMessageTrRow1TdCellSignatureCtzSignature);
			}
		}
		public virtual void InitializeMessageAreaDetailsMessageAttachmentsElement()
        {
			// The table's ChildElements collection is created in its initializer so the three row
			// adds below have a target.
			if (_fdsMessageAreaDetailsTblMessageAttachments == null)
			{
			this._fdsMessageAreaDetailsTblMessageAttachments = new MVCViewTable()
			{
				Controller = this,
				Id = "fdsMessageAreaDetails_tblMessageAttachments",
				CssClass = "Form",
				ParentElement = _fdsMessageAreaDetails
				
				,ChildElements = new MVCViewElementCollection<MVCViewElement>() 
			};
			// Rows are added in this order, which sets their order in the table: separator row,
			// label-and-table row, then the add-question row.
			InitializeMessageAreaDetailsMessageAttachmentsRow1Element();
			this._fdsMessageAreaDetailsTblMessageAttachments.ChildElements.Add(_fdsMessageAreaDetailsTblMessageAttachmentsTrRow1);
			InitializeMessageAreaDetailsMessageAttachmentsRow2Element();
			this._fdsMessageAreaDetailsTblMessageAttachments.ChildElements.Add(_fdsMessageAreaDetailsTblMessageAttachmentsTrRow2);
			InitializeRowAddQuestionElement();
			this._fdsMessageAreaDetailsTblMessageAttachments.ChildElements.Add(_trRowAddQuestion);}
		}
		public virtual void InitializeMessageAreaDetailsMessageAttachmentsRow1Element()
        {
			if (_fdsMessageAreaDetailsTblMessageAttachmentsTrRow1 == null)
			{
			var msgDisplayControl = this;
			// Rows 1 and 2 share this visibility rule. Because ChildNodesCount >= 0 holds for any
			// count that is not negative, a message with zero attachments still shows the rows
			// whenever MessageAttachments has a value.
			MVCViewTableRow tempTableRow = new MVCViewTableRow()
			{
				Controller = this,
				Id = "fdsMessageAreaDetails_tblMessageAttachments_trRow1",
				IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.MessageAttachments.HasValue && this.Model.MessageAttachments.Value.ChildNodesCount >= 0),
				ParentElement = _fdsMessageAreaDetailsTblMessageAttachments
			};
			// The row is stored before its cell is built, because the cell takes the row's field
			// as its ParentElement.
			msgDisplayControl._fdsMessageAreaDetailsTblMessageAttachmentsTrRow1 = tempTableRow;
			// Cells is created here, after the row exists and before the cell initializer, so the
			// Add below does not meet a null collection.
			_fdsMessageAreaDetailsTblMessageAttachmentsTrRow1.Cells = new MVCViewTableCellCollection();
			InitializeMessageAreaDetailsMessageAttachmentsRow1Cell1Element();
			this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow1.Cells.Add(_fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1);}
		}
		public virtual void InitializeMessageAreaDetailsMessageAttachmentsRow1Cell1Element()
        {
			if (_fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1 == null)
			{
			// This cell spans three columns and holds the separator div followed by a line break.
			this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1 = new MVCViewTableCell()
			{
				Controller = this,
				Id = "fdsMessageAreaDetails_tblMessageAttachments_trRow1_tdCell1",
				ParentElement = _fdsMessageAreaDetailsTblMessageAttachmentsTrRow1,
				ColumnSpan = new IntValueWrapper(3)
				
				,ChildElements = new MVCViewElementCollection<MVCViewElement>() 
			};
			InitializeMessageAreaDetailsMessageAttachmentsRow1Cell1SeparatorElement();
			this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1.ChildElements.Add(_fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1DivSeparator);
			InitializeMessageAreaDetailsMessageAttachmentsRow1Cell1br1Element();
			// ColumnSpan is assigned again with the same value of 3 after the children are added,
			// so the separator cell spans the full table width.
			this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1.ChildElements.Add(_fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1Brkbr1);this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);}
		}
		public virtual void InitializeMessageAreaDetailsMessageAttachmentsRow1Cell1SeparatorElement()
        {
			if (_fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1DivSeparator == null)
			{
			// The separator div carries the AttachmentSeparator class, and its only child is the
			// spacer literal.
			this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1DivSeparator = new MVCViewDiv()
			{
				Controller = this,
				Id = "fdsMessageAreaDetails_tblMessageAttachments_trRow1_tdCell1_divSeparator",
				CssClass = "AttachmentSeparator",
				ParentElement = _fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1
				
			,ChildElements = new MVCViewElementCollection<MVCViewElement>() 
			};
			InitializeMessageAreaDetailsMessageAttachmentsRow1Cell1SeparatorSpacerElement();
			this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1DivSeparator.ChildElements.Add(_fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1DivSeparatorLitSpacer);}
		}
		public virtual void InitializeMessageAreaDetailsMessageAttachmentsRow1Cell1SeparatorSpacerElement()
        {
			if (_fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1DivSeparatorLitSpacer == null)
			{
			// The spacer's text is a single &nbsp; entity.
			this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1DivSeparatorLitSpacer = new MVCViewLiteral()
			{
				Controller = this,
				Id = "fdsMessageAreaDetails_tblMessageAttachments_trRow1_tdCell1_divSeparator_litSpacer",
				ParentElement = _fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1DivSeparator,
				Text = new StringValueWrapper("&nbsp;")
				
			};

			// This branch runs only when the Text wrapper is a StringFormatValueWrapper; it copies
			// the format values into an HTML attribute.
			if (this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1DivSeparatorLitSpacer.Text is StringFormatValueWrapper)
			{
			var tempValue = new List<dynamic>();
			var valueWrapper = this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1DivSeparatorLitSpacer.Text as StringFormatValueWrapper;
			foreach(var item in valueWrapper.Values)
			{
				// Each value becomes an entry with an empty Type; a value that has none becomes an
				// empty string, so values "A" and none give
				// [{Type:"",Value:"A"},{Type:"",Value:""}].
				tempValue.Add(new {Type = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
			}
			// The list is serialized into the data-sentencevalues attribute through
			// JsonHelper.SerializeToHtmlAttribute.
			this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1DivSeparatorLitSpacer.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempValue);
			}}
		}
		public virtual void InitializeMessageAreaDetailsMessageAttachmentsRow1Cell1br1Element()
        {
			if (_fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1Brkbr1 == null)
			{
			// The line break has no children and sits after the separator div in the same cell.
			this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1Brkbr1 = new MVCViewBreakline()
			{
				Controller = this,
				Id = "fdsMessageAreaDetails_tblMessageAttachments_trRow1_tdCell1_brkbr1",
				ParentElement = _fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1
				
			};
			}
		}
		public virtual void InitializeMessageAreaDetailsMessageAttachmentsRow2Element()
        {
			if (_fdsMessageAreaDetailsTblMessageAttachmentsTrRow2 == null)
			{
			var msgDisplayControl = this;
			// The second row holds a label cell and a cell that spans two columns, so its three
			// columns line up with row 1's single cell.
			MVCViewTableRow tempTableRow = new MVCViewTableRow()
			{
				Controller = this,
				Id = "fdsMessageAreaDetails_tblMessageAttachments_trRow2",
				IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.MessageAttachments.HasValue && this.Model.MessageAttachments.Value.ChildNodesCount >= 0),
				ParentElement = _fdsMessageAreaDetailsTblMessageAttachments
			};
			msgDisplayControl._fdsMessageAreaDetailsTblMessageAttachmentsTrRow2 = tempTableRow;
			// As in row 1, Cells must exist before the two cell adds that follow.
			_fdsMessageAreaDetailsTblMessageAttachmentsTrRow2.Cells = new MVCViewTableCellCollection();
			InitializeMessageAreaDetailsMessageAttachmentsRow2Cell1Element();
			this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow2.Cells.Add(_fdsMessageAreaDetailsTblMessageAttachmentsTrRow2TdCell1);
			InitializeMessageAreaDetailsMessageAttachmentsRow2Cell2Element();
			this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow2.Cells.Add(_fdsMessageAreaDetailsTblMessageAttachmentsTrRow2TdCell2);}
		}
		public virtual void InitializeMessageAreaDetailsMessageAttachmentsRow2Cell1Element()
        {
			if (_fdsMessageAreaDetailsTblMessageAttachmentsTrRow2TdCell1 == null)
			{
			// The label cell carries the Label class and contains the attachments caption span.
			this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow2TdCell1 = new MVCViewTableCell()
			{
				Controller = this,
				Id = "fdsMessageAreaDetails_tblMessageAttachments_trRow2_tdCell1",
				CssClass = "Label",
				ParentElement = _fdsMessageAreaDetailsTblMessageAttachmentsTrRow2
				
				,ChildElements = new MVCViewElementCollection<MVCViewElement>() 
			};
			InitializeAttachmentsGenElement();
			this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow2TdCell1.ChildElements.Add(_spnAttachmentsGen);}
		}
		public virtual void InitializeAttachmentsGenElement()
        {
			if (_spnAttachmentsGen == null)
			{
			// One wrapper instance is shared by HelpText, Title and Text, so all three show the
			// same caption.
			var tempValue =  new StringValueWrapper("Attachments:");
			// The span is constructed with a dotted key string, and its Id and parent are set like
			// the other elements.
			this._spnAttachmentsGen = new MVCViewSpan("CommonLibrary.Messages.MessageDisplay.spnAttachmentsGen")
			{
				Controller = this,
				Id = "spnAttachmentsGen",
				ParentElement = _fdsMessageAreaDetailsTblMessageAttachmentsTrRow2TdCell1,
				HelpText = tempValue,				Title = tempValue,				Text = tempValue
				
			};

			// Same sentence-value handling as the spacer literal: the branch runs only when Text
			// is a StringFormatValueWrapper.
			if (this._spnAttachmentsGen.Text is StringFormatValueWrapper)
			{
			var sentenceValues = new List<dynamic>();
			var valueWrapper = this._spnAttachmentsGen.Text as StringFormatValueWrapper;
			foreach(var item in valueWrapper.Values)
			{
				// A value that has none is stored as an empty string, so the serialized list keeps
				// one entry per value.
				sentenceValues.Add(new {Type = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
			}
			// The entries are serialized into data-sentencevalues on the span.
			this._spnAttachmentsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}}
		}
		public virtual void InitializeMessageAreaDetailsMessageAttachmentsRow2Cell2Element()
        {
			if (_fdsMessageAreaDetailsTblMessageAttachmentsTrRow2TdCell2 == null)
			{
			// This cell spans two columns and holds the attachment table followed by the actions
			// div.
			this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow2TdCell2 = new MVCViewTableCell()
			{
				Controller = this,
				Id = "fdsMessageAreaDetails_tblMessageAttachments_trRow2_tdCell2",
				ParentElement = _fdsMessageAreaDetailsTblMessageAttachmentsTrRow2,
				ColumnSpan = new IntValueWrapper(2)
				
				,ChildElements = new MVCViewElementCollection<MVCViewElement>() 
			};
			// The attachment table is added before the actions div, which sets their order in the
			// cell.
			InitializeAttachmentTableElement();
			this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow2TdCell2.ChildElements.Add(_tblAttachmentTable);
			InitializeActionsDivElement();
			// ColumnSpan is assigned 2 again after the children are added, matching the value set
			// in the initializer.
			this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow2TdCell2.ChildElements.Add(_divActionsDiv);this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow2TdCell2.ColumnSpan = new IntValueWrapper(2);}
		}
	}
}

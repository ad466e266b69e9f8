/*
 * Builds part of a message display view tree on demand: the message type span, the "Subject:"
 * label, the read-only subject text box, the row and table cells that hold them, and the signature
 * cell. Each Initialize method creates its element only when the backing field is still null, so
 * repeated calls reuse the same element. A parent first assigns its own field, then calls each
 * child initializer and adds the child field to its collection. Children read the parent field for
 * ParentElement, so that order keeps the parent link from being null. Elements bound to model
 * values also set a node identifier on that value when it is enabled.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Mime;
using System.ServiceModel;
using System.Web.Mvc;

//file:noinspection unused

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    public abstract partial class MessageDisplayControllerGenerated: AlneDexMVCControllerBase<MessageDisplayModel>
    {
        public virtual void InitializeMessageTypeElement()
        {
            if (_spnMessageType == null)
            {
                // The screen code is registered before the span is built, and AddIfNew keeps a
                // second call from adding it twice.
                IncludedScreenCodes.AddIfNew(@"CommonLibrary.Messages.MessageType");
                var m = this;
                // The screen code is the type's key with the enum value appended, so each message
                // type gets its own translation entry; without a message or a type the suffix is
                // left empty.
                _spnMessageType = new MVCViewSpan(@"CommonLibrary.Messages.MessageType." + (Model.Message.HasValue && Model.Message.Value.MessageType.HasValue ? Model.Message.Value.MessageType.Value.ToString() : string.Empty))
                                  {
                                      // ValueNode is a lambda, so it reads the message type
                                      // whenever it is evaluated rather than capturing it here.
                                      // ParentElement comes from the row 5, cell 2 field, which
                                      // should already be set by the time this runs.
                                      Controller = this, Id = "spnMessageType",                                       ValueNode = () => Model.Message.Value.MessageType, ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell2
                                  };

                // Falls back to null when the message or its type is absent.
                _spnMessageType.Text = Model.Message.HasValue && Model.Message.Value.MessageType.HasValue ? Model.Message.Value.MessageType : null;
                // This branch runs only when Text holds a StringFormatValueWrapper. In that case
                // each format value becomes a label/value pair in the data-sentencevalues
                // attribute, with missing values sent as empty strings. For example, values "A"
                // and an absent value serialize as [{label:"",value:"A"},{label:"",value:""}].
                if (_spnMessageType.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var wrapper = _spnMessageType.Text as StringFormatValueWrapper;
                    foreach (var s in wrapper.Values)
                        sentenceValues.Add(new { label = string.Empty, value = s.HasValue ? s.Value : string.Empty });
                    _spnMessageType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The node identifier is attached only when all three checks pass: a message is
                // present, its type is not null, and that type is enabled. The identifier carries
                // the span's name, which links the model node back to this element. A disabled or
                // absent type keeps whatever NodeId it already had.
                if (Model.Message.HasValue
                && !ReferenceEquals(Model.Message.Value.MessageType, null)
                && Model.Message.Value.MessageType.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.Message.Value.MessageType);
                    nodeId.Name = "spnMessageType";
                    Model.Message.Value.MessageType.NodeId = nodeId;
                }
            }
        }

        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow5Cell3Element()
        {
            // The validation cell is created with no children, so it starts empty.
            if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell3 == null)
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell3 = new MVCViewTableCell { Controller = this, Id = @"fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow5_tdCell3", CssClass = @"Validation", ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5 };
        }

        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow8Element()
        {
            if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8 == null)
            {
                // The row is assigned to its field before any cell is built, because each cell
                // initializer reads this field for its ParentElement.
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8 = new MVCViewTableRow { Controller = this, Id = @"fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow8", ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo };
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8.Cells = new MVCViewTableCellCollection();
                // The cells are added in order, label, field, then validation, and that order sets
                // their column positions in the row. Each initializer is called before its Add
                // because the cell field is null until then.
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow8Cell1Element();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8.Cells.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell1);
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow8Cell2Element();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8.Cells.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell2);
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow8Cell3Element();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8.Cells.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell3);
            }
        }

        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow8Cell1Element()
        {
            if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell1 == null)
            {
                // The label cell holds only the subject label. Like the row above, it is assigned
                // before its child initializer runs so the label's ParentElement is set.
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell1 = new MVCViewTableCell { Controller = this, Id = @"fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow8_tdCell1", CssClass = @"Label", ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8 };
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMessageSubjectLabelElement();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell1.ChildElements.Add(_lblMessageSubjectLabel);
            }
        }

        public virtual void InitializeMessageSubjectLabelElement()
        {
            if (_lblMessageSubjectLabel == null)
            {
                // One wrapper supplies HelpText, Title and Text, so "Subject:" is the starting
                // value for all three. The string passed to the MVCViewLabel constructor is the
                // element's screen key, which is separate from this text.
                var value = new StringValueWrapper(@"Subject:");
                _lblMessageSubjectLabel = new MVCViewLabel(@"CommonLibrary.Messages.MessageDisplay.lblMessageSubjectLabel") { Controller = this, Id = @"lblMessageSubjectLabel", ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell1, HelpText = value, Title = value, Text = value };

                // This is the same sentence-values step as for the type span, applied to the
                // label's Text.
                if (_lblMessageSubjectLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var wrapper = _lblMessageSubjectLabel.Text as StringFormatValueWrapper;
                    foreach (var s in wrapper.Values)
                        sentenceValues.Add(new { label = string.Empty, value = s.HasValue ? s.Value : string.Empty });
                    _lblMessageSubjectLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow8Cell2Element()
        {
            if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell2 == null)
            {
                // The field cell holds the subject text box, which is built and added after the
                // cell exists.
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell2 = new MVCViewTableCell { Controller = this, Id = @"fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow8_tdCell2", CssClass = @"Field", ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8 };
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMessageSubjectGenElement();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell2.ChildElements.Add(_txtMessageSubjectGen);
            }
        }

        public virtual void InitializeMessageSubjectGenElement()
        {
            if (_txtMessageSubjectGen == null)
            {
                // The empty wrapper gives the text box blank help and title text.
                var value = new StringValueWrapper(@"");
                var m = this;
                // ValueNode is evaluated later, but Value is read here at initialization, so it
                // holds the subject as it stood when the box was first built. IsEnabled false
                // makes the box disabled, and MaxLength caps the text at 500 characters.
                _txtMessageSubjectGen = new MVCViewTextBox(@"CommonLibrary.Messages.MessageDisplay.txtMessageSubjectGen") { Controller = this, Name = @"txtMessageSubjectGen", Id = "txtMessageSubjectGen", ValueNode = () => Model.Message.Value.Subject, IsEnabled = false, ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell2, HelpText = value, Title = value, Value = Model.Message.Value.Subject, MaxLength = 500 };

                // This uses the same rule as for the type span. The subject gets a node identifier
                // named after the text box only when the message exists and the subject is
                // non-null and enabled.
                if (Model.Message.HasValue
                && !ReferenceEquals(Model.Message.Value.Subject, null)
                && Model.Message.Value.Subject.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.Message.Value.Subject);
                    nodeId.Name = "txtMessageSubjectGen";
                    Model.Message.Value.Subject.NodeId = nodeId;
                }
            }
        }

        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow8Cell3Element()
        {
            // This is the third, empty validation column of row 8, matching row 5's layout.
            if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell3 == null)
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell3 = new MVCViewTableCell { Controller = this, Id = @"fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow8_tdCell3", CssClass = @"Validation", ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8 };
        }

        public virtual void InitializeMessageAreaDetailsMessageRow1CellSignatureElement()
        {
            if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellSignature == null)
            {
                // The signature cell hangs directly under row 1, not under the inner info table.
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellSignature = new MVCViewTableCell { Controller = this, Id = @"fdsMessageAreaDetails_tblMessage_trRow1_tdCellSignature", ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1 };
                // The style attribute vertical-align:top keeps the signature at the top of the
                // cell, whatever the height of the neighbouring details cell.
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellSignature.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("vertical-align:top");
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellSignature.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The signature element is initialized before it is added, so the Add receives a
                // built element rather than a null field.
                InitializeMessageAreaDetailsMessageRow1CellSignatureSignatureElement();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellSignature.ChildElements.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellSignatureCtzSignature);
            }
        }
    }
}

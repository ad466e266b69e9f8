/*
 * Lazily builds rows 4 and 5 of the message info table in the message display view, a
 * unique-identifier row and a message-type row, each made of label, field and validation cells.
 * Every initializer checks its backing field, builds the element only when the field is null,
 * points it back at this controller and at its parent element's field, then calls the child
 * initializers and adds what they stored. A parent assigns its own field before calling its
 * children, because each child reads that field as its ParentElement while it is being
 * constructed. Row 4's field cell holds a disabled text box fed from Model.Message, and may stamp
 * a node identifier onto the message's object reference.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    public abstract partial class MessageDisplayControllerGenerated : AlneDexMVCControllerBase<MessageDisplayModel>
    {

        /// <summary>
        /// Builds row 4 once and fills it with its three cells, label then field then validation.
        /// The row field is assigned before the cell initializers run, so each cell picks up this
        /// row as its parent. If a cell initializer had been called earlier on its own, its field
        /// is already set, so it is skipped here and the existing cell is added as it is, with
        /// whatever parent it got at that earlier time.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow4Element()
        {
            if ((this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4 == null))
            {
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow4",
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo,
                };
                // A fresh collection is created only inside the null guard, so a second call
                // cannot add duplicate cells.
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4.Cells = new MVCViewTableCellCollection();
                this.InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow4Cell1Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell1);
                this.InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow4Cell2Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell2);
                this.InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow4Cell3Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell3);
            }
        }

        /// <summary>
        /// Label cell of row 4, styled "Label"; it holds the reference label as its only child.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow4Cell1Element()
        {
            if ((this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell1 == null))
            {
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow4_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4,
                };
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is initialized after this cell's field is set, so the label's
                // ParentElement refers to this cell and not to null.
                this.InitializeMessageReferenceLabelElement();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell1.ChildElements.Add(this._lblMessageReferenceLabel);
            }
        }

        /// <summary>
        /// Creates the "Unique Identifier:" label once. One wrapper instance supplies its text,
        /// title and help text, so all three always show the same string.
        /// </summary>
        public virtual void InitializeMessageReferenceLabelElement()
        {
            if ((this._lblMessageReferenceLabel == null))
            {
                StringValueWrapper _lblMessageReferenceLabelTextExpress0 = new StringValueWrapper("Unique Identifier:");
                this._lblMessageReferenceLabel = new MVCViewLabel("CommonLibrary.Messages.MessageDisplay.lblMessageReferenceLabel")
                {
                    Controller = this,
                    Id = "lblMessageReferenceLabel",
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell1,
                    HelpText = _lblMessageReferenceLabelTextExpress0,
                    Title = _lblMessageReferenceLabelTextExpress0,
                    Text = _lblMessageReferenceLabelTextExpress0,
                };
                // The sentence-values attribute is only written when the label text is a format
                // wrapper. Any other wrapper type leaves the Attributes collection untouched.
                if ((this._lblMessageReferenceLabel.Text is StringFormatValueWrapper))
                {
                    List<Object> _lblMessageReferenceLabelData = new List<Object>();
                    StringFormatValueWrapper _lblMessageReferenceLabelStringFormat = (this._lblMessageReferenceLabel.Text as StringFormatValueWrapper);
                    // Each format argument becomes one entry holding an empty variable name and
                    // the argument's value. An argument with no value gives an empty string
                    // instead of throwing. For example, two arguments where only the first has the
                    // value "A" give two entries, and the second entry's value is empty.
                    foreach (IValueWrapper<String> _lblMessageReferenceLabelArgumentExpression in _lblMessageReferenceLabelStringFormat.Values)
                    {
                        _lblMessageReferenceLabelData.Add(
                        new
                        {
                            variable = string.Empty,
                            value = (_lblMessageReferenceLabelArgumentExpression.HasValue ? _lblMessageReferenceLabelArgumentExpression.Value : string.Empty),
                        });
                    }
                    // The list is serialized through JsonHelper into the data-sentencevalues
                    // attribute, with entries in the same order as the format's Values.
                    this._lblMessageReferenceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblMessageReferenceLabelData);
                }
            }
        }

        /// <summary>
        /// Field cell of row 4, styled "Field"; it holds the read-only reference text box.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow4Cell2Element()
        {
            if ((this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell2 == null))
            {
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow4_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4,
                };
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMessageReferenceGenElement();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell2.ChildElements.Add(this._txtMessageReferenceGen);
            }
        }

        /// <summary>
        /// Creates the text box that shows the message's ObjectReference once, and links that
        /// reference back to the text box when the reference can take a node id.
        /// </summary>
        public virtual void InitializeMessageReferenceGenElement()
        {
            if ((this._txtMessageReferenceGen == null))
            {
                StringValueWrapper _txtMessageReferenceGenHelpTextExpress0 = new StringValueWrapper("");
                
                // __ctrl1 is just this; the field is set through it once the local text box is
                // fully configured.
                MessageDisplayControllerGenerated __ctrl1 = this;
                MVCViewTextBox txtMessageReferenceGen = new MVCViewTextBox("CommonLibrary.Messages.MessageDisplay.txtMessageReferenceGen");
                txtMessageReferenceGen.Controller = this;
                txtMessageReferenceGen.Id = "txtMessageReferenceGen";
                txtMessageReferenceGen.Name = "txtMessageReferenceGen";
                // ValueNode is a lambda, so it reads Model.Message again on every call and follows
                // later model changes. Value below is read once, now, and does not follow them.
                txtMessageReferenceGen.ValueNode = () => (this.Model.Message.HasValue ? this.Model.Message.Value.ObjectReference : null);
                // The box is built disabled. Its Value is filled from the model, so the reference
                // is shown but is not meant to be edited through this element.
                txtMessageReferenceGen.IsEnabled = false;
                txtMessageReferenceGen.ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell2;
                txtMessageReferenceGen.HelpText = _txtMessageReferenceGenHelpTextExpress0;
                txtMessageReferenceGen.Title = _txtMessageReferenceGenHelpTextExpress0;
                // When Message has no value, Value is set to null and no exception is raised. Both
                // reads here are guarded by HasValue.
                txtMessageReferenceGen.Value = (this.Model.Message.HasValue ? this.Model.Message.Value.ObjectReference : null);
                // Caps the input at 100 characters.
                txtMessageReferenceGen.MaxLength = 100;
                // The field is assigned only after every property above is set, so any code that
                // reads the field never sees a partly built box.
                __ctrl1._txtMessageReferenceGen = txtMessageReferenceGen;
                // The node id is attached only when a message is present, its ObjectReference is
                // non-null and enabled; otherwise the reference keeps whatever NodeId it had and
                // the text box is not linked to it. The earlier reads of Message.Value above this
                // check are also guarded by HasValue.
                if (((this.Model.Message.HasValue 
                            && (!object.ReferenceEquals(this.Model.Message.Value.ObjectReference, null) 
                            && this.Model.Message.Value.ObjectReference.IsEnabled))))
                {
                    // The identifier wraps the reference itself and takes the same name as the
                    // text box's Name, "txtMessageReferenceGen". Assigning it to NodeId replaces
                    // any id the reference held before.
                    MVCViewElementNodeIdentifier txtMessageReferenceGenNodeId = new MVCViewElementNodeIdentifier(this.Model.Message.Value.ObjectReference);
                    txtMessageReferenceGenNodeId.Name = "txtMessageReferenceGen";
                    this.Model.Message.Value.ObjectReference.NodeId = txtMessageReferenceGenNodeId;
                }
            }
        }

        /// <summary>
        /// Validation cell of row 4, styled "Validation". Unlike the label and field cells, it gets
        /// no child collection and no children here.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow4Cell3Element()
        {
            if ((this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell3 == null))
            {
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow4_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4,
                };
            }
        }

        /// <summary>
        /// Builds row 5 in the same way as row 4: the row field is set first, then the label, field
        /// and validation cells are initialized and added in that order. All three cells get this
        /// row as their ParentElement.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow5Element()
        {
            if ((this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5 == null))
            {
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow5",
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo,
                };
                // A new cell collection is created only on the first build, so calling this method
                // again does not add a second set of cells.
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5.Cells = new MVCViewTableCellCollection();
                this.InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow5Cell1Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell1);
                this.InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow5Cell2Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell2);
                this.InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow5Cell3Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell3);
            }
        }

        /// <summary>
        /// Label cell of row 5, styled "Label"; it holds the message type label.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow5Cell1Element()
        {
            if ((this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell1 == null))
            {
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow5_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5,
                };
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned at this point, so the label created next
                // records this cell as its parent.
                this.InitializeMessageTypeLabelElement();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell1.ChildElements.Add(this._lblMessageTypeLabel);
            }
        }

        /// <summary>
        /// Creates the "Message Type:" label once, with one shared wrapper for its text, title and
        /// help text, in the same way as the reference label in row 4.
        /// </summary>
        public virtual void InitializeMessageTypeLabelElement()
        {
            if ((this._lblMessageTypeLabel == null))
            {
                StringValueWrapper _lblMessageTypeLabelTextExpress0 = new StringValueWrapper("Message Type:");
                this._lblMessageTypeLabel = new MVCViewLabel("CommonLibrary.Messages.MessageDisplay.lblMessageTypeLabel")
                {
                    Controller = this,
                    Id = "lblMessageTypeLabel",
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell1,
                    HelpText = _lblMessageTypeLabelTextExpress0,
                    Title = _lblMessageTypeLabelTextExpress0,
                    Text = _lblMessageTypeLabelTextExpress0,
                };
                // As with the reference label, the data-sentencevalues attribute is only written
                // when Text is a format wrapper.
                if ((this._lblMessageTypeLabel.Text is StringFormatValueWrapper))
                {
                    List<Object> _lblMessageTypeLabelData = new List<Object>();
                    StringFormatValueWrapper _lblMessageTypeLabelStringFormat = (this._lblMessageTypeLabel.Text as StringFormatValueWrapper);
                    // Builds one entry per format argument, with an empty variable name, and uses
                    // an empty string for any argument that has no value.
                    foreach (IValueWrapper<String> _lblMessageTypeLabelArgumentExpression in _lblMessageTypeLabelStringFormat.Values)
                    {
                        _lblMessageTypeLabelData.Add(
                        new
                        {
                            variable = string.Empty,
                            value = (_lblMessageTypeLabelArgumentExpression.HasValue ? _lblMessageTypeLabelArgumentExpression.Value : string.Empty),
                        });
                    }
                    this._lblMessageTypeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblMessageTypeLabelData);
                }
            }
        }

        /// <summary>
        /// Field cell of row 5, styled "Field"; it holds the message type element stored in
        /// _spnMessageType.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow5Cell2Element()
        {
            if ((this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell2 == null))
            {
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow5_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5,
                };
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeMessageTypeElement must leave _spnMessageType set, because the next
                // line adds that field to this cell's children.
                this.InitializeMessageTypeElement();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell2.ChildElements.Add(this._spnMessageType);
            }
        }
    }
}

/*
 * Builds part of the view-element tree for a message edit screen: the span that shows the message
 * type, and rows 4 and 5 of the message details table, which hold a separator, a line break and
 * the subject label and text box. Each Initialize method builds its element only while its backing
 * field is still null, so calling it again keeps the first instance. Row and cell initializers set
 * their own field first, create an empty child collection, then call each child initializer and
 * add the child's field, so children read an already assigned parent field as their ParentElement.
 * Elements bound to model values attach a node identifier to that value when it is present and
 * enabled.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
  using System;
  using System.Collections.Generic;
  using System.Web;
  using Fenlalio.CommonLibrary;
  using Fenlalio.CommonLibrary.Helpers;
  using Fenlalio.CommonLibrary.MvcBase;
  using Fenlalio.CommonLibrary.MvcBase.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


  public abstract partial class MessageEditControllerGenerated : AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageEditModel>
  {
    /// <summary>
    /// Builds the read-only span for the message type, bound through ValueNode to the model's
    /// MessageType value; its parent is whatever the row 2, cell 2 field holds at this moment.
    /// </summary>
    public virtual void InitializeMessageTypeElement()
    {
      if (this._spnMessageType == null)
      {
        // AddIfNew registers the shared MessageType screen code once, however many times this
        // runs.
        IncludedScreenCodes.AddIfNew("CommonLibrary.Messages.MessageType");
						// The element's screen code appends the current type value to the prefix,
						// so a type value of X gives "CommonLibrary.Messages.MessageType.X".
						this._spnMessageType = new MVCViewSpan("CommonLibrary.Messages.MessageType." + Model.Message.Value.MessageType.Value) {Controller = this, Id = "spnMessageType", ValueNode = () => Model.Message.Value.MessageType, ParentElement = this._fdsMessageDetailsTblMessageTableTrRow2TdCell2};

        // When the message or its type has no value, the span gets a null Text instead of the
        // wrapper.
        this._spnMessageType.Text = Model.Message.HasValue && Model.Message.Value.MessageType.HasValue ? Model.Message.Value.MessageType : null;

				// For a format wrapper, each format argument becomes an object with an empty Code
				// and its value, or an empty string when unset, and the list goes into the
				// data-sentencevalues attribute as JSON; arguments "A" and an unset one give
				// [{Code:"",Value:"A"},{Code:"",Value:""}].
				if (this._spnMessageType.Text is StringFormatValueWrapper)
				{
					List<Object> spnMessageTypeSentenceValues = new List<Object>();
					StringFormatValueWrapper spnMessageTypeText = this._spnMessageType.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (IValueWrapper<string> spnMessageTypeSentenceValue in spnMessageTypeText.Values)
					{
						spnMessageTypeSentenceValues.Add(new { Code = string.Empty, Value = spnMessageTypeSentenceValue.HasValue ? spnMessageTypeSentenceValue.Value : string.Empty });
					}
					this._spnMessageType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnMessageTypeSentenceValues);
				}
				// Only a present, non-null and enabled type value gets a node identifier, named
				// after the span's Id and stored back on the value, which links that model node to
				// this element.
				if (Model.Message.HasValue && Model.Message.Value.MessageType.IsNotNull() && Model.Message.Value.MessageType.IsEnabled)
        {
          MVCViewElementNodeIdentifier spnMessageTypenodeId = new MVCViewElementNodeIdentifier(Model.Message.Value.MessageType);
          spnMessageTypenodeId.Name="spnMessageType";
          Model.Message.Value.MessageType.NodeId=spnMessageTypenodeId;
					
				}
      }
    }

    

    /// <summary>
    /// Third cell of row 2 uses the Validation class and has no children.
    /// </summary>
    public virtual void InitializeMessageDetailsMessageTableRow2Cell3Element()
    {
      if (this._fdsMessageDetailsTblMessageTableTrRow2TdCell3 == null)
      {
        this._fdsMessageDetailsTblMessageTableTrRow2TdCell3 = new MVCViewTableCell()
        {
          Controller=this,
          Id="fdsMessageDetails_tblMessageTable_trRow2_tdCell3",
          CssClass="Validation",
          ParentElement=this._fdsMessageDetailsTblMessageTableTrRow2,
        };
      }
    }

    /// <summary>
    /// Row 5 holds three cells in label, field and validation order; that order is set by the order
    /// of the Add calls below.
    /// </summary>
    public virtual void InitializeMessageDetailsMessageTableRow5Element()
    {
      if (this._fdsMessageDetailsTblMessageTableTrRow5 == null)
      {
        this._fdsMessageDetailsTblMessageTableTrRow5 = new MVCViewTableRow()
        {
          Controller=this,
          Id="fdsMessageDetails_tblMessageTable_trRow5",
          ParentElement=this._fdsMessageDetailsTblMessageTable,
        };
        this._fdsMessageDetailsTblMessageTableTrRow5.Cells=new MVCViewTableCellCollection();
        // Each cell initializer runs before its Add, because Add reads the field that the
        // initializer has just assigned.
        InitializeMessageDetailsMessageTableRow5Cell1Element();
        this._fdsMessageDetailsTblMessageTableTrRow5.Cells.Add(this._fdsMessageDetailsTblMessageTableTrRow5TdCell1);
        InitializeMessageDetailsMessageTableRow5Cell2Element();
        this._fdsMessageDetailsTblMessageTableTrRow5.Cells.Add(this._fdsMessageDetailsTblMessageTableTrRow5TdCell2);
        InitializeMessageDetailsMessageTableRow5Cell3Element();
        this._fdsMessageDetailsTblMessageTableTrRow5.Cells.Add(this._fdsMessageDetailsTblMessageTableTrRow5TdCell3);
      }
    }

    /// <summary>
    /// First cell of row 5, with the Label class, holding the subject label.
    /// </summary>
    public virtual void InitializeMessageDetailsMessageTableRow5Cell1Element()
    {
      if (this._fdsMessageDetailsTblMessageTableTrRow5TdCell1 == null)
      {
        this._fdsMessageDetailsTblMessageTableTrRow5TdCell1 = new MVCViewTableCell()
        {
          Controller=this,
          Id="fdsMessageDetails_tblMessageTable_trRow5_tdCell1",
          CssClass="Label",
          ParentElement=this._fdsMessageDetailsTblMessageTableTrRow5,
        };
        this._fdsMessageDetailsTblMessageTableTrRow5TdCell1.ChildElements=new MVCViewElementCollection();
        // This runs before cell 2 is built, so _lblSubjectGen already exists when the text box
        // links to it.
        InitializeSubjectGenElement();
        this._fdsMessageDetailsTblMessageTableTrRow5TdCell1.ChildElements.Add(this._lblSubjectGen);
      }
    }

    /// <summary>
    /// Builds the subject label; it points at the text box through AssociatedElementId, which
    /// matches the text box's Id "txtMessageSubject".
    /// </summary>
    public virtual void InitializeSubjectGenElement()
    {
      if (this._lblSubjectGen == null)
      {
        // One wrapper with the caption is shared as help text, title and visible text.
        StringValueWrapper lblSubjectGenCaption=new StringValueWrapper("Subject:");
        this._lblSubjectGen=new MVCViewLabel("CommonLibrary.Messages.MessageEdit.lblSubjectGen")
        {
          Controller=this,
          Id="lblSubjectGen",
          ParentElement=this._fdsMessageDetailsTblMessageTableTrRow5TdCell1,
          HelpText=lblSubjectGenCaption,
          Title=lblSubjectGenCaption,
          Text=lblSubjectGenCaption,
          AssociatedElementId="txtMessageSubject",
        };
				// Same sentence-value handling as for the span; it only changes the label when its
				// Text is a format wrapper.
				if (this._lblSubjectGen.Text is StringFormatValueWrapper)
				{
					List<Object> lblSubjectGenSentenceValues = new List<Object>();
					StringFormatValueWrapper lblSubjectGenText = this._lblSubjectGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (IValueWrapper<string> lblSubjectGenSentenceValue in lblSubjectGenText.Values)
					{
						lblSubjectGenSentenceValues.Add(new { Code = string.Empty, Value = lblSubjectGenSentenceValue.HasValue ? lblSubjectGenSentenceValue.Value : string.Empty });
					}
					this._lblSubjectGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblSubjectGenSentenceValues);
				}
      }
    }

    /// <summary>
    /// Second cell of row 5, with the Field class, holding the subject text box.
    /// </summary>
    public virtual void InitializeMessageDetailsMessageTableRow5Cell2Element()
    {
      if (this._fdsMessageDetailsTblMessageTableTrRow5TdCell2 == null)
      {
        this._fdsMessageDetailsTblMessageTableTrRow5TdCell2 = new MVCViewTableCell()
        {
          Controller=this,
          Id="fdsMessageDetails_tblMessageTable_trRow5_tdCell2",
          CssClass="Field",
          ParentElement=this._fdsMessageDetailsTblMessageTableTrRow5,
        };
        this._fdsMessageDetailsTblMessageTableTrRow5TdCell2.ChildElements=new MVCViewElementCollection();
        InitializeMessageSubjectElement();
        this._fdsMessageDetailsTblMessageTableTrRow5TdCell2.ChildElements.Add(this._txtMessageSubject);
      }
    }

    /// <summary>
    /// Builds the subject text box; Value takes the model's Subject at build time, while the
    /// ValueNode lambda reads it again each time it is called, and input is limited to 500
    /// characters.
    /// </summary>
    public virtual void InitializeMessageSubjectElement()
    {
      if (this._txtMessageSubject == null)
      {
        // An empty wrapper serves as both help text and title.
        StringValueWrapper txtMessageSubjectValue = new StringValueWrapper("");
        // Model.Message.Value is read here without a HasValue check, so the model must already
        // hold a message when this runs.
        this._txtMessageSubject=new MVCViewTextBox("CommonLibrary.Messages.MessageEdit.txtMessageSubject")
        {
          Controller=this,
          Id="txtMessageSubject",
          Name="txtMessageSubject",
          ValueNode=() => Model.Message.Value.Subject,
          ParentElement=this._fdsMessageDetailsTblMessageTableTrRow5TdCell2,
          HelpText=txtMessageSubjectValue,
          Title=txtMessageSubjectValue,
          Value=Model.Message.Value.Subject,
          MaxLength=500,
        };
        // The field is read at this moment, so if the label has not been built yet the text box
        // gets a null AssociatedLabel.
        this._txtMessageSubject.AssociatedLabel=_lblSubjectGen;
				// The node identifier for the subject carries the same caption and sentence code
				// as the label, so code that reads the model node can show the label's text for
				// this field.
				if (Model.Message.HasValue && Model.Message.Value.Subject.IsNotNull() && Model.Message.Value.Subject.IsEnabled)
        {
          MVCViewElementNodeIdentifier txtMessageSubjectnodeId = new MVCViewElementNodeIdentifier(Model.Message.Value.Subject);
          txtMessageSubjectnodeId.Name="txtMessageSubject";
          txtMessageSubjectnodeId.Label=new StringValueWrapper("Subject:");
          txtMessageSubjectnodeId.SentenceCode=new StringValueWrapper("CommonLibrary.Messages.MessageEdit.lblSubjectGen");
          Model.Message.Value.Subject.NodeId=txtMessageSubjectnodeId;
					
				}
      }
    }

    /// <summary>
    /// Third cell of row 5, with the Validation class and no children.
    /// </summary>
    public virtual void InitializeMessageDetailsMessageTableRow5Cell3Element()
    {
      if (this._fdsMessageDetailsTblMessageTableTrRow5TdCell3 == null)
      {
        this._fdsMessageDetailsTblMessageTableTrRow5TdCell3 = new MVCViewTableCell()
        {
          Controller=this,
          Id="fdsMessageDetails_tblMessageTable_trRow5_tdCell3",
          CssClass="Validation",
          ParentElement=this._fdsMessageDetailsTblMessageTableTrRow5,
        };
      }
    }

    /// <summary>
    /// Row 4 has a single cell that spans the table's three columns and separates the rows around
    /// it.
    /// </summary>
    public virtual void InitializeMessageDetailsMessageTableRow4Element()
    {
      if (this._fdsMessageDetailsTblMessageTableTrRow4 == null)
      {
        this._fdsMessageDetailsTblMessageTableTrRow4 = new MVCViewTableRow()
        {
          Controller=this,
          Id="fdsMessageDetails_tblMessageTable_trRow4",
          ParentElement=this._fdsMessageDetailsTblMessageTable,
        };
        this._fdsMessageDetailsTblMessageTableTrRow4.Cells=new MVCViewTableCellCollection();
        InitializeMessageDetailsMessageTableRow4Cell1Element();
        this._fdsMessageDetailsTblMessageTableTrRow4.Cells.Add(this._fdsMessageDetailsTblMessageTableTrRow4TdCell1);
      }
    }

    /// <summary>
    /// The cell's children are added in order: the separator div first, then a line break after it.
    /// </summary>
    public virtual void InitializeMessageDetailsMessageTableRow4Cell1Element()
    {
      if (this._fdsMessageDetailsTblMessageTableTrRow4TdCell1 == null)
      {
        this._fdsMessageDetailsTblMessageTableTrRow4TdCell1 = new MVCViewTableCell()
        {
          Controller=this,
          Id="fdsMessageDetails_tblMessageTable_trRow4_tdCell1",
          ParentElement=this._fdsMessageDetailsTblMessageTableTrRow4,
          ColumnSpan=new IntValueWrapper(3),
        };
        this._fdsMessageDetailsTblMessageTableTrRow4TdCell1.ChildElements=new MVCViewElementCollection();
        InitializeMessageDetailsMessageTableRow4Cell1SeparatorElement();
        this._fdsMessageDetailsTblMessageTableTrRow4TdCell1.ChildElements.Add(this._fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparator);
        InitializeMessageDetailsMessageTableRow4Cell1br1Element();
        this._fdsMessageDetailsTblMessageTableTrRow4TdCell1.ChildElements.Add(this._fdsMessageDetailsTblMessageTableTrRow4TdCell1Brkbr1);
        this._fdsMessageDetailsTblMessageTableTrRow4TdCell1.ColumnSpan=new IntValueWrapper(3);
      }
    }

    /// <summary>
    /// Separator div with the AttachmentSeparator class; its only child is a spacer literal, so the
    /// div has content to render.
    /// </summary>
    public virtual void InitializeMessageDetailsMessageTableRow4Cell1SeparatorElement()
    {
      if (this._fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparator == null)
      {
        this._fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparator = new MVCViewDiv()
        {
          Controller=this,
          Id="fdsMessageDetails_tblMessageTable_trRow4_tdCell1_divSeparator",
          CssClass="AttachmentSeparator",
          ParentElement=this._fdsMessageDetailsTblMessageTableTrRow4TdCell1,
        };
        this._fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparator.ChildElements=new MVCViewElementCollection();
        InitializeMessageDetailsMessageTableRow4Cell1SeparatorSpacerElement();
        this._fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparator.ChildElements.Add(this._fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparatorLitSpacer);
      }
    }

    public virtual void InitializeMessageDetailsMessageTableRow4Cell1SeparatorSpacerElement()
    {
      if (this._fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparatorLitSpacer == null)
      {
        // The literal's text is the HTML non-breaking space entity, a single space in the rendered
        // output.
        this._fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparatorLitSpacer = new MVCViewLiteral()
        {
          Controller=this,
          Id="fdsMessageDetails_tblMessageTable_trRow4_tdCell1_divSeparator_litSpacer",
          ParentElement=this._fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparator,
          Text=new StringValueWrapper("&nbsp;"),
        };
				// Same sentence-value handling as for the span, applied to the spacer's text only
				// when it is a format wrapper.
				if (this._fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparatorLitSpacer.Text is StringFormatValueWrapper)
				{
					List<Object> fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparatorLitSpacerSentenceValues = new List<Object>();
					StringFormatValueWrapper fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparatorLitSpacerText = this._fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparatorLitSpacer.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (IValueWrapper<string> fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparatorLitSpacerSentenceValue in fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparatorLitSpacerText.Values)
					{
						fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparatorLitSpacerSentenceValues.Add(new { Code = string.Empty, Value = fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparatorLitSpacerSentenceValue.HasValue ? fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparatorLitSpacerSentenceValue.Value : string.Empty });
					}
					this._fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparatorLitSpacer.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparatorLitSpacerSentenceValues);
				}
      }
    }

    /// <summary>
    /// Line break placed after the separator in row 4's single cell; it has no children.
    /// </summary>
    public virtual void InitializeMessageDetailsMessageTableRow4Cell1br1Element()
    {
      if (this._fdsMessageDetailsTblMessageTableTrRow4TdCell1Brkbr1 == null)
      {
        this._fdsMessageDetailsTblMessageTableTrRow4TdCell1Brkbr1 = new MVCViewBreakline()
        {
          Controller=this,
          Id="fdsMessageDetails_tblMessageTable_trRow4_tdCell1_brkbr1",
          ParentElement=this._fdsMessageDetailsTblMessageTableTrRow4TdCell1,
        };
      }
    }


  }
}

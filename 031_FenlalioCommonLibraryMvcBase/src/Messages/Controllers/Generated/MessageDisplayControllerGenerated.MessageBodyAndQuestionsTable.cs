/*
 * Builds, on demand, part of the message display view tree: the cell holding a read-only text area
 * bound to the model's message body, and the questions fieldset with its nested tables, header row
 * and label spans. Each Initialize method creates its element only while its backing field is
 * null. It sets Controller, Id and ParentElement, then calls its children's initializers and adds
 * the resulting fields to its child or cell collection, so calling a parent builds the whole
 * subtree beneath it. Repeated calls leave existing elements untouched.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    public abstract partial class MessageDisplayControllerGenerated : AlneDexMVCControllerBase<MessageDisplayModel>
    {
        /// <summary>
        /// Creates the three-column cell of the message body table's first row and fills it with
        /// the message body area, which in turn holds the text area.
        /// </summary>
        public virtual void InitializeMessageBodyWrapperMessageBodyFieldSetMessageBodyTableRow0Cell1Element()
        {
            if (this._fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0TdCell1 == null)
            {
                // ParentElement takes whatever the row field holds at this moment, so the row must
                // be initialized first for the link to be set.
                this._fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMessageBodyWrapper_fdsMessageBodyFieldSet_tblMessageBodyTable_trRow0_tdCell1",
                    ParentElement = this._fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0,
                    ColumnSpan = new IntValueWrapper(3)
                };
                // The collection must exist before the Add below, because the new cell starts with
                // no children.
                this._fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                // The cell field is already assigned at this point, so the area built by this call
                // gets this cell as its ParentElement. If the area already exists, that call skips
                // creation and the existing instance is added here.
                this.InitializeMessageBodyAreaElement();
                this._fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0TdCell1.ChildElements.Add(this._divMessageBodyArea);
                
                this._fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        /// <summary>
        /// Wraps the message body text area in a div styled as a text-area container, and adds it
        /// as the div's only child.
        /// </summary>
        public virtual void InitializeMessageBodyAreaElement()
        {
            if (this._divMessageBodyArea == null)
            {
                // When reached through the cell initializer, the cell field is already set, so
                // ParentElement is non-null. Called on its own first, the parent link is whatever
                // that field holds then.
                this._divMessageBodyArea = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divMessageBodyArea",
                    CssClass = "FenlalioTextAreaContainer",
                    ParentElement = this._fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0TdCell1
                };
                this._divMessageBodyArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                this.InitializeMessageBodyElement();
                this._divMessageBodyArea.ChildElements.Add(this._txaMessageBody);
            }
        }
        /// <summary>
        /// Creates the disabled text area that shows the message body, and tags the body node with
        /// an identifier when the body is present and enabled.
        /// </summary>
        public virtual void InitializeMessageBodyElement()
        {
            if (this._txaMessageBody == null)
            {
                // One shared wrapper instance serves as both HelpText and Title, so both start
                // empty.
                var blankString = new StringValueWrapper("");
                this._txaMessageBody = new MVCViewTextArea("CommonLibrary.Messages.MessageDisplay.txaMessageBody")
                {
                    Controller = this,
                    Id = "txaMessageBody",
                    Name = "txaMessageBody",
                    ValueNode = () => base.Model.Message.Value.MessageBody,
                    Width = new Unit("100%"),
                    IsEnabled = false,
                    ParentElement = this._divMessageBodyArea,
                    HelpText = blankString,
                    Title =  blankString,
                    Value = base.Model.Message.Value.MessageBody,
                    ValueMode = RenderValueMode.HtmlEncode,
                    AllowHtmlContent = true
                };
                
                // The identifier is attached only when all three conditions hold. For example, a
                // present message with a null body or a disabled body gets no NodeId.
                if (base.Model.Message.HasValue && base.Model.Message.Value.MessageBody != null && base.Model.Message.Value.MessageBody.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.Message.Value.MessageBody);
                    // The node name is set to the same string as the text area's Id and Name,
                    // tying the model node to this element.
                    nodeIdentifier.Name = "txaMessageBody";
                    base.Model.Message.Value.MessageBody.NodeId = nodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Creates the questions fieldset, whose visibility follows the model's
        /// AddQuestionsSelected flag, and nests the auxiliary questions table inside it.
        /// </summary>
        public virtual void InitializeMessageQuestionsElement()
        {
            if (this._fdsMessageQuestions == null)
            {
                // The same wrapper holding "MESSAGE BODY" is used for help text, title and legend.
                var blankString = new StringValueWrapper("MESSAGE BODY");
                this._fdsMessageQuestions = new MVCViewFieldSet("CommonLibrary.Messages.MessageDisplay.fdsMessageQuestions")
                {
                    Controller = this,
                    Id = "fdsMessageQuestions",
                    IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.AddQuestionsSelected.Value.Value),
                    ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1,
                    HelpText = blankString,
                    Title =  blankString,
                    Legend = blankString,
                    SentenceCode = "CommonLibrary.Messages.MessageDisplay.fdsMessageQuestions.ScreenElementHelpText"
                };
                this._fdsMessageQuestions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                this.InitializeTableQuestionsAuxElement();
                this._fdsMessageQuestions.ChildElements.Add(this._tblTableQuestionsAux);
            }
        }
        /// <summary>
        /// Creates the outer auxiliary table with CSS class Form, holding a single row.
        /// </summary>
        public virtual void InitializeTableQuestionsAuxElement()
        {
            if (this._tblTableQuestionsAux == null)
            {
                this._tblTableQuestionsAux = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblTableQuestionsAux",
                    CssClass = "Form",
                    ParentElement = this._fdsMessageQuestions
                };
                this._tblTableQuestionsAux.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                // The row is built and added as the table's only child.
                this.InitializeTableQuestionsRowAuxElement();
                this._tblTableQuestionsAux.ChildElements.Add(this._trTableQuestionsRowAux);
            }
        }
        /// <summary>
        /// Creates the auxiliary row and adds its two cells. The Add order fixes their
        /// left-to-right order.
        /// </summary>
        public virtual void InitializeTableQuestionsRowAuxElement()
        {
            if (this._trTableQuestionsRowAux == null)
            {
                this._trTableQuestionsRowAux = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trTableQuestionsRowAux",
                    ParentElement = this._tblTableQuestionsAux
                };
                // Rows keep cells in a dedicated cell collection rather than ChildElements, so it
                // is created here before the Adds.
                this._trTableQuestionsRowAux.Cells = new MVCViewTableCellCollection();
                
                this.InitializeTableQuestionsCell1AuxElement();
                this._trTableQuestionsRowAux.Cells.Add(this._tdTableQuestionsCell1Aux);
                
                this.InitializeTableQuestionsCell2AuxElement();
                this._trTableQuestionsRowAux.Cells.Add(this._tdTableQuestionsCell2Aux);
            }
        }
        /// <summary>
        /// Creates the first auxiliary cell at 85% width, which holds the inner questions table.
        /// </summary>
        public virtual void InitializeTableQuestionsCell1AuxElement()
        {
            if (this._tdTableQuestionsCell1Aux == null)
            {
                this._tdTableQuestionsCell1Aux = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdTableQuestionsCell1Aux",
                    Width = new Unit("85%"),
                    ParentElement = this._trTableQuestionsRowAux
                };
                this._tdTableQuestionsCell1Aux.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                this.InitializeTableQuestionsElement();
                this._tdTableQuestionsCell1Aux.ChildElements.Add(this._tblTableQuestions);
            }
        }
        /// <summary>
        /// Creates the inner questions table. The header row is added before the repeater, so the
        /// header precedes the repeated question rows.
        /// </summary>
        public virtual void InitializeTableQuestionsElement()
        {
            if (this._tblTableQuestions == null)
            {
                this._tblTableQuestions = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblTableQuestions",
                    CssClass = "Form",
                    ParentElement = this._tdTableQuestionsCell1Aux
                };
                this._tblTableQuestions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                this.InitializeTableQuestionsHeaderRow1Element();
                this._tblTableQuestions.ChildElements.Add(this._trTableQuestionsHeaderRow1);
                
                this.InitializeTableQuestionsRepeaterElement();
                this._tblTableQuestions.ChildElements.Add(this._rptTableQuestionsRepeater);
            }
        }
        /// <summary>
        /// Creates the header row and adds its four cells in order, cell 1 through cell 4.
        /// </summary>
        public virtual void InitializeTableQuestionsHeaderRow1Element()
        {
            if (this._trTableQuestionsHeaderRow1 == null)
            {
                this._trTableQuestionsHeaderRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trTableQuestionsHeaderRow1",
                    ParentElement = this._tblTableQuestions
                };
                this._trTableQuestionsHeaderRow1.Cells = new MVCViewTableCellCollection();
                
                this.InitializeTableQuestionsRow1Cell1Element();
                this._trTableQuestionsHeaderRow1.Cells.Add(this._tdTableQuestionsRow1Cell1);
                
                this.InitializeTableQuestionsRow1Cell2Element();
                this._trTableQuestionsHeaderRow1.Cells.Add(this._tdTableQuestionsRow1Cell2);
                
                this.InitializeTableQuestionsRow1Cell3Element();
                this._trTableQuestionsHeaderRow1.Cells.Add(this._tdTableQuestionsRow1Cell3);
                
                this.InitializeTableQuestionsRow1Cell4Element();
                this._trTableQuestionsHeaderRow1.Cells.Add(this._tdTableQuestionsRow1Cell4);
            }
        }
        /// <summary>
        /// Creates the top-aligned label cell holding the "Question Type:" span.
        /// </summary>
        public virtual void InitializeTableQuestionsRow1Cell1Element()
        {
            if (this._tdTableQuestionsRow1Cell1 == null)
            {
                this._tdTableQuestionsRow1Cell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdTableQuestionsRow1Cell1",
                    CssClass = "Label VerticalAlignTop",
                    ParentElement = this._trTableQuestionsHeaderRow1
                };
                this._tdTableQuestionsRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                
                this.InitializeTableQuestionsRow1TypeSpanElement();
                this._tdTableQuestionsRow1Cell1.ChildElements.Add(this._spnTableQuestionsRow1TypeSpan);
            }
        }
        /// <summary>
        /// Creates the "Question Type:" label span, using one wrapper for help text, title and
        /// text.
        /// </summary>
        public virtual void InitializeTableQuestionsRow1TypeSpanElement()
        {
            if (this._spnTableQuestionsRow1TypeSpan == null)
            {
                var blankString = new StringValueWrapper("Question Type:");
                this._spnTableQuestionsRow1TypeSpan = new MVCViewSpan("CommonLibrary.Messages.MessageDisplay.spnTableQuestionsRow1TypeSpan")
                {
                    Controller = this,
                    Id = "spnTableQuestionsRow1TypeSpan",
                    ParentElement = this._tdTableQuestionsRow1Cell1,
                    HelpText = blankString,
                    Title = blankString,
                    Text = blankString
                };
                // The attribute is written only when Text is a format wrapper. Each format value
                // becomes an entry with an empty SentenceCode, and absent values become empty
                // strings.
                if (this._spnTableQuestionsRow1TypeSpan.Text is StringFormatValueWrapper)
                {
                    var newList = new List<object>();
                    var stringFormatValueWrapper = (this._spnTableQuestionsRow1TypeSpan.Text as StringFormatValueWrapper);
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        // For example, two values where the second has no value yield two entries
                        // with Value set to the first value and to an empty string.
                        newList.Add(new {SentenceCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute of the
                    // span.
                    this._spnTableQuestionsRow1TypeSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(newList);
                }
            }
        }
        /// <summary>
        /// Creates the question-field cell and fills it, in this order, with the description span,
        /// a line break and a second description span.
        /// </summary>
        public virtual void InitializeTableQuestionsRow1Cell2Element()
        {
            if (this._tdTableQuestionsRow1Cell2 == null)
            {
                this._tdTableQuestionsRow1Cell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdTableQuestionsRow1Cell2",
                    CssClass = "QuestionField",
                    ParentElement = this._trTableQuestionsHeaderRow1
                };
                this._tdTableQuestionsRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                
                
                // Children render in Add order, so the break sits between the two description
                // spans.
                this.InitializeTableQuestionsRow1DescriptionSpanElement();
                this._tdTableQuestionsRow1Cell2.ChildElements.Add(this._spnTableQuestionsRow1DescriptionSpan);
                
                this.InitializeTableQuestionsRow1Cell2Br1Element();
                this._tdTableQuestionsRow1Cell2.ChildElements.Add(this._brkTableQuestionsRow1Cell2Br1);
                
                this.InitializeTableQuestionsRow2DescriptionSpanElement();
                this._tdTableQuestionsRow1Cell2.ChildElements.Add(this._spnTableQuestionsRow2DescriptionSpan);
            }
        }
        /// <summary>
        /// Creates the bold "Description:" label span, with the same shared-wrapper and
        /// format-attribute handling as the type span.
        /// </summary>
        public virtual void InitializeTableQuestionsRow1DescriptionSpanElement()
        {
            if (this._spnTableQuestionsRow1DescriptionSpan == null)
            {
                var blankString = new StringValueWrapper("Description:");
                this._spnTableQuestionsRow1DescriptionSpan = new MVCViewSpan("CommonLibrary.Messages.MessageDisplay.spnTableQuestionsRow1DescriptionSpan")
                {
                    Controller = this,
                    Id = "spnTableQuestionsRow1DescriptionSpan",
                    CssClass = "Bold",
                    ParentElement = this._tdTableQuestionsRow1Cell2,
                    HelpText = blankString,
                    Title = blankString,
                    Text = blankString
                };
                // The same rule as for the type span applies: only a format wrapper produces the
                // data-sentencevalues attribute. Each of its values maps to an entry with an empty
                // SentenceCode.
                if (this._spnTableQuestionsRow1DescriptionSpan.Text is StringFormatValueWrapper)
                {
                    var newList = new List<object>();
                    var stringFormatValueWrapper = (this._spnTableQuestionsRow1DescriptionSpan.Text as StringFormatValueWrapper);
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        newList.Add(new {SentenceCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._spnTableQuestionsRow1DescriptionSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(newList);
                }
            }
        }
    }
}

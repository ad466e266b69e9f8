/*
 * Builds part of a message display view's element tree: cells of the questions table's header row,
 * and a repeater that turns each question node into a table row. Methods for single elements
 * create their element only while its field is null, so repeated calls reuse it. Each sets
 * ParentElement from a parent field read at that moment, so the parent must be initialized first
 * or the reference stays null. The repeater keeps a template delegate that builds a row (via
 * InitializeQuestionsTblRowElement, four cells, a question type select) per item and row index.
 * Per-row elements are created anew on each call, with Ids suffixed by the row index.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    public abstract partial class MessageDisplayControllerGenerated : AlneDexMVCControllerBase<MessageDisplayModel>
    {
        #region Generated Views Initializers
        /// <summary>
        /// Creates the line break in header cell 2 once; its parent is whatever
        /// _tdTableQuestionsRow1Cell2 holds when this runs.
        /// </summary>
        public virtual void InitializeTableQuestionsRow1Cell2Br1Element()
        {
            if (_brkTableQuestionsRow1Cell2Br1 == null)
                _brkTableQuestionsRow1Cell2Br1 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "brkTableQuestionsRow1Cell2Br1",
                    ParentElement = this._tdTableQuestionsRow1Cell2,
                };
        } //end InitializeTableQuestionsRow1Cell2Br1Element

        public virtual void InitializeTableQuestionsRow2DescriptionSpanElement()
        {
            if (_spnTableQuestionsRow2DescriptionSpan == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // fixed text.
                var _wrapper_f98502220b244d15978dd97421b3c407 = new StringValueWrapper("Characters Limit: 1500");

                _spnTableQuestionsRow2DescriptionSpan = 
                    new MVCViewSpan("CommonLibrary.Messages.MessageDisplay.spnTableQuestionsRow2DescriptionSpan")
                {
                    Controller = this,
                    Id = "spnTableQuestionsRow2DescriptionSpan",
                    CssClass = "Italic Grey_5",
                    ParentElement = this._tdTableQuestionsRow1Cell2,
                    HelpText = _wrapper_f98502220b244d15978dd97421b3c407,
                    Title = _wrapper_f98502220b244d15978dd97421b3c407,
                    Text = _wrapper_f98502220b244d15978dd97421b3c407,
                };

                // Runs only when Text is a format wrapper: each format value becomes an object
                // with an empty key and its value, or an empty string when it has none, and the
                // list is serialized into the data-sentencevalues attribute. For values "a" and a
                // missing one, the list holds two entries with vals "a" and empty.
                if (_spnTableQuestionsRow2DescriptionSpan.Text is StringFormatValueWrapper)
                {
                    var _formatWrapper_36a3fb75a7f24eb6a5dfbbac6b5f1298 = new List<object>();
                    var _wrapper36a3fb75a7f24eb6a5dfbbac6b5f1298 = _spnTableQuestionsRow2DescriptionSpan.Text as StringFormatValueWrapper;
                    foreach (var _value in _wrapper36a3fb75a7f24eb6a5dfbbac6b5f1298.Values)
                        _formatWrapper_36a3fb75a7f24eb6a5dfbbac6b5f1298.Add(new {
                                   key = string.Empty,
                                   val = _value.HasValue ? _value.Value : string.Empty
                                });
                    _spnTableQuestionsRow2DescriptionSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_formatWrapper_36a3fb75a7f24eb6a5dfbbac6b5f1298);
                }
            }
        } //end InitializeTableQuestionsRow2DescriptionSpanElement

        /// <summary>
        /// Builds header cell 3 once and fills it with the reply label.
        /// </summary>
        public virtual void InitializeTableQuestionsRow1Cell3Element()
        {
            if (_tdTableQuestionsRow1Cell3 == null)
            {
                _tdTableQuestionsRow1Cell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdTableQuestionsRow1Cell3",
                    CssClass = "QuestionField",
                    ParentElement = this._trTableQuestionsHeaderRow1,
                };
                
                // The cell field is assigned before the span is initialized, so the span's
                // ParentElement below picks up this cell rather than null.
                _tdTableQuestionsRow1Cell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTableQuestionsRow1ReplySpanElement();
                _tdTableQuestionsRow1Cell3.ChildElements.Add(this._spnTableQuestionsRow1ReplySpan);
            }
        } //end InitializeTableQuestionsRow1Cell3Element

        public virtual void InitializeTableQuestionsRow1ReplySpanElement()
        {
            if (_spnTableQuestionsRow1ReplySpan == null)
            {
                var _wrapper_acb61f1fa8fe4a22a1e4514bbdc6dd71 = new StringValueWrapper("Reply:");

                // IsVisible is a delegate, so isReply is read from the current model each time
                // visibility is evaluated, not when the span is built; it follows Message, isReply
                // and the inner nullable through their Value members.
                this._spnTableQuestionsRow1ReplySpan = 
                    new MVCViewSpan("CommonLibrary.Messages.MessageDisplay.spnTableQuestionsRow1ReplySpan")
                {
                    Controller = this,
                    Id = "spnTableQuestionsRow1ReplySpan",
                    CssClass = "Bold",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        () => base.Model.Message.Value.isReply.Value.Value
                    ),
                    ParentElement = this._tdTableQuestionsRow1Cell3,
                    HelpText = _wrapper_acb61f1fa8fe4a22a1e4514bbdc6dd71,
                    Title = _wrapper_acb61f1fa8fe4a22a1e4514bbdc6dd71,
                    Text = _wrapper_acb61f1fa8fe4a22a1e4514bbdc6dd71,
                };

                // Same format-value serialization as the description span: empty key per value,
                // missing values become empty strings, stored in data-sentencevalues.
                if (_spnTableQuestionsRow1ReplySpan.Text is StringFormatValueWrapper)
                {
                    var _formatWrapper_ccf8bf4e8ac8437aa649e8862d4cb82e = new List<object>();
                    var _wrapperccf8bf4e8ac8437aa649e8862d4cb82e = _spnTableQuestionsRow1ReplySpan.Text as StringFormatValueWrapper;
                    foreach (var _value in _wrapperccf8bf4e8ac8437aa649e8862d4cb82e.Values)
                        _formatWrapper_ccf8bf4e8ac8437aa649e8862d4cb82e.Add(new {
                                   key = string.Empty,
                                   val = _value.HasValue ? _value.Value : string.Empty
                                });
                    _spnTableQuestionsRow1ReplySpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_formatWrapper_ccf8bf4e8ac8437aa649e8862d4cb82e);
                }
            }
        } //end InitializeTableQuestionsRow1ReplySpanElement

        /// <summary>
        /// Header cell 4 is created once with no child elements.
        /// </summary>
        public virtual void InitializeTableQuestionsRow1Cell4Element()
        {
            if (_tdTableQuestionsRow1Cell4 == null)
            {
                _tdTableQuestionsRow1Cell4 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdTableQuestionsRow1Cell4",
                    CssClass = "Validation",
                    ParentElement = this._trTableQuestionsHeaderRow1,
                };
            }
        } //end InitializeTableQuestionsRow1Cell4Element

        public virtual void InitializeTableQuestionsRepeaterElement()
        {
            // The template delegate is declared outside the null check and stays null when the
            // repeater already exists.
            MVCViewRepeaterElementCreator<MessageQuestionModelValueNode> _template_method_scim_28b5ceef71ed49eca05c20b1f60f7e9e = null;
            if (_rptTableQuestionsRepeater == null)
            {
                // ValueNode is a lambda, so the Questions node is read from the model when the
                // repeater evaluates it.
                this._rptTableQuestionsRepeater = new MVCViewRepeater(null)
                {
                    Controller = this,
                    Id = "rptTableQuestionsRepeater",
                    ValueNode = () => base.Model.Message.Value.Questions,
                    ParentElement = this._tblTableQuestions
                };

                // Template called per question with its row index: it wraps a repeater element
                // around one item and puts the question's table row inside that item.
                _template_method_scim_28b5ceef71ed49eca05c20b1f60f7e9e = (rowIdxTableQuestionsRepeater, item) => {
                    var _repeaterElement_c062cb06bd4847cca09d830c5603a50e = new MVCViewRepeaterElement(
                        _rptTableQuestionsRepeater, rowIdxTableQuestionsRepeater, null
                    )
                    {
                            Controller = this
                    };

                    // The item is parented to the repeater element and added to its Items before
                    // the row is built, so the row can be attached under it.
                    var _repeaterElementItem_0480f05b305f42adae1bcd62791b9eb7 = new MVCViewRepeaterElementItem(_repeaterElement_c062cb06bd4847cca09d830c5603a50e, null);
                    _repeaterElementItem_0480f05b305f42adae1bcd62791b9eb7.ParentElement = _repeaterElement_c062cb06bd4847cca09d830c5603a50e;
                    _repeaterElement_c062cb06bd4847cca09d830c5603a50e.Items.Add(_repeaterElementItem_0480f05b305f42adae1bcd62791b9eb7);

                    // The row gets the item as parent and the same row index, so all Ids inside it
                    // share that suffix.
                    var _childElement = InitializeQuestionsTblRowElement(
                        _repeaterElementItem_0480f05b305f42adae1bcd62791b9eb7, 
                        item, 
                        rowIdxTableQuestionsRepeater
                    );

                    _repeaterElementItem_0480f05b305f42adae1bcd62791b9eb7.Elements.Add(_childElement);

                    return _repeaterElement_c062cb06bd4847cca09d830c5603a50e;
                };

                var _templateElementDelegate_3df61a16b3ff467893a60a84d6f6e631 = 
                    new MVCViewRepeaterElementCreator<MessageQuestionModelValueNode>(_template_method_scim_28b5ceef71ed49eca05c20b1f60f7e9e);

                // Unlike ValueNode, the creator receives the Questions node as it stands now,
                // paired with the template that builds each row.
                this._rptTableQuestionsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<MessageQuestionModelValueNode, MessageQuestionModel>(
                    base.Model.Message.Value.Questions, 
                    _templateElementDelegate_3df61a16b3ff467893a60a84d6f6e631
                );

                // The node is named after the repeater only when Message has a value and Questions
                // exists and is enabled; otherwise its NodeId is left as is.
                if (base.Model.Message.HasValue &&
                    base.Model.Message.Value.Questions != null &&
                    base.Model.Message.Value.Questions.IsEnabled)
                    base.Model.Message.Value.Questions.NodeId = new MVCViewElementNodeIdentifier(base.Model.Message.Value.Questions)
                        { Name = "rptTableQuestionsRepeater" };
            }
        } //end InitializeTableQuestionsRepeaterElement

        /// <summary>
        /// Builds one question row; for row index 2 the Id is "trQuestionsTblRow_2". Cells are
        /// created and added in order 1 to 4, each given this row as parent, the same item and the
        /// same index.
        /// </summary>
        public virtual MVCViewTableRow InitializeQuestionsTblRowElement(MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
        {
            var _questionsTblRowElement_d81dc3638cbc41aa95f6333d257857ba = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("trQuestionsTblRow_{0}", rowIdxTableQuestionsRepeater),
                ParentElement = parent
            };
            
            _questionsTblRowElement_d81dc3638cbc41aa95f6333d257857ba.Cells = new MVCViewTableCellCollection();
            var _cell1_1c8361a2bfad4c9f9c1df1ee1deca3eb = this.InitializeQuestionsTblRowCell1Element(_questionsTblRowElement_d81dc3638cbc41aa95f6333d257857ba, item, rowIdxTableQuestionsRepeater);
            _questionsTblRowElement_d81dc3638cbc41aa95f6333d257857ba.Cells.Add(_cell1_1c8361a2bfad4c9f9c1df1ee1deca3eb);

            var _cell2_cd0e3960131c4118b3b413d75a6c173a = this.InitializeQuestionsTblRowCell2Element(_questionsTblRowElement_d81dc3638cbc41aa95f6333d257857ba, item, rowIdxTableQuestionsRepeater);
            _questionsTblRowElement_d81dc3638cbc41aa95f6333d257857ba.Cells.Add(_cell2_cd0e3960131c4118b3b413d75a6c173a);

            var _cell3_4d06cd8ef40c4e68a8d4e91720b55a6b = this.InitializeQuestionsTblRowCell3Element(_questionsTblRowElement_d81dc3638cbc41aa95f6333d257857ba, item, rowIdxTableQuestionsRepeater);
            _questionsTblRowElement_d81dc3638cbc41aa95f6333d257857ba.Cells.Add(_cell3_4d06cd8ef40c4e68a8d4e91720b55a6b);

            var _cell4_2120c20e112742f9960366ccec17126c = this.InitializeQuestionsTblRowCell4Element(_questionsTblRowElement_d81dc3638cbc41aa95f6333d257857ba, item, rowIdxTableQuestionsRepeater);
            _questionsTblRowElement_d81dc3638cbc41aa95f6333d257857ba.Cells.Add(_cell4_2120c20e112742f9960366ccec17126c);

            return _questionsTblRowElement_d81dc3638cbc41aa95f6333d257857ba;
        } //end InitializeQuestionsTblRowElement

        /// <summary>
        /// Cell 1 of a question row holds only the question type select; the row index suffixes its
        /// Id the same way as the row.
        /// </summary>
        public virtual MVCViewTableCell InitializeQuestionsTblRowCell1Element(MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
        {
            var _questionsTblRowCell1_bc89f2db7af9440bb08b7e8d42017845 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tdQuestionsTblRowCell1_{0}", rowIdxTableQuestionsRepeater),
                CssClass = "Label VerticalAlignTop",
                ParentElement = parent
            };
            
            _questionsTblRowCell1_bc89f2db7af9440bb08b7e8d42017845.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The select is created with this cell as parent and then added to the cell's
            // children.
            var _questionTypeCombo_2966b3d6b7064180b699aeec512b6doo = this.InitializeQuestionTypeComboElement(_questionsTblRowCell1_bc89f2db7af9440bb08b7e8d42017845, item, rowIdxTableQuestionsRepeater);
            _questionsTblRowCell1_bc89f2db7af9440bb08b7e8d42017845.ChildElements.Add(_questionTypeCombo_2966b3d6b7064180b699aeec512b6doo);

            return _questionsTblRowCell1_bc89f2db7af9440bb08b7e8d42017845;
        } //end InitializeQuestionsTblRowCell1Element

        /// <summary>
        /// Builds a disabled select for one question's type. Its options come from the model's
        /// QuestionsType pairs: each option shows the pair's Value and submits its Key. An option
        /// is selected when the question's QuestionTypeUniqueIdentifier has a value equal to the
        /// key's value, e.g. identifier "T1" selects only the option whose key is "T1".
        /// </summary>
        public virtual MVCViewSelect InitializeQuestionTypeComboElement(MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
        {
            // An empty text wrapper, shared by HelpText and Title.
            var _wrapper_50b58e42b10a4ebcbda88fc6bd4fedf1 = new StringValueWrapper("");

            // Id and Name use the same format, so for row 0 both are "selQuestionTypeCombo_0".
            var _questionTypeCombo_2966b3d6b7064180b699aeec512b6doo = new MVCViewSelect("CommonLibrary.Messages.MessageDisplay.selQuestionTypeCombo@")
            {
                Controller = this,
                Id = string.Format("selQuestionTypeCombo_{0}", rowIdxTableQuestionsRepeater),
                Name = string.Format("selQuestionTypeCombo_{0}", rowIdxTableQuestionsRepeater),
                ValueNode = () => item.Value.QuestionTypeUniqueIdentifier,
                IsEnabled = false,
                ParentElement = parent,
                HelpText = _wrapper_50b58e42b10a4ebcbda88fc6bd4fedf1,
                Title = _wrapper_50b58e42b10a4ebcbda88fc6bd4fedf1,
                LoadMSDropdownScript = false,
                DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN,
                ItemCreator = new MVCViewOptionValueNodeCollectionCreator<StringValuePairModelValueNode, StringValuePairModel>(
                    base.Model.QuestionsType, 
                    new MVCViewOptionValueNodeCreator<StringValuePairModelValueNode, StringValuePairModel>(
                        (questionTypeComboItem) => {
                            // Built once per QuestionsType entry; the selected check reads the
                            // captured item for the row this select belongs to.
                            return new MVCViewOption(null)
                            {
                                Text = questionTypeComboItem.Value.Value,
                                Value = questionTypeComboItem.Value.Key,
                                Selected = item.Value.QuestionTypeUniqueIdentifier.HasValue &&
                                item.Value.QuestionTypeUniqueIdentifier.Value.Equals(questionTypeComboItem.Value.Key.Value)
                            };
                        }
                    )
                )
            };

            // The identifier node is named like the select only when the item has a value and the
            // identifier exists and is enabled.
            if (item.HasValue &&
                item.Value.QuestionTypeUniqueIdentifier != null &&
                item.Value.QuestionTypeUniqueIdentifier.IsEnabled)
                item.Value.QuestionTypeUniqueIdentifier.NodeId = new MVCViewElementNodeIdentifier(item.Value.QuestionTypeUniqueIdentifier)
                    { Name = string.Format("selQuestionTypeCombo_{0}", rowIdxTableQuestionsRepeater) };
            // The caller adds the returned select to cell 1's children.
            return _questionTypeCombo_2966b3d6b7064180b699aeec512b6doo;
        } //end InitializeQuestionTypeComboElement

        #endregion

    } //end MessageDisplayControllerGenerated

} //end Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated

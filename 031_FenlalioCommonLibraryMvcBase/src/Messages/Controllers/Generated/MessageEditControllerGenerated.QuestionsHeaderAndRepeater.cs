/*
 * Builds the header cells and the per-question rows of the questions table in the message edit
 * view. The header row holds a description label and a character-limit label, a reply label and an
 * options menu that show only for replies, and a validation cell. Header elements are created
 * lazily: each Initialize method does nothing if its field is already set. Otherwise it builds the
 * element, takes ParentElement from a field set elsewhere, and runs the child initializers before
 * adding those fields to ChildElements. The repeater instead registers a callback that builds a
 * new row, with ids suffixed by the row index, for each question node. Header cells read
 * _trTableQuestionsHeaderRow1 and the repeater reads _tblTableQuestions, so those fields must be
 * initialized first or ParentElement is null.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
	
	public abstract partial class MessageEditControllerGenerated : AlneDexMVCControllerBase<MessageEditModel>
	{
		
		// Initialization of static elements
		public virtual void InitializeTableQuestionsRow1Cell2Element()
		{
			// The null check makes repeated calls harmless: the first instance and its children
			// are kept, and children are never added twice.
			if (_tdTableQuestionsRow1Cell2 == null)
			{
				// ParentElement is copied from the field at construction time, so if the header
				// row is initialized later this cell keeps a null parent.
				_tdTableQuestionsRow1Cell2 = new MVCViewTableCell(null) { 
					Controller = this, 
					Id = ("tdTableQuestionsRow1Cell2"), 
					CssClass = ("QuestionField"), 
					ParentElement = this._trTableQuestionsHeaderRow1 
				};
				
				// Children are added in display order: description, line break, then the limit
				// text.
				_tdTableQuestionsRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child initializer must run before its Add, because Add reads the field the
				// initializer sets; reversing them would add null.
				this.InitializeTableQuestionsRow1DescriptionSpanElement();
				_tdTableQuestionsRow1Cell2.ChildElements.Add(this._spnTableQuestionsRow1DescriptionSpan);
				this.InitializeTableQuestionsRow1Cell2Br1Element();
				_tdTableQuestionsRow1Cell2.ChildElements.Add(this._brkTableQuestionsRow1Cell2Br1);
				this.InitializeTableQuestionsRow2DescriptionSpanElement();
				_tdTableQuestionsRow1Cell2.ChildElements.Add(this._spnTableQuestionsRow2DescriptionSpan);
				
			}
		}
		
		public virtual void InitializeTableQuestionsRow1DescriptionSpanElement()
		{
			if (_spnTableQuestionsRow1DescriptionSpan == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper text = new StringValueWrapper("Description:");
				
				_spnTableQuestionsRow1DescriptionSpan = new MVCViewSpan("CommonLibrary.Messages.MessageEdit.spnTableQuestionsRow1DescriptionSpan") { 
					Controller = this, 
					Id = ("spnTableQuestionsRow1DescriptionSpan"), 
					CssClass = ("Bold"), 
					ParentElement = this._tdTableQuestionsRow1Cell2, 
					HelpText = text, 
					Title = text, 
					Text = text 
				};
				
				System.Collections.Generic.List<object> tempAttributeData;
				StringFormatValueWrapper tempStringFormatWrapper;
				
				// This block runs only if the wrapper assigned above is a
				// StringFormatValueWrapper, which depends on the StringValueWrapper type
				// hierarchy.
				if (_spnTableQuestionsRow1DescriptionSpan.Text is StringFormatValueWrapper)
				{
					tempAttributeData = new System.Collections.Generic.List<object>();
					tempStringFormatWrapper = (_spnTableQuestionsRow1DescriptionSpan.Text as StringFormatValueWrapper);
					
					// Each format value becomes an entry with an empty ServerDateValue, using an
					// empty string when HasValue is false; two values "5" and unset give
					// [{ServerDateValue:"",Value:"5"},{ServerDateValue:"",Value:""}].
					foreach (IValueWrapper<string> tempValueWrapper in tempStringFormatWrapper.Values)
					{
						tempAttributeData.Add(
						new
						{
							ServerDateValue = string.Empty,
							Value = (((IValueWrapper)tempValueWrapper).HasValue ? tempValueWrapper.Value : string.Empty)
						});
					}
					
					// The indexer assignment replaces any earlier data-sentencevalues attribute on
					// this span.
					_spnTableQuestionsRow1DescriptionSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(tempAttributeData);
					
				}
			}
		}
		
		public virtual void InitializeTableQuestionsRow1Cell2Br1Element()
		{
			if (_brkTableQuestionsRow1Cell2Br1 == null)
			{
				_brkTableQuestionsRow1Cell2Br1 = new MVCViewBreakline(null) { 
					Controller = this, 
					Id = ("brkTableQuestionsRow1Cell2Br1"), 
					ParentElement = this._tdTableQuestionsRow1Cell2 
				};
			}
		}
		
		public virtual void InitializeTableQuestionsRow2DescriptionSpanElement()
		{
			if (_spnTableQuestionsRow2DescriptionSpan == null)
			{
				// Same label pattern as the description span, with a separate wrapper and italic
				// grey styling.
				StringValueWrapper text = new StringValueWrapper("Characters Limit: 1500");
				
				_spnTableQuestionsRow2DescriptionSpan = new MVCViewSpan("CommonLibrary.Messages.MessageEdit.spnTableQuestionsRow2DescriptionSpan") { 
					Controller = this, 
					Id = ("spnTableQuestionsRow2DescriptionSpan"), 
					CssClass = ("Italic Grey_5"), 
					ParentElement = this._tdTableQuestionsRow1Cell2, 
					HelpText = text, 
					Title = text, 
					Text = text 
				};
				
				System.Collections.Generic.List<object> tempAttributeData;
				StringFormatValueWrapper tempStringFormatWrapper;
				
				// Same format-value serialization as the description span, applied to this span's
				// own Text.
				if (_spnTableQuestionsRow2DescriptionSpan.Text is StringFormatValueWrapper)
				{
					tempAttributeData = new System.Collections.Generic.List<object>();
					tempStringFormatWrapper = (_spnTableQuestionsRow2DescriptionSpan.Text as StringFormatValueWrapper);
					
					foreach (IValueWrapper<string> tempValueWrapper in tempStringFormatWrapper.Values)
					{
						tempAttributeData.Add(
						new
						{
							ServerDateValue = string.Empty,
							Value = (((IValueWrapper)tempValueWrapper).HasValue ? tempValueWrapper.Value : string.Empty)
						});
					}
					
					_spnTableQuestionsRow2DescriptionSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(tempAttributeData);
					
				}
			}
		}
		
		/// <summary>
		/// This cell gets no CSS class and no children here.
		/// </summary>
		public virtual void InitializeTableQuestionsRow1Cell3Element()
		{
			if (_tdTableQuestionsRow1Cell3 == null)
			{
				_tdTableQuestionsRow1Cell3 = new MVCViewTableCell(null) { 
					Controller = this, 
					Id = ("tdTableQuestionsRow1Cell3"), 
					ParentElement = this._trTableQuestionsHeaderRow1 
				};
			}
		}
		
		public virtual void InitializeTableQuestionsRow1Cell4Element()
		{
			if (_tdTableQuestionsRow1Cell4 == null)
			{
				// Cells 4 and 5 use the same visibility expression, so the reply label and the
				// options menu appear or hide together.
				_tdTableQuestionsRow1Cell4 = new MVCViewTableCell(null) { 
					Controller = this, 
					Id = ("tdTableQuestionsRow1Cell4"), 
					CssClass = ("QuestionField"), 
					IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => { return Model.Message.Value.isReply.Value.Value; }), 
					ParentElement = this._trTableQuestionsHeaderRow1 
				};
				
				_tdTableQuestionsRow1Cell4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeTableQuestionsRow1ReplySpanElement();
				_tdTableQuestionsRow1Cell4.ChildElements.Add(this._spnTableQuestionsRow1ReplySpan);
				
			}
		}
		
		public virtual void InitializeTableQuestionsRow1ReplySpanElement()
		{
			// Same lazy pattern; ParentElement is read from _tdTableQuestionsRow1Cell4, which is
			// already assigned when Cell4's initializer calls this.
			if (_spnTableQuestionsRow1ReplySpan == null)
			{
				StringValueWrapper text = new StringValueWrapper("Reply:");
				
				_spnTableQuestionsRow1ReplySpan = new MVCViewSpan("CommonLibrary.Messages.MessageEdit.spnTableQuestionsRow1ReplySpan") { 
					Controller = this, 
					Id = ("spnTableQuestionsRow1ReplySpan"), 
					CssClass = ("Bold"), 
					ParentElement = this._tdTableQuestionsRow1Cell4, 
					HelpText = text, 
					Title = text, 
					Text = text 
				};
				
				System.Collections.Generic.List<object> tempAttributeData;
				StringFormatValueWrapper tempStringFormatWrapper;
				
				if (_spnTableQuestionsRow1ReplySpan.Text is StringFormatValueWrapper)
				{
					tempAttributeData = new System.Collections.Generic.List<object>();
					tempStringFormatWrapper = (_spnTableQuestionsRow1ReplySpan.Text as StringFormatValueWrapper);
					
					foreach (IValueWrapper<string> tempValueWrapper in tempStringFormatWrapper.Values)
					{
						tempAttributeData.Add(
						new
						{
							ServerDateValue = string.Empty,
							Value = (((IValueWrapper)tempValueWrapper).HasValue ? tempValueWrapper.Value : string.Empty)
						});
					}
					
					_spnTableQuestionsRow1ReplySpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(tempAttributeData);
					
				}
			}
		}
		
		public virtual void InitializeTableQuestionsRow1Cell5Element()
		{
			if (_tdTableQuestionsRow1Cell5 == null)
			{
				// No CSS class, unlike cell 4; only the visibility rule is shared.
				_tdTableQuestionsRow1Cell5 = new MVCViewTableCell(null) { 
					Controller = this, 
					Id = ("tdTableQuestionsRow1Cell5"), 
					IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => { return Model.Message.Value.isReply.Value.Value; }), 
					ParentElement = this._trTableQuestionsHeaderRow1 
				};
				
				_tdTableQuestionsRow1Cell5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeTableQuestionsRow1OptionsElement();
				_tdTableQuestionsRow1Cell5.ChildElements.Add(this._cmTableQuestionsRow1Options);
				
			}
		}
		
		public virtual void InitializeTableQuestionsRow1OptionsElement()
		{
			if (_cmTableQuestionsRow1Options == null)
			{
				// The context menu is created with no items in this method.
				_cmTableQuestionsRow1Options = new MVCViewContextMenu(null) { 
					Controller = this, 
					Id = ("cmTableQuestionsRow1Options"), 
					CssClass = ("ContextMenuButton_6 Width5"), 
					ParentElement = this._tdTableQuestionsRow1Cell5 
				};
			}
		}
		
		public virtual void InitializeTableQuestionsRow1Cell6Element()
		{
			if (_tdTableQuestionsRow1Cell6 == null)
			{
				// Header cell carrying the Validation class; it has no children here.
				_tdTableQuestionsRow1Cell6 = new MVCViewTableCell(null) { 
					Controller = this, 
					Id = ("tdTableQuestionsRow1Cell6"), 
					CssClass = ("Validation"), 
					ParentElement = this._trTableQuestionsHeaderRow1 
				};
			}
		}
		
		// Initialization of repeater elements
		public virtual void InitializeTableQuestionsRepeaterElement()
		{
			if (_rptTableQuestionsRepeater == null)
			{
				// ValueNode is a lambda, so the repeater reads whatever Questions node the model
				// holds when it is asked.
				_rptTableQuestionsRepeater = new MVCViewRepeater(null) { 
					Controller = this, 
					Id = ("rptTableQuestionsRepeater"), 
					ValueNode = () => { return Model.Message.Value.Questions; }, 
					ParentElement = this._tblTableQuestions 
				};
				
				// The creator is called once per question with the row index and that question's
				// node, and returns a repeater element wrapping one item that holds the table row.
				MVCViewRepeaterElementCreator<MessageQuestionModelValueNode> elementCreator = new MVCViewRepeaterElementCreator<MessageQuestionModelValueNode>(
					(int rowIdxTableQuestionsRepeater, MessageQuestionModelValueNode item) =>
					{
						MVCViewRepeaterElement repeaterElement = new MVCViewRepeaterElement(this._rptTableQuestionsRepeater, rowIdxTableQuestionsRepeater, null) { 
							Controller = this
						};
						
						#region Repeated elements for : trQuestionsTblRow
						// The item is parented to the repeater element and added to its Items
						// before the row is built, so the row can take the item as its parent.
						MVCViewRepeaterElementItem repeaterElementItem = new MVCViewRepeaterElementItem(repeaterElement, null) { 
							ParentElement = repeaterElement 
						};
						
						repeaterElement.Items.Add(repeaterElementItem);
						// The row method builds new elements on every call instead of caching them
						// in fields, so each row index gets its own element tree.
						MVCViewTableRow tempTableRowTableQuestionsRepeater = InitializeQuestionsTblRowElement(repeaterElementItem, item, rowIdxTableQuestionsRepeater);
						repeaterElementItem.Elements.Add(tempTableRowTableQuestionsRepeater);
						#endregion
						
						return repeaterElement;
					}
					);
				
				// Unlike ValueNode, this argument is evaluated now, so the creator is bound to the
				// Questions node present at initialization. It also reads Model.Message.Value
				// before the HasValue check below.
				_rptTableQuestionsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<MessageQuestionModelValueNode, MessageQuestionModel>(Model.Message.Value.Questions, elementCreator);
				
				// The node gets an identifier only when Message has a value and Questions is
				// non-null and enabled; otherwise NodeId is left as it was.
				if (Model.Message.HasValue && (Model.Message.Value.Questions != null) && Model.Message.Value.Questions.IsEnabled)
				{
					MVCViewElementNodeIdentifier tempNodeIdentifier = new MVCViewElementNodeIdentifier(Model.Message.Value.Questions);
					// The identifier name matches the repeater's Id, linking the model node to
					// this repeater.
					tempNodeIdentifier.Name = "rptTableQuestionsRepeater";
					Model.Message.Value.Questions.NodeId = tempNodeIdentifier;
				}
				
			}
		}
		
		/// <summary>
		/// Builds one question row with six cells added in order 1 to 6; for row index 3 the row id
		/// is "trQuestionsTblRow_3".
		/// </summary>
		public virtual MVCViewTableRow InitializeQuestionsTblRowElement(MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
		{
			
			// No null check here: each call returns a new row, so callers must not expect the same
			// instance back.
			MVCViewTableRow tempTableRow = new MVCViewTableRow(null) { 
				Controller = this, 
				Id = string.Format("trQuestionsTblRow_{0}", rowIdxTableQuestionsRepeater), 
				ParentElement = parent 
			};
			
			tempTableRow.Cells = new MVCViewTableCellCollection();
			
			// Each cell receives the row as its parent and the same item and index, so the cell
			// ids carry the same suffix as the row id.
			MVCViewTableCell tempTableCell1 = InitializeQuestionsTblRowCell1Element(tempTableRow, item, rowIdxTableQuestionsRepeater);
			tempTableRow.Cells.Add(tempTableCell1);
			
			MVCViewTableCell tempTableCell2 = InitializeQuestionsTblRowCell2Element(tempTableRow, item, rowIdxTableQuestionsRepeater);
			tempTableRow.Cells.Add(tempTableCell2);
			
			MVCViewTableCell tempTableCell3 = InitializeQuestionsTblRowCell3Element(tempTableRow, item, rowIdxTableQuestionsRepeater);
			tempTableRow.Cells.Add(tempTableCell3);
			
			MVCViewTableCell tempTableCell4 = InitializeQuestionsTblRowCell4Element(tempTableRow, item, rowIdxTableQuestionsRepeater);
			tempTableRow.Cells.Add(tempTableCell4);
			
			MVCViewTableCell tempTableCell5 = InitializeQuestionsTblRowCell5Element(tempTableRow, item, rowIdxTableQuestionsRepeater);
			tempTableRow.Cells.Add(tempTableCell5);
			
			MVCViewTableCell tempTableCell6 = InitializeQuestionsTblRowCell6Element(tempTableRow, item, rowIdxTableQuestionsRepeater);
			tempTableRow.Cells.Add(tempTableCell6);
			return tempTableRow;
		
		}
		
		/// <summary>
		/// Builds the first cell of a question row, which holds the question type select; index 2
		/// gives id "tdQuestionsTblRowCell1_2".
		/// </summary>
		public virtual MVCViewTableCell InitializeQuestionsTblRowCell1Element(MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
		{
			
			MVCViewTableCell tempTableCell = new MVCViewTableCell(null) { 
				Controller = this, 
				Id = string.Format("tdQuestionsTblRowCell1_{0}", rowIdxTableQuestionsRepeater), 
				CssClass = ("Label VerticalAlignTop"), 
				ParentElement = parent 
			};
			
			tempTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// The select gets the cell as its parent along with the row's item and index, and is
			// its only child.
			MVCViewSelect tempSelect = InitializeQuestionTypeComboElement(tempTableCell, item, rowIdxTableQuestionsRepeater);
			tempTableCell.ChildElements.Add(tempSelect);
			return tempTableCell;
		
		}
	}
}

/*
 * Builds the view elements for one row of the questions table: a question-type select, a cell
 * holding the description text area, and a cell whose div holds the remove and add images. Each
 * Initialize method takes the parent element, the row's question node and the row index. It
 * creates its element with an Id suffixed by that index, then builds its children by calling the
 * next Initialize method and appending the result. The select and text area are disabled once the
 * message is sent or is a reply, and they stamp a node identifier onto the model node they bind.
 * Clicking the remove image posts an Ajax RemoveQuestion action carrying the question's Id.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	
	
	public abstract partial class MessageEditControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<MessageEditModel>
	{	
		/// <summary>
		/// Options come from Model.QuestionsType, one per key/value pair. An option is marked
		/// selected only when the row's QuestionTypeUniqueIdentifier has a value equal to that
		/// pair's Key. For row index 2, both Id and Name become "selQuestionTypeCombo_2".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect InitializeQuestionTypeComboElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
		{
			// The same empty wrapper serves as both HelpText and Title.
			var resources = new StringValueWrapper("");
			var element =new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("CommonLibrary.Messages.MessageEdit.selQuestionTypeCombo@")
			{
				Controller = this,
				Id = string.Format("selQuestionTypeCombo_{0}", rowIdxTableQuestionsRepeater),
				Name = string.Format("selQuestionTypeCombo_{0}", rowIdxTableQuestionsRepeater),
				ValueNode = () => { return item.Value.QuestionTypeUniqueIdentifier; },
				IsEnabled = !base.Model.Message.Value.isSent.Value.Value && !base.Model.Message.Value.isReply.Value.Value,
				ParentElement = parent,
				HelpText = resources,
				Title = resources,
				LoadMSDropdownScript = false,
				DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.DOWN,
				ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<StringValuePairModelValueNode, StringValuePairModel>(base.Model.QuestionsType, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<StringValuePairModelValueNode, StringValuePairModel>((StringValuePairModelValueNode questionTypeComboItem) => { return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null){Text = questionTypeComboItem.Value.Value, Value = questionTypeComboItem.Value.Key, Selected = (item.Value.QuestionTypeUniqueIdentifier.HasValue && item.Value.QuestionTypeUniqueIdentifier.Value.Equals(questionTypeComboItem.Value.Key.Value)), }; }))
			};
			// The identifier is attached only when the row has a value and its type node exists
			// and is enabled. Otherwise the node keeps whatever NodeId it already had.
			if (item.HasValue && item.Value.QuestionTypeUniqueIdentifier != null && item.Value.QuestionTypeUniqueIdentifier.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.QuestionTypeUniqueIdentifier);
				// This uses the same name as the select's Name, so the model node and the form
				// field carry one identifier per row.
				nodeId.Name = string.Format("selQuestionTypeCombo_{0}", rowIdxTableQuestionsRepeater);
				item.Value.QuestionTypeUniqueIdentifier.NodeId = nodeId;
			}
			return element;			
		}
		
		/// <summary>
		/// This is the second row cell, styled "QuestionField". Its only child is the description
		/// text area.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeQuestionsTblRowCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
		{
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("tdQuestionsTblRowCell2_{0}", rowIdxTableQuestionsRepeater),
				CssClass = "QuestionField",
				ParentElement = parent
			};
			// The collection must exist before Add is called. The child receives this cell as its
			// ParentElement.
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var item_4107327 = InitializeQuestionDescriptionTextElement(element, item, rowIdxTableQuestionsRepeater);
			element.ChildElements.Add(item_4107327);
			return element;			
		}
		
		/// <summary>
		/// The text area is bound to the row's Description node, both through the ValueNode
		/// delegate and through Value read at construction. Input is capped at 1500 characters and
		/// shown over 4 rows.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea InitializeQuestionDescriptionTextElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
		{
			var resources = new StringValueWrapper("");
			var element =new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("CommonLibrary.Messages.MessageEdit.txaQuestionDescriptionText@")
			{
				Controller = this,
				Id = string.Format("txaQuestionDescriptionText_{0}", rowIdxTableQuestionsRepeater),
				Name = string.Format("txaQuestionDescriptionText_{0}", rowIdxTableQuestionsRepeater),
				ValueNode = () => { return item.Value.Description; },
				CssClass = "Width100Important",
				IsEnabled = !base.Model.Message.Value.isSent.Value.Value && !base.Model.Message.Value.isReply.Value.Value,
				ParentElement = parent,
				HelpText = resources,
				Title = resources,
				Value = item.Value.Description,
				MaxLength = 1500,
				Rows = new ShortValueWrapper(4)
			};
			// This follows the same guard as the select, so a disabled or absent Description node
			// gets no NodeId.
			if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
				// The name matches the text area's Name, for example
				// "txaQuestionDescriptionText_0" for the first row.
				nodeId.Name = string.Format("txaQuestionDescriptionText_{0}", rowIdxTableQuestionsRepeater);
				item.Value.Description.NodeId = nodeId;
			}
			return element;			
		}
		
		/// <summary>
		/// This is the third row cell, holding only the div with the row's action images.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeQuestionsTblRowCell3Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
		{
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("tdQuestionsTblRowCell3_{0}", rowIdxTableQuestionsRepeater),
				ParentElement = parent
			};
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var item_7407885 = InitializeQuestionsTblRowCell4DivElement(element, item, rowIdxTableQuestionsRepeater);
			element.ChildElements.Add(item_7407885);
			return element;			
		}
		
		/// <summary>
		/// The remove image is added before the add image, so it comes first in the child order.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeQuestionsTblRowCell4DivElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
		{
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
			{
				Controller = this,
				Id = string.Format("divQuestionsTblRowCell4Div_{0}", rowIdxTableQuestionsRepeater),
				CssClass = "NoWrapText",
				ParentElement = parent
			};
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var item_15523106 = InitializeRemoveQuestionImgElement(element, item, rowIdxTableQuestionsRepeater);
			element.ChildElements.Add(item_15523106);
			var item_4107026 = InitializeAddQuestionImgElement(element, item, rowIdxTableQuestionsRepeater);
			element.ChildElements.Add(item_4107026);
			return element;			
		}
		
		/// <summary>
		/// Visibility is a delegate, so it is computed when read rather than when the element is
		/// built. The image is hidden for replies and whenever the row's RemoveQuestion flag is
		/// false. Sent state is not checked here.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeRemoveQuestionImgElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
		{
			// The same "Remove question" text fills HelpText and Title, and Alt gets its own
			// wrapper with that text.
			var resources = new StringValueWrapper("Remove question");
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("CommonLibrary.Messages.MessageEdit.imgRemoveQuestionImg@Alt")
			{
				Controller = this,
				Id = string.Format("imgRemoveQuestionImg_{0}", rowIdxTableQuestionsRepeater),
				IsVisible = new DelegateValueWrapper<bool?>(() => { return !(base.Model.Message.Value.isReply.Value.Value)
							&& item.Value.RemoveQuestion.Value.Value; }),
				Alt = new StringValueWrapper("Remove question"),
				ParentElement = parent,
				HelpText = resources,
				Title = resources,
				Source = new StringValueWrapper(GenerateContentUrl(@"images/Icons/cross_small_gray.png"))
			};
			// The click posts to the RemoveQuestion action of this controller and area over Ajax,
			// blocking the form while it runs. BypassFormSubmit is false.
			element.OnClick.Add(new MVCViewElementPostBackTrigger()
			{
				AreaName = this.AreaName,
				ControllerName = this.ControllerName,
				BypassFormSubmit = false,
				ActionName = "RemoveQuestion",
				UseAjax = true,
				BlockForm = true,
				Arguments = new MVCViewArgumentCollection(
				new MVCViewArgument[]
				{
					new MVCViewArgument()
					{
						// The question's Id goes as the "id" argument so the action can tell which
						// row to remove.
						Name = "id",
						Value = item.Value.Id
					}
				})
			});
			// The image is passed to the configuration lookup under the
			// "MessageEdit.RemoveQuestion" key after its click trigger is attached.
			base.GetServiceActionConfiguration(new[]{ "MessageEdit.RemoveQuestion"}, element);
			return element;
		}
	}
}

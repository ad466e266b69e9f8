/*
 * Lazily builds part of a message edit form's view element tree: a template select that posts back
 * through Ajax when changed, a rich text body inside a div, and a questions fieldset holding a
 * table with a header row and a repeater. Each Initialize method creates its element only while
 * its backing field is null, so repeat calls are harmless. ParentElement is read from the parent's
 * field at creation time, so a parent must be built before its children or the child keeps a null
 * parent. Container methods create their child collection, call each child initializer, then add
 * the child fields in order.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Messages.Models;

	public abstract partial class MessageEditControllerGenerated : AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageEditModel>
	{
		#region Public Methods
		/// <summary>
		/// Options come from Model.MessageTemplates, with text from the template's Name and value
		/// from its Id. An option is marked Selected only when SelectedMessageTemplate has a value
		/// equal to that template's Id; for example, a selection of 5 with templates 3 and 5
		/// selects only the second option.
		/// </summary>
		public virtual void InitializeSelectMessageTemplateElement()
		{
			if ((_selSelectMessageTemplate == null))
			{
				// One empty wrapper instance serves as both HelpText and Title.
				StringValueWrapper vwTitle = new StringValueWrapper("");
				this._selSelectMessageTemplate = new MVCViewSelect("CommonLibrary.Messages.MessageEdit.selSelectMessageTemplate")
				{
					Controller = this,
					Id = "selSelectMessageTemplate",
					Name = "selSelectMessageTemplate",
					ValueNode = () => this.Model.SelectedMessageTemplate,
					ParentElement = _fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell2,
					HelpText = vwTitle,
					Title = vwTitle,
					LoadMSDropdownScript = false,
					DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.DOWN,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTemplateModelValueNode, Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTemplateModel>(this.Model.MessageTemplates, new MVCViewOptionValueNodeCreator<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTemplateModelValueNode, Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTemplateModel>((item) => new MVCViewOption()
					{
						Text = item.Value.Name,
						Value = item.Value.Id,
						Selected = ((this.Model.SelectedMessageTemplate.HasValue)
									&& this.Model.SelectedMessageTemplate.Value.Equals(item.Value.Id.Value))
					})),
				};
				// Changing the selection calls the ChangedMessageTemplate action on this
				// controller's area and controller through Ajax. The form is blocked while the
				// request runs, and BypassFormSubmit is left false.
				this._selSelectMessageTemplate.OnChange.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "ChangedMessageTemplate",
					UseAjax = true,
					BlockForm = true
				});
				// A node identifier named after the select links the model value node to this
				// element. It is attached only when SelectedMessageTemplate is non-null and
				// enabled; otherwise the node keeps its existing NodeId.
				if ((this.Model.SelectedMessageTemplate != null))
				{
					if (this.Model.SelectedMessageTemplate.IsEnabled)
					{
						Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier vwValueNodeIdentifier;
						vwValueNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SelectedMessageTemplate);
						vwValueNodeIdentifier.Name = "selSelectMessageTemplate";
						this.Model.SelectedMessageTemplate.NodeId = vwValueNodeIdentifier;
					}
				}
				// Passes the ChangedMessageTemplate service action key to the base configuration
				// together with this select, after the trigger and node link are set up.
				base.GetServiceActionConfiguration(new string[] { "MessageEdit.ChangedMessageTemplate" }, this._selSelectMessageTemplate);
			}
		}
		
		/// <summary>
		/// Third cell of the template row carries the Validation CSS class and has no child
		/// elements.
		/// </summary>
		public virtual void InitializeMessageBodyWrapperMessageTemplateRow1Cell3Element()
		{
			if ((_fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell3 == null))
			{
				this._fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsMessageBodyWrapper_tblMessageTemplate_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsMessageBodyWrapperTblMessageTemplateTrRow1
				};
			}
		}
		
		/// <summary>
		/// The div field is assigned before InitializeMessageBodyElement runs, so the rich text
		/// area picks up this div as its ParentElement. The child collection is created first so
		/// that the Add call has a target.
		/// </summary>
		public virtual void InitializeMessageBodyWrapperMessageBodyAreaElement()
		{
			if ((_fdsMessageBodyWrapperDivMessageBodyArea == null))
			{
				this._fdsMessageBodyWrapperDivMessageBodyArea = new MVCViewDiv()
				{
					Controller = this,
					Id = "fdsMessageBodyWrapper_divMessageBodyArea",
					ParentElement = _fdsMessageBodyWrapper
				};
				this._fdsMessageBodyWrapperDivMessageBodyArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMessageBodyElement();
				this._fdsMessageBodyWrapperDivMessageBodyArea.ChildElements.Add(this._rtxaMessageBody);
			}
		}
		
		/// <summary>
		/// Value is read from Model.Message.Value.MessageBody once, at construction, while
		/// ValueNode is a delegate read later. The area is 100% wide and 300 units high, uses the
		/// Minimal mode and accepts at most 3000 characters.
		/// </summary>
		public virtual void InitializeMessageBodyElement()
		{
			if ((_rtxaMessageBody == null))
			{
				StringValueWrapper vwTitle = new StringValueWrapper("");
				this._rtxaMessageBody = new MVCViewRichTextArea("CommonLibrary.Messages.MessageEdit.rtxaMessageBody")
				{
					Controller = this,
					Id = "rtxaMessageBody",
					Name = "rtxaMessageBody",
					ValueNode = () => this.Model.Message.Value.MessageBody,
					Width = new System.Web.UI.WebControls.Unit("100%"),
					Height = new System.Web.UI.WebControls.Unit("300"),
					ParentElement = _fdsMessageBodyWrapperDivMessageBodyArea,
					HelpText = vwTitle,
					Title = vwTitle,
					Value = this.Model.Message.Value.MessageBody,
					MaxLength = new System.Int32?(3000),
					Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRichTextAreaModeEnum.Minimal
				};
				// The body's value node is linked to this element only when the message has a
				// value, MessageBody is non-null and MessageBody is enabled.
				if ((this.Model.Message.HasValue && (this.Model.Message.Value.MessageBody != null)))
				{
					if (this.Model.Message.Value.MessageBody.IsEnabled)
					{
						Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier vwValueNodeIdentifier;
						vwValueNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.Message.Value.MessageBody);
						vwValueNodeIdentifier.Name = "rtxaMessageBody";
						this.Model.Message.Value.MessageBody.NodeId = vwValueNodeIdentifier;
					}
				}
			}
		}
		
		/// <summary>
		/// Visibility is a delegate, so it is re-evaluated against the current model rather than
		/// fixed at creation. It is true only when AddQuestionsSelected has a value whose inner
		/// Value is true; an unset AddQuestionsSelected gives false. The same wrapper supplies the
		/// help text, title and legend.
		/// </summary>
		public virtual void InitializeMessageQuestionsElement()
		{
			if ((_fdsMessageQuestions == null))
			{
				StringValueWrapper vwTitle = new StringValueWrapper("MESSAGE BODY");
				this._fdsMessageQuestions = new MVCViewFieldSet("CommonLibrary.Messages.MessageEdit.fdsMessageQuestions")
				{
					Controller = this,
					Id = "fdsMessageQuestions",
					IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(((this.Model.AddQuestionsSelected.HasValue) 
										&& this.Model.AddQuestionsSelected.Value.Value))),
					ParentElement = _frmMainFormTblMainTableTrRow3TdCell1,
					HelpText = vwTitle,
					Title = vwTitle,
					Legend = vwTitle,
					SentenceCode = "CommonLibrary.Messages.MessageEdit.fdsMessageQuestions.ScreenElementHelpText"
				};
				this._fdsMessageQuestions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeTableQuestionsElement();
				this._fdsMessageQuestions.ChildElements.Add(this._tblTableQuestions);
			}
		}
		
		/// <summary>
		/// The header row is added before the repeater, so the collection holds them in that order.
		/// Both children read _tblTableQuestions as their parent, which is assigned first.
		/// </summary>
		public virtual void InitializeTableQuestionsElement()
		{
			if ((_tblTableQuestions == null))
			{
				this._tblTableQuestions = new MVCViewTable()
				{
					Controller = this,
					Id = "tblTableQuestions",
					CssClass = "Form",
					ParentElement = _fdsMessageQuestions
				};
				this._tblTableQuestions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeTableQuestionsHeaderRow1Element();
				this._tblTableQuestions.ChildElements.Add(this._trTableQuestionsHeaderRow1);
				this.InitializeTableQuestionsRepeaterElement();
				this._tblTableQuestions.ChildElements.Add(this._rptTableQuestionsRepeater);
			}
		}
		
		/// <summary>
		/// Creates the Cells collection, then initializes and adds cells 1 through 6 in sequence.
		/// Each cell reads this row's field as its parent.
		/// </summary>
		public virtual void InitializeTableQuestionsHeaderRow1Element()
		{
			if ((_trTableQuestionsHeaderRow1 == null))
			{
				this._trTableQuestionsHeaderRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trTableQuestionsHeaderRow1",
					ParentElement = _tblTableQuestions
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
				this.InitializeTableQuestionsRow1Cell5Element();
				this._trTableQuestionsHeaderRow1.Cells.Add(this._tdTableQuestionsRow1Cell5);
				this.InitializeTableQuestionsRow1Cell6Element();
				this._trTableQuestionsHeaderRow1.Cells.Add(this._tdTableQuestionsRow1Cell6);
			}
		}
		
		/// <summary>
		/// First header cell, styled as a top-aligned label, holds the question type span.
		/// </summary>
		public virtual void InitializeTableQuestionsRow1Cell1Element()
		{
			if ((_tdTableQuestionsRow1Cell1 == null))
			{
				this._tdTableQuestionsRow1Cell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdTableQuestionsRow1Cell1",
					CssClass = "Label VerticalAlignTop",
					ParentElement = _trTableQuestionsHeaderRow1
				};
				this._tdTableQuestionsRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeTableQuestionsRow1TypeSpanElement();
				this._tdTableQuestionsRow1Cell1.ChildElements.Add(this._spnTableQuestionsRow1TypeSpan);
			}
		}
		
		/// <summary>
		/// The span's text, help text and title all share one wrapper holding "Question Type:".
		/// </summary>
		public virtual void InitializeTableQuestionsRow1TypeSpanElement()
		{
			if ((_spnTableQuestionsRow1TypeSpan == null))
			{
				StringValueWrapper vwTitle = new StringValueWrapper("Question Type:");
				this._spnTableQuestionsRow1TypeSpan = new MVCViewSpan("CommonLibrary.Messages.MessageEdit.spnTableQuestionsRow1TypeSpan")
				{
					Controller = this,
					Id = "spnTableQuestionsRow1TypeSpan",
					ParentElement = _tdTableQuestionsRow1Cell1,
					HelpText = vwTitle,
					Title = vwTitle,
					Text = vwTitle
				};
				// Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
				// object with empty text and the value's string, or an empty string when the value
				// is absent. For example, values "a" and an unset one give two entries with values
				// "a" and "". The list is serialized into the data-sentencevalues HTML attribute.
				if ((this._spnTableQuestionsRow1TypeSpan.Text is StringFormatValueWrapper))
				{
					List<object> vwData;
					vwData = new List<object>();
					StringFormatValueWrapper vwStringFormat;
					vwStringFormat = (this._spnTableQuestionsRow1TypeSpan.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> value in vwStringFormat.Values)
					{
						vwData.Add(new
						{
							text = string.Empty,
							value = (value.HasValue ? 
										value.Value : 
										string.Empty)
						});
					}
					this._spnTableQuestionsRow1TypeSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vwData);
				}
			}
		}
		#endregion
	}
}

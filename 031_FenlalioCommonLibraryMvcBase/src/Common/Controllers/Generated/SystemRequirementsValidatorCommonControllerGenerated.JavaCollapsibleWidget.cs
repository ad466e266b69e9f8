/*
 * Builds the Java "More info" section of a system requirements view as a tree of view elements,
 * one level per method. At the top is a collapsible summary widget. Inside it sits a content div
 * with a description label and a compatible-versions div. That div holds a caption label, a table
 * wrapping a repeater over the model's compatible versions, and an upgrade table. Each Initialize
 * method creates its element only while its field is null, then calls its children's initializers
 * and adds the results, so calling the top method builds the subtree once and repeat calls change
 * nothing. Visibility is computed by delegates when they are evaluated, while label text and the
 * repeater's creator source are read from the model at build time.
 */
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated {
	public abstract partial class SystemRequirementsValidatorCommonControllerGenerated : AlneDexMVCControllerBase<SystemRequirementsValidatorCommonModel> {
		#region Widget and Element definition -- Widget element _sumJavaCollapsibleWidget	  
		public virtual void InitializeJavaCollapsibleWidgetElement() {
			if(_sumJavaCollapsibleWidget == null) {
				// One wrapper instance serves as both HelpText and Title, so both show the same
				// text.
				var _sumJavaCollapsibleWidgetHelpText = new StringValueWrapper("More info"); 
				// ParentElement receives whatever _divJava holds at this moment; it is copied, not
				// looked up later.
				_sumJavaCollapsibleWidget = new MVCViewSummaryWidget("CommonLibrary.Common.SystemRequirementsValidatorCommon.sumJavaCollapsibleWidget") {
					Controller = this,
					Id = "sumJavaCollapsibleWidget",
					IsVisible = new DelegateValueWrapper<bool?>(() => {
						// Because && binds tighter than ||, the widget shows when there is a
						// description, or an upgrade link, or a compatible-versions node with at
						// least one child. For example, no description, no link and a versions
						// node with 0 children gives false, which hides the whole section.
						return
							Model.JavaMoreInfo.Value.Description.HasValue ||
							Model.JavaMoreInfo.Value.UpgradeLink.HasValue ||
							Model.JavaMoreInfo.Value.CompatibleVersions.HasValue &&
							Model.JavaMoreInfo.Value.CompatibleVersions.Value.ChildNodesCount > 0;
					}), CssClass = @"HealthCheckCollapsible Hidden", 
					ParentElement = _divJava,
					HelpText = _sumJavaCollapsibleWidgetHelpText,
					Title = _sumJavaCollapsibleWidgetHelpText
					
				};
				// The collection must exist before the Add below, since the initializer sets no
				// children.
				_sumJavaCollapsibleWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				_sumJavaCollapsibleWidget.WidgetTitle = new StringValueWrapper(@"More info");
				_sumJavaCollapsibleWidget.UseElevator = BooleanValueWrapper.TRUE;
				_sumJavaCollapsibleWidget.ShowTitle = BooleanValueWrapper.TRUE;
				// The content is collapsed on first render and opens to the right of the summary.
				_sumJavaCollapsibleWidget.ContentStartsClosed = new BooleanValueWrapper(true);
				_sumJavaCollapsibleWidget.OpenContentPosition = SummaryWidgetOpenContentPosition.Right;
				// This runs after the widget field is assigned, so the container's ParentElement
				// captures the widget instead of null.
				InitializeJavaCollapsibleContentContainerElement();
				_sumJavaCollapsibleWidget.ChildElements.Add(_divJavaCollapsibleContentContainer);
			} //End if
		}
		#endregion
		#region Element definition -- Widget element  _divJavaCollapsibleContentContainer	  
		public virtual void InitializeJavaCollapsibleContentContainerElement() {
			if(_divJavaCollapsibleContentContainer == null) {
				// If this is called on its own before the summary widget exists, ParentElement
				// stays null, because the field value is copied at construction.
				_divJavaCollapsibleContentContainer = new MVCViewDiv(null) {
					Controller = this,
					Id = "divJavaCollapsibleContentContainer",
					CssClass = @"HealthCheckCollapsibleIndent",
					ParentElement = _sumJavaCollapsibleWidget
				};
				_divJavaCollapsibleContentContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children are added in call order, which is also their order in ChildElements:
				// description first, then the versions block.
				InitializeJavaDescriptionLabelElement();
				_divJavaCollapsibleContentContainer.ChildElements.Add(_lblJavaDescriptionLabel);
				InitializeJavaCompatibleVersionsContainerElement();
				_divJavaCollapsibleContentContainer.ChildElements.Add(_divJavaCompatibleVersionsContainer);
			} //End if
		}
		#endregion
		#region Element definition -- Widget element  _lblJavaDescriptionLabel	  
		public virtual void InitializeJavaDescriptionLabelElement() {
			if(_lblJavaDescriptionLabel == null) {
				_lblJavaDescriptionLabel = new MVCViewLabel(null) {
					Controller = this,
					Id = "lblJavaDescriptionLabel",
					IsVisible = new DelegateValueWrapper<bool?>(() => {
						// The label hides itself when there is no description, independently of
						// the section's own visibility.
						return
							Model.JavaMoreInfo.Value.Description.HasValue;
					}), CssClass = @"TextRules5 DocumentGroupDetailPlace", 
					ParentElement = _divJavaCollapsibleContentContainer
				};
				// Text is taken once here. It is null when JavaMoreInfo or its Description is
				// absent, so a description added to the model later is not picked up by this
				// element.
				_lblJavaDescriptionLabel.Text = Model.JavaMoreInfo.HasValue && Model.JavaMoreInfo.Value.Description.HasValue ? Model.JavaMoreInfo.Value.Description : null;

				// Only format-style wrappers get a data-sentencevalues attribute. Each format
				// value becomes an object with an empty param1 and the value, or "" when it has
				// none, as param2. For example, values "8" and an empty one yield
				// [{param1:"",param2:"8"},{param1:"",param2:""}].
				if(_lblJavaDescriptionLabel.Text is StringFormatValueWrapper wrapperText) {
					var sentenceValues = new List<object>();
					foreach (var value in wrapperText.Values) {
						sentenceValues.Add(new { param1 = "", param2 = value.HasValue ? value.Value : "" });
					}
					_lblJavaDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			} //End if
		}
		#endregion
		#region Element definition -- Widget element  _divJavaCompatibleVersionsContainer	  
		public virtual void InitializeJavaCompatibleVersionsContainerElement() {
			if(_divJavaCompatibleVersionsContainer == null) {
				_divJavaCompatibleVersionsContainer = new MVCViewDiv(null) {
					Controller = this,
					Id = "divJavaCompatibleVersionsContainer",
					IsVisible = new DelegateValueWrapper<bool?>(() => {
						// Unlike the summary widget's condition, this ignores the description. The
						// block shows when there is at least one compatible version or an upgrade
						// link.
						return
							Model.JavaMoreInfo.Value.CompatibleVersions.HasValue &&
							Model.JavaMoreInfo.Value.CompatibleVersions.Value.ChildNodesCount > 0 ||
							Model.JavaMoreInfo.Value.UpgradeLink.HasValue;
					}),
					ParentElement = _divJavaCollapsibleContentContainer
				};
				_divJavaCompatibleVersionsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The caption, the versions table and the upgrade table are added in this order,
				// which fixes their order on the page.
				InitializeJavaCompatibleVersionsLabelElement();
				_divJavaCompatibleVersionsContainer.ChildElements.Add(_lblJavaCompatibleVersionsLabel);
				InitializeJavaCompatibleVersionsContainerJavaCompatibleVersionsElement();
				_divJavaCompatibleVersionsContainer.ChildElements.Add(_divJavaCompatibleVersionsContainerTblJavaCompatibleVersions);
				InitializeJavaCompatibleVersionUpgradeTableElement();
				_divJavaCompatibleVersionsContainer.ChildElements.Add(_tblJavaCompatibleVersionUpgradeTable);
			} //End if
		}
		#endregion
		#region Element definition -- Widget element  _lblJavaCompatibleVersionsLabel	  
		public virtual void InitializeJavaCompatibleVersionsLabelElement() {
			if(_lblJavaCompatibleVersionsLabel == null) {
				// The same wrapper supplies help text, title and visible text for the caption.
				var _lblJavaCompatibleVersionsLabelValueWrapper = new StringValueWrapper("Compatible Versions");
				_lblJavaCompatibleVersionsLabel = new CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblJavaCompatibleVersionsLabel") {
					Controller = this,
					Id = "lblJavaCompatibleVersionsLabel",
					CssClass = @"TextRules5 DocumentGroupDetailPlace HealthCheckValueLineHeight", 
					ParentElement = _divJavaCompatibleVersionsContainer,
					HelpText = _lblJavaCompatibleVersionsLabelValueWrapper,
					Title = _lblJavaCompatibleVersionsLabelValueWrapper,
					Text = _lblJavaCompatibleVersionsLabelValueWrapper
				};

				if(_lblJavaCompatibleVersionsLabel.Text is StringFormatValueWrapper wrapperText) {
					var sentenceValues = new List<object>();
					foreach (var value in wrapperText.Values) {
						sentenceValues.Add(new { param1 = "", param2 = value.HasValue ? value.Value : "" });
					}
					_lblJavaCompatibleVersionsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			} //End if
		}
		#endregion
		#region Element definition -- Widget element  _divJavaCompatibleVersionsContainerTblJavaCompatibleVersions	  
		public virtual void InitializeJavaCompatibleVersionsContainerJavaCompatibleVersionsElement() {
			if(_divJavaCompatibleVersionsContainerTblJavaCompatibleVersions == null) {
				// The Id joins the container and table names with an underscore, so it is distinct
				// from the container's own Id.
				_divJavaCompatibleVersionsContainerTblJavaCompatibleVersions = new MVCViewTable(null) {
					Controller = this,
					Id = "divJavaCompatibleVersionsContainer_tblJavaCompatibleVersions",
					CssClass = @"HealthCheckCollapsibleIndent", 
					ParentElement = _divJavaCompatibleVersionsContainer
				};
				// The repeater is the table's only child; rows are produced by the repeater rather
				// than added here.
				_divJavaCompatibleVersionsContainerTblJavaCompatibleVersions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeJavaCompatibleVersionsRepeaterElement();
				_divJavaCompatibleVersionsContainerTblJavaCompatibleVersions.ChildElements.Add(_rptJavaCompatibleVersionsRepeater);
			} //End if
		}
		#endregion
		#region Element definition -- Widget element  _rptJavaCompatibleVersionsRepeater	  
		public virtual void InitializeJavaCompatibleVersionsRepeaterElement() {
			if(_rptJavaCompatibleVersionsRepeater == null) {
				// ValueNode is a lambda, so the repeater reads CompatibleVersions each time it
				// asks for its source rather than keeping the node present now.
				_rptJavaCompatibleVersionsRepeater = new MVCViewRepeater(null) {
					Controller = this,
					Id = "rptJavaCompatibleVersionsRepeater",
					ValueNode = () => Model.JavaMoreInfo.Value.CompatibleVersions, 
					ParentElement = _divJavaCompatibleVersionsContainerTblJavaCompatibleVersions
				};
				// For each row index and item, this makes a repeater element holding exactly one
				// item. It fills that item with the row built by
				// InitializeJavaCompatibleVersionsRowElement from the same item and index, then
				// returns the element for the repeater to render.
				MVCViewRepeaterElementCreator<CompatibleVersionModelValueNode> rptJavaCompatibleVersionsRepeaterElementCreator = (rowIdxJavaCompatibleVersionsRepeater, item) => {
					MVCViewRepeaterElement rptJavaCompatibleVersionsRepeaterElement = 
						new MVCViewRepeaterElement(_rptJavaCompatibleVersionsRepeater, rowIdxJavaCompatibleVersionsRepeater, null) {
							Controller = this
						};
					MVCViewRepeaterElementItem rptJavaCompatibleVersionsRepeaterElementItem = new MVCViewRepeaterElementItem(rptJavaCompatibleVersionsRepeaterElement, null);
					// The parent link is set after construction, so the item points back to the
					// element it was created for.
					rptJavaCompatibleVersionsRepeaterElementItem.ParentElement = rptJavaCompatibleVersionsRepeaterElement;
					rptJavaCompatibleVersionsRepeaterElement.Items.Add(rptJavaCompatibleVersionsRepeaterElementItem);
					var divJavaCompatibleVersionsContainerTblJavaCompatibleVersions_rptJavaCompatibleVersionsRepeaterRow = InitializeJavaCompatibleVersionsRowElement(rptJavaCompatibleVersionsRepeaterElementItem, item, rowIdxJavaCompatibleVersionsRepeater);
					rptJavaCompatibleVersionsRepeaterElementItem.Elements.Add(divJavaCompatibleVersionsContainerTblJavaCompatibleVersions_rptJavaCompatibleVersionsRepeaterRow);
					return rptJavaCompatibleVersionsRepeaterElement;
				};
				// Unlike ValueNode, the creator receives the CompatibleVersions node as it is
				// right now, so the rows come from this node instance.
				_rptJavaCompatibleVersionsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<CompatibleVersionModelValueNode, CompatibleVersionModel>(Model.JavaMoreInfo.Value.CompatibleVersions, rptJavaCompatibleVersionsRepeaterElementCreator);
				// The identifier is attached only when JavaMoreInfo has a value, the versions node
				// exists and it is enabled; otherwise the node's NodeId is left as it was.
				if(Model.JavaMoreInfo.HasValue && Model.JavaMoreInfo.Value.CompatibleVersions != null && Model.JavaMoreInfo.Value.CompatibleVersions.IsEnabled) {
					var rptJavaCompatibleVersionsRepeaterIdentifier = new MVCViewElementNodeIdentifier(Model.JavaMoreInfo.Value.CompatibleVersions);
					// The identifier's Name matches the repeater's Id, which ties the model node
					// to this repeater by name.
					rptJavaCompatibleVersionsRepeaterIdentifier.Name = "rptJavaCompatibleVersionsRepeater";
					Model.JavaMoreInfo.Value.CompatibleVersions.NodeId = rptJavaCompatibleVersionsRepeaterIdentifier;
				}
			} //End if
		}
		#endregion
	}
}

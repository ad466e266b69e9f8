/*
 * Builds the controls for one where-clause row of a query builder: a dropdown of attribute paths,
 * a table cell wrapping a field dropdown, and a table cell wrapping an operator dropdown. Each
 * select is bound through ValueNode to one property of the row's node. Its id and name carry the
 * row index. On change it posts back over AJAX to its own action. Each cell creates its child
 * select with itself as the parent. If the bound property is present and enabled, it gets a node
 * identifier named like the select, which ties the model value to the form field.
 */
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.IO;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated
{
	public abstract partial class QueryBuilderSampleControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryBuilderSampleModel>
	{
		public virtual MVCViewSelect InitializeSelectBomSelectElement(MVCViewElement parent, WhereClauseModelValueNode item, int rowIdxRulesRepeater)
		{
			// One empty wrapper serves as both HelpText and Title.
			StringValueWrapper nullHtmlHelpText = new StringValueWrapper("");
			// The options come from Model.WhereClauseBomPaths, so every row offers the same list.
			// Each option shows Path and submits LabelPath. An option is marked selected when the
			// row's BomAttributePath has a value equal to that option's LabelPath value. For row
			// index 3, both the id and the name become "selSelectBomSelect_3".
			var selSelectBomSelect = new MVCViewSelect("CommonLibrary.Querybuilder.QueryBuilderSample.selSelectBomSelect@"){Controller = this, Id = string.Format("selSelectBomSelect_{0}", rowIdxRulesRepeater), Name = string.Format("selSelectBomSelect_{0}", rowIdxRulesRepeater), ValueNode = () => { return item.Value.BomAttributePath; }, ParentElement = parent, OnChange = {				new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "WhereBomSelected", UseAjax = true, BlockForm = true }
			}, HelpText = nullHtmlHelpText, Title = nullHtmlHelpText, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN, ItemCreator = new MVCViewOptionValueNodeCollectionCreator<SelectedColumnModelValueNode, SelectedColumnModel>(Model.WhereClauseBomPaths, new MVCViewOptionValueNodeCreator<SelectedColumnModelValueNode, SelectedColumnModel>(selectBomSelectItem => { return new MVCViewOption() { Text = selectBomSelectItem.Value.Path, Value = selectBomSelectItem.Value.LabelPath, Selected = item.Value.BomAttributePath.HasValue && item.Value.BomAttributePath.Value.Equals(selectBomSelectItem.Value.LabelPath.Value) }; })) };
			// The identifier is attached only when the row node has a value and BomAttributePath
			// is non-null and enabled; otherwise NodeId is left as it was.
			if(item.HasValue && !Object.ReferenceEquals(item.Value.BomAttributePath, null) && item.Value.BomAttributePath.IsEnabled)
			{
				// The identifier's Name equals the select's Name, so the value posted under that
				// name can be matched back to this property.
				var nodeId1Gen = new MVCViewElementNodeIdentifier(item.Value.BomAttributePath){ Name = string.Format("selSelectBomSelect_{0}", rowIdxRulesRepeater) };
item.Value.BomAttributePath.NodeId = nodeId1Gen;
			}
			// Configuration is requested for the same action the change trigger posts to.
			GetServiceActionConfiguration(new String[]{"QueryBuilderSample.WhereBomSelected"}, selSelectBomSelect);
			return selSelectBomSelect;
		}
		public virtual MVCViewTableCell InitializeFilterRowFieldToAddCellElement(MVCViewElement parent, WhereClauseModelValueNode item, int rowIdxRulesRepeater)
		{
			// The id extends the row's "trFilterRow_{index}" prefix, so row 3 gives
			// "trFilterRow_3_tdFieldToAddCell".
			var tdFieldToAddCell = new MVCViewTableCell(){Controller = this, Id = string.Format("trFilterRow_{0}_tdFieldToAddCell", rowIdxRulesRepeater), ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
			tdFieldToAddCell.ChildElements.Add(InitializeFieldToAddSelectElement(tdFieldToAddCell, item, rowIdxRulesRepeater));
			return tdFieldToAddCell;
		}
		public virtual MVCViewSelect InitializeFieldToAddSelectElement(MVCViewElement parent, WhereClauseModelValueNode item, int rowIdxRulesRepeater)
		{
			StringValueWrapper nullHtmlHelpText = new StringValueWrapper("");
			// The options are the attributes of the row's BomComp, not a model-wide list. The
			// dropdown is enabled only when AttributesWithoutAssociations has at least one entry.
			// An empty list renders a disabled select with no options. Each option shows Label and
			// submits Name, and it is selected when it matches the row's AttributeName.
			var selFieldToAddSelect = new MVCViewSelect("CommonLibrary.Querybuilder.QueryBuilderSample.selFieldToAddSelect@"){Controller = this, Id = string.Format("selFieldToAddSelect_{0}", rowIdxRulesRepeater), Name = string.Format("selFieldToAddSelect_{0}", rowIdxRulesRepeater), ValueNode = () => { return item.Value.AttributeName; }, IsEnabled = item.Value.BomComp.Value.AttributesWithoutAssociations.Count() > 0, ParentElement = parent, OnChange = {				new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "WhereBomFieldSelected", UseAjax = true, BlockForm = true }
			}, HelpText = nullHtmlHelpText, Title = nullHtmlHelpText, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN, ItemCreator = new MVCViewOptionValueNodeCollectionCreator<BomAttributeDescriptorModelValueNode, BomAttributeDescriptorModel>(item.Value.BomComp.Value.AttributesWithoutAssociations, new MVCViewOptionValueNodeCreator<BomAttributeDescriptorModelValueNode, BomAttributeDescriptorModel>(fieldToAddSelectItem => { return new MVCViewOption() { Text = fieldToAddSelectItem.Value.Label, Value = fieldToAddSelectItem.Value.Name, Selected = item.Value.AttributeName.HasValue && item.Value.AttributeName.Value.Equals(fieldToAddSelectItem.Value.Name.Value) }; })) };
			// This follows the same guard as the path dropdown, applied to AttributeName.
			if(item.HasValue && !Object.ReferenceEquals(item.Value.AttributeName, null) && item.Value.AttributeName.IsEnabled)
			{
				var nodeId2Gen = new MVCViewElementNodeIdentifier(item.Value.AttributeName){ Name = string.Format("selFieldToAddSelect_{0}", rowIdxRulesRepeater) };
item.Value.AttributeName.NodeId = nodeId2Gen;
			}
			// Configuration is requested for the WhereBomFieldSelected action that this select's
			// change trigger targets.
			GetServiceActionConfiguration(new String[]{"QueryBuilderSample.WhereBomFieldSelected"}, selFieldToAddSelect);
			return selFieldToAddSelect;
		}
		public virtual MVCViewTableCell InitializeFilterRowOperatorCellElement(MVCViewElement parent, WhereClauseModelValueNode item, int rowIdxRulesRepeater)
		{
			// The cell follows the field cell's pattern and hands itself as parent to
			// InitializeOperatorSelectElement.
			var tdOperatorCell = new MVCViewTableCell(){Controller = this, Id = string.Format("trFilterRow_{0}_tdOperatorCell", rowIdxRulesRepeater), ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
			tdOperatorCell.ChildElements.Add(InitializeOperatorSelectElement(tdOperatorCell, item, rowIdxRulesRepeater));
			return tdOperatorCell;
		}
	}
}

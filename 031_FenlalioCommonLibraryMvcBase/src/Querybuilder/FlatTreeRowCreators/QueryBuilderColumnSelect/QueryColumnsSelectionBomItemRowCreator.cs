/*
 * Builds one flat-tree row for a BOM descriptor node, shown as a plain label, and creates one
 * child row for each attribute of that BOM. Each child row is a
 * QueryColumnsSelectionBomAttributeItemRowCreator. It receives this row's Boms and SelectedPaths,
 * plus a dotted path made from this node's path and the attribute name, so paths grow by one
 * segment per tree level. The row is always drawn expanded, so attribute rows appear without user
 * action.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.FlatTreeRowCreators.QueryBuilderColumnSelect
{
    [Serializable]
    public class QueryColumnsSelectionBomItemRowCreator : MVCViewFlatTreeRowCreator<BomDescriptorNamedValueNode>
    {

        public MvcLib.TreeModel.NodeBase<BomDescriptorModelValueNode> Boms { get; set; }

        public MvcLib.TreeModel.NodeBase<SelectedColumnModelValueNode> SelectedPaths { get; set; }

        public override void AddContent(MVCViewTableCell contentCell)
        {
            MVCViewSpan labelSpan = new MVCViewSpan();
            labelSpan.Text = Tag.Value.Label;
            labelSpan.Controller = contentCell.Controller;
            contentCell.ChildElements.Add(labelSpan);
        }

        public override bool HasChildNodes()
        {
            // Children count only when the attributes are present, are flagged as having child
            // nodes, and number at least one; a missing attribute set yields false.
            if (Tag.Value.Attributes.HasValue && Tag.Value.Attributes.Value.HasChildNodes && Tag.Value.Attributes.Value.ChildNodesCount > 0)
            {
                return true;
            }
            return false;
        }

        public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            CustomList<IMVCViewFlatTreeRowCreator> resultRows = new CustomList<IMVCViewFlatTreeRowCreator>();


            if (Tag.Value.Attributes.HasValue && Tag.Value.Attributes.Value.ChildNodesCount > 0)
            {

                var attributes = Tag.Value.Attributes.Value.ChildNodes;
                // The foreach casts each child to BomAttributeDescriptorModelValueNode, so a child
                // of any other type throws InvalidCastException.
                foreach (BomAttributeDescriptorModelValueNode attr in attributes)
                {
                    QueryColumnsSelectionBomAttributeItemRowCreator attrRowCreator = new QueryColumnsSelectionBomAttributeItemRowCreator();
                    attrRowCreator.Boms = Boms;
                    attrRowCreator.SelectedPaths = SelectedPaths;
                    attrRowCreator.Tag = new BomAttributeDescriptorNamedValueNode(attr.Value, this.BuildPath(attr.Value));
                    resultRows.Add((IMVCViewFlatTreeRowCreator)attrRowCreator);
                }

            }

            return resultRows;
        }


        private string BuildPath(BomAttributeDescriptorModel bomAttr)
        {
            // A node path of Bom1 and an attribute named Weight give Bom1.Weight.
            return string.Format("{0}.{1}", Tag.Path, bomAttr.Name.Value);
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.IncludeInHierarchy = BooleanValueWrapper.TRUE;
        }
    }
}

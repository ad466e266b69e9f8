/*
 * Builds the rows of a column-selection tree, where each row shows one BOM attribute label.
 * Attributes of type Aggregation or Composition expand into child rows for the attributes of the
 * BOM they point to. Child paths are built by joining attribute names with dots, so nesting goes
 * as deep as attributes keep pointing to other BOMs. Leaf rows get an Add or a Remove button,
 * depending on whether their path is already in SelectedPaths, and the button calls the matching
 * action by AJAX. Every child creator shares the parent's Boms and SelectedPaths, and ConfigureRow
 * repeats the same leaf and selection test to choose the row's CSS class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.FlatTreeRowCreators.QueryBuilderColumnSelect
{
    [Serializable]
    public class QueryColumnsSelectionBomAttributeItemRowCreator : MVCViewFlatTreeRowCreator<BomAttributeDescriptorNamedValueNode>
    {
        /// <summary>
        /// Holds every BOM descriptor searched when looking up the BOM that an attribute points to;
        /// child creators receive this same reference.
        /// </summary>
        public NodeBase<BomDescriptorModelValueNode> Boms { get; set; }
        /// <summary>
        /// Holds the columns already chosen; a leaf whose path equals one of these paths shows
        /// Remove instead of Add.
        /// </summary>
        public NodeBase<SelectedColumnModelValueNode> SelectedPaths { get; set; }

        /// <summary>
        /// Overwritten with the looked-up BOM each time HasChildNodes or GetChildNodes runs, and
        /// serialized with the creator.
        /// </summary>
        private BomDescriptorModel relatedBom = null;

        /// <summary>
        /// The buttons are rebuilt in AddContent and are left out of serialization.
        /// </summary>
        [NonSerialized]
        private MVCViewButton _btnRemove;
        [NonSerialized]
        private MVCViewButton _btnAdd;

        public BomDescriptorModel GetRelatedBom()
        {
            BomDescriptorModel relatedBom = null;
            // For any other data type the method returns null. For the two types tested here,
            // Single throws if no BOM, or more than one BOM, has the name given in RelatedBomName;
            // the OrderBy does not change which BOM is found.
            if (Tag.Value.DataType.Value == DataTypeDataContract.Aggregation || 
                Tag.Value.DataType.Value == DataTypeDataContract.Composition)
                relatedBom = Boms.OrderBy(b => b.Value.Name.Value).Single(bom => bom.Value.Name.Value == Tag.Value.RelatedBomName.Value).Value;
            return relatedBom;
        }

        public override void AddContent(MVCViewTableCell contentCell)
        {
            MVCViewSpan spanPath = new MVCViewSpan();
            spanPath.Text = Tag.Value.Label;
            contentCell.ChildElements.Add(spanPath);

            // Only leaf rows get a button; attributes that expand into a related BOM show just
            // their label.
            if (!HasChildNodes()){

                // Example: with Tag.Path "Order.Customer" and no selected column of that path, the
                // count is 0, so the Add button is added and the method returns before the Remove
                // button can be added.
                if (SelectedPaths.Count(path => path.Value.Path.Value == Tag.Path) == 0)
                {
                    InitializeAddButton(contentCell);
                    return;
                }
                
                InitializeRemoveButton(contentCell);
            }
            
        }

        private void InitializeRemoveButton(MVCViewTableCell contentCell)
        {
            // Dots in the path become underscores in the element id, so the path "Order.Total"
            // gives the id btnRemoveOrder_Total.
            _btnRemove = new MVCViewButton()
            {
                Id = string.Format("btnRemove{0}", Tag.Path.Replace(".", "_")),
                Controller = contentCell.Controller,
                Text = CommonLibrarySentences.QueryBuilderMessages.QueryColumnsSelectionBomAttributeItemRemove,
                CssClass = "QueryBuilderColumnButton"
            };

            // On click, sends the row's full dotted path by AJAX to RemoveSelectPath on the
            // QueryBuilderColumnSelect controller in the Querybuilder area, in an argument named
            // selectPath.
            _btnRemove.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = "Querybuilder",
                ControllerName = "QueryBuilderColumnSelect",
                ActionName = "RemoveSelectPath",
                UseAjax = true,
                Arguments = new MVCViewArgumentCollection()
                    { 
                        new MVCViewArgument() {
                            Name = "selectPath", 
                            Value = new StringValueNode(Tag.Path)
                        }
                    }
            });
            contentCell.ChildElements.Add(_btnRemove);
        }

        public void InitializeAddButton(MVCViewTableCell contentCell)
        {

            _btnAdd = new MVCViewButton()
            {
                Controller = contentCell.Controller,
                Id = string.Format("btnAdd{0}", Tag.Path.Replace(".", "_")),
                Text = CommonLibrarySentences.QueryBuilderMessages.QueryColumnsSelectionBomAttributeItemAdd,
                CssClass = "QueryBuilderColumnButton"
            };

            // Follows the same pattern as the remove button, but calls AddColumn and names its
            // argument columnPath, so the two actions receive the path under different parameter
            // names.
            _btnAdd.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = "Querybuilder",
                ControllerName = "QueryBuilderColumnSelect",
                ActionName = "AddColumn",
                UseAjax = true,
                Arguments = new MVCViewArgumentCollection()
                    { 
                        new MVCViewArgument() {
                            Name = "columnPath", 
                            Value = new StringValueNode(Tag.Path)
                        }
                    }
            });
            contentCell.ChildElements.Add(_btnAdd);
        }
        public override bool HasChildNodes()
        {
            // A row has children only when its attribute points to a related BOM whose Attributes
            // value exists and holds at least one child node; each call repeats the BOM lookup.
            relatedBom = GetRelatedBom();
            if (relatedBom != null && relatedBom.Attributes.HasValue && relatedBom.Attributes.Value.HasChildNodes && relatedBom.Attributes.Value.ChildNodesCount > 0)
            {
                return true;
            }
            return false;
        }

        public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            CustomList<IMVCViewFlatTreeRowCreator> result = new CustomList<IMVCViewFlatTreeRowCreator>();

            relatedBom = GetRelatedBom();
            if (relatedBom != null && relatedBom.Attributes.HasValue && relatedBom.Attributes.Value.HasChildNodes && relatedBom.Attributes.Value.ChildNodesCount > 0)
            {
                var relatedAttributes = relatedBom.Attributes.Value.ChildNodes;
                // Each related attribute becomes a new creator of this same class that shares Boms
                // and SelectedPaths, so its own children are found the same way.
                foreach (var bomAttFormula in relatedAttributes)
                {
                    QueryColumnsSelectionBomAttributeItemRowCreator rowCreator = new QueryColumnsSelectionBomAttributeItemRowCreator();
                    rowCreator.Boms = this.Boms;
                    rowCreator.SelectedPaths = this.SelectedPaths;
                    rowCreator.Tag = new BomAttributeDescriptorNamedValueNode(
                                        bomAttFormula.Value,
                                        BuildPath(bomAttFormula.Value)
                                        );
                    result.Add(rowCreator);
                }
            }
            return result;
        }

        /// <summary>
        /// Joins this row's path and the attribute name with a dot, so "Order" and "Customer" give
        /// "Order.Customer"; this path is what gets compared with SelectedPaths and sent by the
        /// buttons.
        /// </summary>
        private string BuildPath(BomAttributeDescriptorModel bomAttr)
        {
            return string.Format("{0}.{1}", this.Tag.Path, bomAttr.Name.Value);
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            // Rows start collapsed and without checkboxes, because selection happens through the
            // Add and Remove buttons.
            row.Data.IsExpanded = BooleanValueWrapper.FALSE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.IncludeInHierarchy = BooleanValueWrapper.TRUE;

            // Uses the same test as AddContent, so a row styled as an Add row carries the Add
            // button and a Remove row carries the Remove button.
            if (!HasChildNodes()) {

                if (SelectedPaths.Count(path => path.Value.Path.Value == Tag.Path) == 0)
                {
                    row.CssClass = "QueryBuilderSelectAddRow";
                } else {
                    row.CssClass = "QueryBuilderSelectRemoveRow";
                }

            } else {
                row.CssClass = "QueryBuilderSelectParentRow";
            }
           
        }
        
    }

}

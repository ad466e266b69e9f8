/*
 * Handles an Ajax drop on a flat tree. It reads the dragged object and the drop target from the
 * request, and acts only when the controller implements IMVCViewFlatTreeDropEventController and
 * the target is a drop row. It then either reorders an existing rendered row among its siblings or
 * reports a new object to the controller. A row move edits the parent's CurrentRenderedChildRows
 * list in place, then writes client updates through one HtmlTextWriter before notifying the
 * controller: new labels, render indexes and the row's new position. FixLabel and FixRenderIndex
 * walk the reordered rows recursively, so every shifted row and its rendered descendants get their
 * index, label and renderindex attribute rewritten.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    using MVCViewFlatTreeEventArgument = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument;

    /// <summary>
    /// Used through the single INSTANCE, since the constructor is protected. This class has no
    /// static constructor; its registration with MVCControllerBase happens in
    /// MVCViewFlatTreeEnableSortingEventHandler's static constructor.
    /// </summary>
    public class MVCViewFlatTreeDropEventHandler : MVCViewElementEventHandler
    {
        public const string EVENT_NAME = "FlatTreeDrop";

        /// <summary>
        /// Ready-made argument that pairs the name EventName with this handler's event name, for
        /// triggers that should reach this handler.
        /// </summary>
        public static readonly MVCViewFlatTreeEventArgument EVENT_NAME_ARGUMENT = new MVCViewFlatTreeEventArgument
        {
            Name = "EventName",
            Value = new StringValueWrapper(EVENT_NAME)
        };

        public static MVCViewFlatTreeDropEventHandler INSTANCE = new MVCViewFlatTreeDropEventHandler();
        
        protected MVCViewFlatTreeDropEventHandler()
        {
        }

        public override string GetEventName()
        {
            return EVENT_NAME;
        }

        protected override ActionResult RaiseInternal(MVCControllerBase ctrl, string eventKey, string dataKey, string contextKey)
        {
            MVCViewFlatTreeData treeData = (MVCViewFlatTreeData)ctrl.GetElementData(dataKey);
            string objectId = ctrl.Request["objectId"];
            string objectType = ctrl.Request["objectType"];
            // A parent id equal to the tree's own Id means the object sits at the top level, so it
            // is passed on as an empty string. The destination parent id below follows the same
            // rule.
            string objectParentId = (ctrl.Request["objectParentId"] == treeData.Id) ? "" : ctrl.Request["objectParentId"];
            string destObjectId = ctrl.Request["destObjectId"];
            string destObjectParentId = (ctrl.Request["destObjectParentId"] == treeData.Id) ? "" : ctrl.Request["destObjectParentId"];
            string destObjectType = ctrl.Request["destObjectType"];

            IMVCViewFlatTreeDropEventController dropCtrl = ctrl as IMVCViewFlatTreeDropEventController;
            // Only drops onto drop rows are handled. Any other target type, or a controller
            // without the drop interface, falls through to an empty result with no output.
            if (dropCtrl != null && destObjectType == MVCViewFlatTree.FLAT_TREE_DROP_ROW_ITEM_TYPE.Value)
            {
                // Object types starting with FlatTreeRow are existing rows being reordered. Any
                // other type is reported as a new object added at the drop position.
                if (objectType.StartsWith("FlatTreeRow"))
                {
                    MVCViewFlatTreeRowData movedRowData = treeData.GetRowData(objectId);
                    // An objectId that matches no row yields null, and the drop is ignored without
                    // output or callback.
                    if (movedRowData != null)
                    {
                        // destIdx stays 0 when no destination row is given, so the row moves to
                        // the front of its parent's list.
                        int destIdx = 0;
                        int sourceIdx = movedRowData.ParentData.CurrentRenderedChildRows.IndexOf(movedRowData);
                        MVCViewFlatTreeBaseData destParentData = null;
                        if (!string.IsNullOrEmpty(destObjectId))
                        {
                            MVCViewFlatTreeRowData destData = treeData.GetRowData(destObjectId);
                            // The target is looked up in the moved row's parent list, not the
                            // target's parent; a target from another parent gives -1 here, and
                            // such a drop is ignored.
                            destIdx = movedRowData.ParentData.CurrentRenderedChildRows.IndexOf(destData);
                            if (destIdx < 0)
                            {
                                return new EmptyResult();
                            }
                            destParentData = destData;
                            
                            // The drop slot sits after the target row, so the moved row must land
                            // right after it. Moving down (source 1, target 3 in [a,b,c,d,e]):
                            // removing b shifts d to 2, and inserting at 3 gives [a,c,d,b,e].
                            // Moving up (source 4, target 1): removal does not shift b, so the
                            // index is raised to 2, giving [a,b,e,c,d].
                            if (destIdx < sourceIdx)
                            {
                                destIdx++;
                            }
                        }
                        else if (!string.IsNullOrEmpty(destObjectParentId))
                        {
                            // Without a destination row, the drop was on a parent's first slot: a
                            // parent row here, or the tree itself below.
                            destParentData = treeData.GetRowData(destObjectParentId);
                        }
                        else
                        {
                            destParentData = treeData;
                        }

                        // Computed before the list changes. Index 0 uses the parent's first drop
                        // row; otherwise it uses the drop row that follows destParentData, which
                        // here is the target row.
                        string relativeDropId = (destIdx == 0) ? destParentData.GetFirstDroppableRowClientId(ctrl) : destParentData.GetRelativeDroppableRowClientId(ctrl);
                        
                        // Remove first, then insert. The index adjustment above depends on this
                        // order.
                        movedRowData.ParentData.CurrentRenderedChildRows.RemoveAt(sourceIdx);
                        movedRowData.ParentData.CurrentRenderedChildRows.Insert(destIdx, movedRowData);

                        // Rows before the smaller of the two indexes keep their positions, so
                        // relabelling starts there. For example, source 1 and target index 3
                        // relabels from index 1 to the end.
                        int fixIndex = Math.Min(destIdx, sourceIdx);
                        using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
                        {
                            FixLabel(ctrl, movedRowData.ParentData, fixIndex, writer);
                            // Tells the client to move the row's element next to the drop row
                            // computed before the reorder.
                            treeData.WriteMoveRow(writer, movedRowData.GetClientId(ctrl), relativeDropId, ctrl);
                        }
                        
                        // The controller is called only after the list change and client updates
                        // are written, and it receives the parent ids already normalized to empty
                        // strings for the top level.
                        dropCtrl.OnRowMoved(objectId, objectParentId, objectType, destObjectId, destObjectParentId, destObjectType);
                    }
                }
                else
                {
                    dropCtrl.OnObjectAdded(objectId, objectParentId, objectType, destObjectId, destObjectParentId, destObjectType);
                }
            }
            
            return new EmptyResult();
        }

        /// <summary>
        /// Resets Index to the list position for every row from startIdx to the end, recomputes its
        /// label and writes it to the client element. It descends into a row's rendered children
        /// from index 0, then refreshes render indexes for that row's whole subtree.
        /// </summary>
        private static void FixLabel(MVCControllerBase ctrl, MVCViewFlatTreeBaseData rowData, int startIdx, HtmlTextWriter writer)
        {
            for (int k = startIdx; k < rowData.CurrentRenderedChildRows.Count; k++)
            {
                MVCViewFlatTreeRowData row = rowData.CurrentRenderedChildRows[k];
                row.Index = k;
                row.SetLabel();
                ctrl.WriteSetElementText(MVCViewFlatTreeRow.GetLabelClientId(row.GetClientId(ctrl)), row.Label, writer);
                // HasChildRows is read as a non-null bool; recursion also needs a non-empty
                // rendered child list.
                if (row.HasChildRows.Value.Value && row.CurrentRenderedChildRows != null && row.CurrentRenderedChildRows.Count > 0)
                {
                    FixLabel(ctrl, row, 0, writer);
                }
                FixRenderIndex(row, ctrl, writer);
            }
        }

        /// <summary>
        /// Recomputes the render index of the row and of every rendered descendant, depth first,
        /// and writes each one as the renderindex attribute of the row's client element.
        /// </summary>
        private static void FixRenderIndex(MVCViewFlatTreeRowData rowData, MVCControllerBase ctrl, HtmlTextWriter writer)
        {
            rowData.SetRenderIndex();
            ctrl.WriteAttributeValue(rowData.GetClientId(ctrl), "renderindex", rowData.RenderIndex, writer);
            if (rowData.CurrentRenderedChildRows != null && rowData.CurrentRenderedChildRows.Count > 0)
            {
                foreach (MVCViewFlatTreeRowData nestedRow in rowData.CurrentRenderedChildRows)
                {
                    FixRenderIndex(nestedRow, ctrl, writer);
                }
            }
        }
    }
}

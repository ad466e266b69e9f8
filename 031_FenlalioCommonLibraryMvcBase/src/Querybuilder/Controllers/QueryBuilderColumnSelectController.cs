/*
 * Backs a modal column picker for a query builder. On init it takes a model key from the
 * CallBackUrl query parameter, loads the opener's QueryBuilderSampleModel, and copies its BOM
 * descriptors and selected columns into this controller's model. Two flat trees are built on first
 * use under fixed data keys: one lists the main BOM's columns, the other lists the selected paths
 * along with path and remove context cells. AddColumn and RemoveSelectPath change SelectedPaths,
 * update the selected-columns tree and re-render the matching source row, and drag reordering is
 * mirrored into the model by OnRowMoved. The add and remove actions read element data stored under
 * both keys, so both trees must already be initialized.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using log4net;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.FlatTreeRowCreators.QueryBuilderColumnSelect;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers {
    /// <summary>
    /// Querybuilder column selector controller
    /// </summary>
    public class QueryBuilderColumnSelectController : QueryBuilderColumnSelectControllerGenerated, IMVCViewFlatTreeDropEventController {

        /// <summary>
        /// Used as both the data key and the context key of the column-source tree, and as the key
        /// under which its element data is stored.
        /// </summary>
        public const string QUERY_COLUMNS_SELECTION_FLAT_TREE_DATA_KEY = "QUERY_COLUMNS_SELECTION";
        public const string SELECTED_COLUMNS_FLAT_TREE_DATA_KEY = "SELECTED_COLUMNS";

        protected override void InitModelInternal() {
            base.InitModelInternal();

            // Parses the CallBackUrl value as a query string and takes its first value, which is
            // used as the key of the opener's model instance.
            String modelKey = HttpUtility.ParseQueryString(Request.QueryString["CallBackUrl"])[0];

            QueryBuilderSampleModel model = this.GetModelInstance<QueryBuilderSampleModel>(modelKey);
            this.Model.BomDescriptors.Value = model.BomDescriptors.Value;
            // A new root is created, and the opener's selected column nodes are added to it in
            // their existing order.
            this.Model.SelectedPaths.Value = new NodeBase<SelectedColumnModelValueNode>();

            foreach(SelectedColumnModelValueNode selectedPath in model.CustomQuery.Value.SelectedColumns.Value) {
                this.Model.SelectedPaths.Value.AddChildNode(selectedPath);
            }
        }

        /// <summary>
        /// Override to handle initialization of the Query Columns Selection flat tree element
        /// </summary>
        public override void InitializeQueryColumnsSelectionFlatTreeElement() {
            base.InitializeQueryColumnsSelectionFlatTreeElement();

            //Initialize element if the element data is not there. If the element is rendering itself it will call "InitializeElementData" before it calls "RenderElement"
            if(!this.HasElementData(QUERY_COLUMNS_SELECTION_FLAT_TREE_DATA_KEY)) {
                MVCViewFlatTreeData viewFlatTreeData = new MVCViewFlatTreeData();

                if(this.Model.BomDescriptors.HasValue && (this.Model.BomDescriptors.Value.ChildNodesCount > 0)) {
                    NodeBase<BomDescriptorModelValueNode> boms = this.Model.BomDescriptors.Value;
                    // Single requires exactly one BOM whose name equals SelectedMainBomName; no
                    // match or several matches throw.
                    BomDescriptorModelValueNode mainBom = boms.Single(b => b.Value.Name.Value == this.Model.SelectedMainBomName.Value);
                 

                        QueryColumnsSelectionBomItemRowCreator rowCreator = new QueryColumnsSelectionBomItemRowCreator();

                        rowCreator.Boms = this.Model.BomDescriptors.Value;
                        rowCreator.SelectedPaths = this.Model.SelectedPaths.Value;
                        // The creator gets the full BOM list and the current selected paths, and
                        // the main BOM, wrapped with its name, as its root tag.
                        rowCreator.Tag = new BomDescriptorNamedValueNode(mainBom.Value, mainBom.Value.Name.Value);

                        viewFlatTreeData.AddItem(rowCreator);

                }

                // Stored even when no rows were added, so later calls skip the rebuild and
                // GetElementData in the actions finds an entry.
                this.AddElementData(QUERY_COLUMNS_SELECTION_FLAT_TREE_DATA_KEY, viewFlatTreeData);
            }

            this._fltQueryColumnsSelectionFlatTree.ContextKey = QUERY_COLUMNS_SELECTION_FLAT_TREE_DATA_KEY;
            this._fltQueryColumnsSelectionFlatTree.DataKey = QUERY_COLUMNS_SELECTION_FLAT_TREE_DATA_KEY;
        }

        /// <summary>
        /// Override to handle initialization of the Selected Columns flat tree element
        /// </summary>
        public override void InitializeSelectedColumnsFlatTreeElement() {
            base.InitializeSelectedColumnsFlatTreeElement();

            //Initialize element if the element data is not there. If the element is rendering itself it will call "InitializeElementData" before it calls "RenderElement"
            if(!this.HasElementData(SELECTED_COLUMNS_FLAT_TREE_DATA_KEY)) {
                MVCViewFlatTreeData viewFlatTreeData = new MVCViewFlatTreeData();

                // Each selected path becomes one root row, in list order.
                if(this.Model.SelectedPaths.HasValue && (this.Model.SelectedPaths.Value.ChildNodesCount > 0)) {
                    foreach(SelectedColumnModelValueNode path in this.Model.SelectedPaths.Value) {

                        SelectedColumnItemRowCreator rowCreator = new SelectedColumnItemRowCreator();

                        rowCreator.Tag = path;

                        viewFlatTreeData.AddItem(rowCreator);
                    }
                }

                // The context cells are added even when there are no selected paths. Both cells
                // share the SelectedPaths node, and IsOddColumn alternates false then true.
                viewFlatTreeData.AddContextCell(new SelectedColumnsPathCellCreator { Columns = this.Model.SelectedPaths.Value, IsOddColumn = false });
                viewFlatTreeData.AddContextCell(new SelectedColumnsRemoveCellCreator { Columns = this.Model.SelectedPaths.Value, IsOddColumn = true });

                AddElementData(SELECTED_COLUMNS_FLAT_TREE_DATA_KEY, viewFlatTreeData);
            }

            this._fltSelectedColumnsFlatTree.ContextKey = SELECTED_COLUMNS_FLAT_TREE_DATA_KEY;
            this._fltSelectedColumnsFlatTree.DataKey = SELECTED_COLUMNS_FLAT_TREE_DATA_KEY;
        }

        protected override ActionResult AddColumnInternal() {
            // The posted id carries flat-tree key prefixes, which are stripped so it can be
            // compared with the stored paths.
            string clearPath = CleanPath(AddColumnColumnPath);
            // A path that is already selected is not added twice; an error message is shown
            // instead.
            if(this.Model.SelectedPaths.Value.FirstOrDefault(path => path.Value.Path.Value == clearPath)==null) { 
                //Add the path to the Model
                SelectedColumnModel selectedPath = new SelectedColumnModel();
                selectedPath.Path.Value = clearPath;
                // The title is the text after the last dot: "Order.Customer.Name" gives "Name".
                // With no dot, LastIndexOf returns -1 and the title is the whole path.
                selectedPath.Title.Value = clearPath.Substring(clearPath.LastIndexOf('.') + 1);

                SelectedColumnModelValueNode selectedPathValueNode = new SelectedColumnModelValueNode(selectedPath);

                this.Model.SelectedPaths.Value.AddChildNode(selectedPathValueNode);

                //Add the row the flat tree
                SelectedColumnItemRowCreator rowCreator = new SelectedColumnItemRowCreator();
                // Count() - 1 is the index of the node just appended. With three existing paths,
                // the new row goes in at index 3. Afterwards the source tree row is found by the
                // raw path with dots replaced by underscores, and it is re-rendered.
                rowCreator.Tag = selectedPathValueNode;

                ((MVCViewFlatTreeData)GetElementData(SELECTED_COLUMNS_FLAT_TREE_DATA_KEY))
                        .AddRow(rowCreator,
                                this.Model.SelectedPaths.Value.Count() - 1,
                                this,
                                true);

                ((MVCViewFlatTreeData)GetElementData(QUERY_COLUMNS_SELECTION_FLAT_TREE_DATA_KEY)).GetRowData(AddColumnColumnPath.Replace(".", "_")).RenderRow(this, false, false);
            } else {
                AddMessageToPanel(MessageType.Error, CommonLibrarySentences.QueryBuilderMessages.QueryBuilderColumnPropertyValidation.Value);
            }

            return new EmptyResult();
        }

        protected override ActionResult SaveColumnsInternal(FormCollection frmData) {
            // The posted form data is not read here; the selection already lives in the model.
            return CloseModalAndCallOpenerCallBackAction();
        }

        /// <summary>
        /// Gets the clean path (without any unnecessary informantion)
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private String CleanPath(String path) {
            // Every occurrence of both prefixes is removed, wherever it appears in the path.
            return path.Replace(SelectedColumnModelValueNode.SELECTED_COLUMNS_FLAT_TREE_DATA_KEY_PREFIX, string.Empty).Replace(BomDescriptorNamedValueNode.QUERY_COLUMNS_SELECTION_FLAT_TREE_DATA_KEY_PREFIX, string.Empty);
        }

        /// <summary>
        /// First throws when no selected path matches the cleaned id, so only paths present in the
        /// model can be removed.
        /// </summary>
        protected override ActionResult RemoveSelectPathInternal() {
            //Remove the path from the model
            SelectedColumnModelValueNode selectedPathToRemove = this.Model.SelectedPaths.Value.First(path => path.Value.Path.Value == CleanPath(RemoveSelectPathSelectPath));
            this.Model.SelectedPaths.Value.RemoveChildNode(selectedPathToRemove);

            //Remove the row from the flat tree of the selected paths
            MVCViewFlatTreeData selectedColumnsFlatTreeData = (MVCViewFlatTreeData)GetElementData(SELECTED_COLUMNS_FLAT_TREE_DATA_KEY);
            // Stays null if no root row's tag has the cleaned path.
            IMVCViewFlatTreeNode selectedRow = null;
            // Each root row's tag is cast back to SelectedColumnModelValueNode, so every root row
            // must carry one.
            foreach(IMVCViewFlatTreeRowCreator viewFlatTreeNode in selectedColumnsFlatTreeData.GetRootRows()) {
                if(((SelectedColumnModelValueNode)(object)viewFlatTreeNode.GetTag()).Value.Path.Value == CleanPath(RemoveSelectPathSelectPath)) {
                    selectedRow = viewFlatTreeNode.GetTag();
                    break;
                }
            }

            ((MVCViewFlatTreeData)GetElementData(QUERY_COLUMNS_SELECTION_FLAT_TREE_DATA_KEY)).GetRowData(RemoveSelectPathSelectPath.Replace(".", "_")).RenderRow(this, false, false);
            // The row is removed from the selected-columns tree after the source row has been
            // re-rendered.
            selectedColumnsFlatTreeData.RemoveRow(selectedRow, this);

            return new EmptyResult();
        }

        #region IMVCViewFlatTreeDropEventController Members

        /// <summary>
        /// IMVCViewFlatTreeDropEventController interface implemetations. Called when an row is moved on a context row drop.
        /// </summary>
        /// <param name="rowId">The id of the row being moved</param>
        /// <param name="prevRowId">The id of the previous row</param>
        /// <param name="nextRowId">The id of the next row</param>
        /// <param name="newIndex">The new index of the row</param>
        /// <param name="oldIndex">The previous index of the row</param>
        public void OnRowMoved(string rowId, string prevRowId, string nextRowId, int newIndex, int oldIndex) {
            // The indexes are positions in SelectedPaths. The node is removed first and then
            // inserted, so newIndex applies to the shortened list. For example, [A,B,C] with
            // oldIndex 0 and newIndex 2 becomes [B,C] and then [B,C,A].
            SelectedColumnModelValueNode column = this.Model.SelectedPaths.Value[oldIndex];
            this.Model.SelectedPaths.Value.RemoveChildNode(column);
            this.Model.SelectedPaths.Value.InsertChildNode(newIndex, column);
        }

        public void OnObjectAdded(string objectId, int index) {
            // Of the interface members, only the index-based OnRowMoved is supported; the other
            // three throw NotSupportedException.
            throw new NotSupportedException();
        }

        public void OnRowMoved(string objectId, string objectParentId, string objectType, string destObjectId, string destObjectParentId, string destObjectType) {
            throw new NotSupportedException();
        }

        public void OnObjectAdded(string objectId, string objectParentId, string objectType, string destObjectId, string destObjectParentId, string destObjectType) {
            throw new NotSupportedException();
        }
        #endregion
    }
}

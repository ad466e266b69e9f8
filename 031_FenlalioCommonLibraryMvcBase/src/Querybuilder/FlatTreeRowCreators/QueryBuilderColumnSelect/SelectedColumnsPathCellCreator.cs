/*
 * Fills the Path column of the selected-columns table. The header gets a fixed Path label, and
 * each row shows the path of the column whose position in Columns equals the row index.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.FlatTreeRowCreators.QueryBuilderColumnSelect
{
    [Serializable]
    public class SelectedColumnsPathCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        public NodeBase<SelectedColumnModelValueNode> Columns
        {
            get; set;
        }

        public bool IsOddColumn
        {
            get; set;
        }

        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
            // Assigning a new collection drops whatever the cell held, so the label is its only
            // child.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewSpan labelSpan = new MVCViewSpan();
            labelSpan.Text = new StringValueNode("Path");
            labelSpan.Controller = cell.Controller;
            cell.ChildElements.Add(labelSpan);
        }

        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewSpan labelSpan = new MVCViewSpan();
            // rowData.Index must be a valid position in Columns, and rows must be in the same
            // order as Columns, or the wrong path is shown.
            labelSpan.Text = Columns[rowData.Index].Value.Path;
            labelSpan.Controller = cell.Controller;
            cell.ChildElements.Add(labelSpan);
        }
    }
}

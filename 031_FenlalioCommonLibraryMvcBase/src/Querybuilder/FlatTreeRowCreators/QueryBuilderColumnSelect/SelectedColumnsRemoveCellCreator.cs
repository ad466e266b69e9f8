/*
 * Fills the remove column of the selected-columns table with one link per row and leaves the
 * header cell empty. Clicking a link sends an Ajax call to the RemoveSelectPath action of the
 * QueryBuilderColumnSelect controller in the Querybuilder area. The call names the column by the
 * path found at the row index in Columns.
 */
using QueryBuilderMessages = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.QueryBuilderMessages;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.FlatTreeRowCreators.QueryBuilderColumnSelect
{
    [Serializable]
    public class SelectedColumnsRemoveCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        public NodeBase<SelectedColumnModelValueNode> Columns
        {
            get; set;
        }

        public bool IsOddColumn
        {
            get; set;
        }

        public void AddHeaderContent(MVCViewTableHeaderCell cell) { }

        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            // The new collection replaces any earlier children, so the link is the cell's only
            // element.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewLink remover = new MVCViewLink();
            remover.Text = QueryBuilderMessages.SelectedColumnsRemove;
            remover.Controller = cell.Controller;
            // The link id uses the path with dots turned into underscores, so Bom1.Weight gives
            // _lnkBom1_Weight.
            remover.Id = "_lnk" + Columns[rowData.Index].Value.Path.Value.Replace('.', '_');
           remover.OnClick.Add(
               new MVCViewElementCallActionTrigger()
               {
                   AreaName = "Querybuilder",
                   ControllerName = "QueryBuilderColumnSelect",
                   ActionName = "RemoveSelectPath",
                   UseAjax = true,
                   Arguments = new MVCViewArgumentCollection(
                       new System.Collections.Generic.List<MVCViewArgument>
                       {
                           new MVCViewArgument
                           {
                               // The argument keeps the dotted path unchanged, unlike the id, so
                               // the action receives the path exactly as it is stored in Columns.
                               Name = "selectPath",
                               Value = new MVCViewLiteralArgumentValue(Columns[rowData.Index].Value.Path.Value)
                           }
                       }
                   )
               }
           );

            cell.ChildElements.Add(remover);
        }
    }
}

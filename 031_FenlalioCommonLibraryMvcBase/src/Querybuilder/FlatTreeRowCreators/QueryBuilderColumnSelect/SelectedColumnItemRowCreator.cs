/*
 * Renders each chosen column as a row holding an editable text box with the column's title, and
 * puts a single title row above the list. Row ids come from the column path, so an id is unique
 * only as long as the paths are.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.FlatTreeRowCreators.QueryBuilderColumnSelect
{
    [Serializable]
    public class SelectedColumnItemRowCreator : MVCViewFlatTreeRowCreator<SelectedColumnModelValueNode>
    {
        /// <summary>
        /// The header list always holds exactly one SelectedColumnsTitleRowCreator.
        /// </summary>
        public override CustomList<IMVCViewFlatTreeRowCreator> GetHeaderNodes(MVCViewFlatTreeRowData rowData)
        {
            CustomList<IMVCViewFlatTreeRowCreator> resultRows = new CustomList<IMVCViewFlatTreeRowCreator>();

            SelectedColumnsTitleRowCreator selectedColRow = new SelectedColumnsTitleRowCreator();
            resultRows.Add(selectedColRow);

            return resultRows;
        }

        public override void AddContent(MVCViewTableCell contentCell)
        {
            MVCViewTextBox labelSpan = new MVCViewTextBox();
            // Dots become underscores, so the path Bom1.Weight yields the id
            // textBoxLabelBom1_Weight; two paths that differ only by a dot versus an underscore
            // would produce the same id.
            labelSpan.Id = "textBoxLabel" + Tag.Value.Path.Value.Replace('.', '_');
            labelSpan.ValueNode =
             () => { return Tag.Value.Title; };
            labelSpan.Value = Tag.Value.Title;

            labelSpan.Controller = contentCell.Controller;

         
            contentCell.ChildElements.Add(labelSpan);
           
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            row.Data.IsExpanded = BooleanValueWrapper.FALSE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.IncludeInHierarchy = BooleanValueWrapper.TRUE;
        }
    }
}

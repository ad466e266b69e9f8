/*
 * Draws the heading row that SelectedColumnItemRowCreator places above the selected columns,
 * showing a fixed title message.
 */
using QueryBuilderMessages = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.QueryBuilderMessages;
using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.FlatTreeRowCreators.QueryBuilderColumnSelect
{
    [Serializable]
    public class SelectedColumnsTitleRowCreator : MVCViewFlatTreeRowCreator<SelectedColumnModelValueNode>
    {
        public override void AddContent(MVCViewTableCell contentCell)
        {
            MVCViewSpan labelSpan = new MVCViewSpan();
            labelSpan.Text = QueryBuilderMessages.SelectColumnsTitleRowCreatorColumnTitle;
            labelSpan.Controller = contentCell.Controller;
            contentCell.ChildElements.Add(labelSpan);
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            // The row has no checkbox and is left out of the hierarchy, unlike the column rows
            // beneath it, which set IncludeInHierarchy to TRUE.
            row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;
            // IsExpanded is not set here, so it keeps whatever value the row data already holds.
            row.CssClass = "FltExtraLine";
        }
    }
}

/*
 * Handles the query builder page's postback actions: removing a rule, resetting the query,
 * choosing the main bom and where-clause boms, paging the result grid, switching paging style and
 * sorting. Each override changes the shared Model, then calls helpers such as
 * UpdateWhereClauseBoms, ExecuteGraphicModeQuery and RefreshQueryResultGrid, and either delegates
 * to the base action or returns an EmptyResult. Paging runs a new query only when the requested
 * rows go past those already loaded.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using System.Configuration;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers
{
    public partial class QueryBuilderSampleController : Generated.QueryBuilderSampleControllerGenerated
    {
        protected override ActionResult RemoveRuleInternal(FormCollection frmData)
        {
            // PostBackArguments carries a 1-based rule position, so "3" removes the node at index
            // 2; a non-numeric value makes Int32.Parse throw.
            int ruleId = Int32.Parse(PostBackArguments);
            //Don't use RemoveRule because the hash of the node will not be erased
            Model.CustomQuery.Value.Rules.Value.RemoveChildNodeAt(ruleId - 1);

            // Runs after the removal so it sees the shortened rule list.
            AddEmptyRuleIfNecessary();

            return base.RemoveRuleInternal(frmData);
        }

        protected override ActionResult ResetQueryActionInternal()
        {
            ResetQuery();

            return base.ResetQueryActionInternal();
        }

        protected override ActionResult MainBomSelectedInternal()
        {
            //If the main bom is changed we have to reset the query
            //But if there is always the main bom selected the user selected the first element in the droplist...
            if (Model.CustomQuery.Value.MainBomName.HasValue)
            {
                // The query is reset only when it already holds a main bom name.
                ResetQuery();
            }
            else
            {
                //There is always the main Bom selected
                Model.SelectedMainBom.Value = null;
            }

            // Where-clause boms are updated before the query runs and the grid refreshes, so both
            // use the new main bom.
            UpdateWhereClauseBoms();
            UpdateWhereFieldClauseBoms();
            ExecuteGraphicModeQuery();
            RefreshQueryResultGrid();

            return base.MainBomSelectedInternal();
        }

        protected override ActionResult QueryResultGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // The loaded window grows only when the requested end index is past the number of rows
            // already held.
            if (endIdx > Model.QueryResult.Value.ChildNodesCount)
            {
                Model.StartIndex.Value = Model.EndIndex.Value + 1;

                int lastEndIdx = Model.EndIndex.Value.Value;

                // Example: EndIndex 50, DefaultGridPageSize 50, endIdx 120 gives StartIndex 51 and
                // EndIndex max(120, 100) = 120; a missing or non-numeric setting makes Int32.Parse
                // throw.
                Model.EndIndex.Value = Math.Max(endIdx, (Model.EndIndex.Value + Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])).Value);
            
                // The query is re-executed only if the window actually grew.
                if (lastEndIdx < Model.EndIndex.Value.Value)
                {
                    ExecuteQueryModel();
                }
            }

            RefreshQueryResultGrid(pageNumber);

            // The grid refresh does the work, so no view is rendered.
            return new EmptyResult();
        }

        protected override ActionResult ChangePagingStyleInternal()
        {
            // Switching style always goes back to page 0; any style other than NUMBERED becomes
            // NUMBERED.
            Model.PageNumber.Value = 0;

            if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.NUMBERED)
            {
                Model.CurrentPagingStyle.Value = (int)PaginatorStyleType.GRADUAL_BIND;
            }
            else
            {
                Model.CurrentPagingStyle.Value = (int)PaginatorStyleType.NUMBERED;
            }

            RefreshQueryResultGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        protected override ActionResult ResultListOrderByInternal()
        {
            // With an empty column id the ordering is kept, but the query still reruns.
            if (!String.IsNullOrEmpty(ResultListOrderByColumnId))
            {
                // Clicking the current sort column sets DESC (it stays DESC on later clicks),
                // while a new column starts at ASC.
                if (Model.CustomQuery.Value.OrderBy.Value.Alias.Value.Equals(ResultListOrderByColumnId))
                {
                    Model.CustomQuery.Value.OrderBy.Value.Direction.Value = OrderByDirectionDataContract.DESC;
                }
                else
                {
                    Model.CustomQuery.Value.OrderBy.Value.Alias.Value = ResultListOrderByColumnId;
                    Model.CustomQuery.Value.OrderBy.Value.Direction.Value = OrderByDirectionDataContract.ASC;
                }                
            }

            ExecuteGraphicModeQuery();
            RefreshQueryResultGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        protected override ActionResult WhereBomSelectedInternal(FormCollection frmData)
        {
            //When the Where's bom is a non 'main' bom we have to find the appropriate bom id
            foreach (WhereClauseModelValueNode clause in Model.CustomQuery.Value.Rules.Value)
            {
                if (clause.Value.BomAttributePath.HasValue)
                {
                    // The bom is resolved from the label path relative to the selected main bom,
                    // and its name is copied into the clause.
                    clause.Value.BomComp.Value = GetBomDescriptorByAttributePath(clause.Value.BomAttributePath.Value, Model.SelectedMainBom.Value, Model.BomDescriptors.Value, PathType.Label);
                    clause.Value.BomName.Value = clause.Value.BomComp.Value.Name.Value;
                }

                //Attribute name can be empty when Bom changes...
                if (clause.Value.BomComp.HasValue &&
                    clause.Value.BomComp.Value.Attributes.HasValue &&
                    clause.Value.BomComp.Value.Attributes.Value.SingleOrDefault(attr => attr.Value.Name.Value == clause.Value.AttributeName.Value) == null)
                {
                    // The attribute name is cleared when the new bom has no attribute with that
                    // name; SingleOrDefault throws if more than one matches.
                    clause.Value.AttributeName.Value = null;
                }
            }

            // The rules are finished first, so these updates see the resolved boms and cleared
            // attribute names.
            UpdateWhereClauseBoms();
            UpdateWhereFieldClauseBoms();
            AddEmptyRuleIfNecessary();

            return base.WhereBomSelectedInternal(frmData);
        }
    }
}

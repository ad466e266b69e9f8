/*
 * Part of the query builder sample controller that rebuilds the query model and writes refreshed
 * fragments of the page straight to the HTTP response. ResetQuery restores the selected main BOM's
 * default columns and a single blank rule, then regenerates the query text. The recursive walk
 * turns BOM attributes into where-clause or field paths, following related BOMs only when an
 * existing rule points at them. The refresh methods initialize grid or button elements and render
 * their HTML directly into the response output rather than returning a view.
 */
#region using statements

using System;
using System.Web;
using System.Web.UI;
using System.Linq;

using System.Xml.Serialization;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

using Newtonsoft.Json;

#endregion using statements

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers
{
    public partial class QueryBuilderSampleController : QueryBuilderSampleControllerGenerated
    {

        #region AstRelated
        /// <summary>
        /// Walks the attributes of mainBom and collects reachable paths. With Associations, each
        /// attribute that points to another BOM adds a where-clause path. With Fields, each plain
        /// attribute adds a field path. It only recurses into a related BOM when some rule already
        /// uses that BOM's label path, so the walk stays bounded by the current rules rather than
        /// the whole object graph.
        /// </summary>
        private void RecursiveGetBomWhereClauseBoms(BomDescriptorModelValueNode mainBom, string pathPrefix, string labelPathPrefix, PathIncludes pathInc)
        {
            // Both holders are reset at the end of every iteration, so a BOM or attribute matched
            // for one attribute never carries over to the next.
            BomDescriptorModelValueNode relatedBom = null;
            BomAttributeDescriptorModelValueNode lastBomAttribute = null;

            // Each new prefix is built from the incoming labelPathPrefix, not from the previous
            // value, so sibling attributes never chain onto each other's labels.
            var newLabelPathPrefix = labelPathPrefix;

            foreach (BomAttributeDescriptorModelValueNode attribute in mainBom.Value.Attributes.Value)
            {

                // Aggregation and Composition are resolved the same way: the first BOM whose Name
                // equals RelatedBomName wins. If none matches, relatedBom stays null and the
                // attribute adds no path in either mode.
                if (attribute.Value.DataType.Value == DataTypeDataContract.Aggregation)
                {
                    foreach (BomDescriptorModelValueNode bom in Model.BomDescriptors.Value)
                    {
                        if (bom.Value.Name.Value == attribute.Value.RelatedBomName.Value)
                        {
                            relatedBom = bom;
                            break;
                        }
                    }
                }
                else if (attribute.Value.DataType.Value == DataTypeDataContract.Composition)
                {
                    foreach (BomDescriptorModelValueNode bom in Model.BomDescriptors.Value)
                    {
                        if (bom.Value.Name.Value == attribute.Value.RelatedBomName.Value)
                        {
                            relatedBom = bom;
                            break;
                        }
                    }
                }
                else
                {
                    lastBomAttribute = attribute;
                }

                if (relatedBom != null)
                {
                    // Example: labelPathPrefix "Order" and attribute label "Customer" give
                    // "Order.Customer", which is also the value a rule's BomAttributePath must
                    // equal to trigger recursion.
                    newLabelPathPrefix = String.Format("{0}.{1}", labelPathPrefix, attribute.Value.Label.Value);
                    var genericPath = String.Format("{0}.{1}", pathPrefix, attribute.Value.Name.Value);

                    if (pathInc == PathIncludes.Associations)
                    {
                        // The where-clause entry takes its title from the related BOM's label,
                        // while its paths come from the attribute.
                        SelectedColumnModel wherePath = CreateSelectColumnModel(relatedBom.Value.Label.Value, genericPath, newLabelPathPrefix);
                        Model.WhereClauseBomPaths.Value.AddChildNode(new SelectedColumnModelValueNode(wherePath));
                    }

                    var rules = Model.CustomQuery.Value.Rules.Value;
                    if (rules.Any(rule => rule.Value.BomAttributePath.Value == newLabelPathPrefix))
                    {
                        RecursiveGetBomWhereClauseBoms(relatedBom, genericPath, newLabelPathPrefix, pathInc);

                    }
                }
                else
                {
                    // lastBomAttribute is set only for attributes that are neither Aggregation nor
                    // Composition, so an association whose BOM was not found is skipped here as
                    // well.
                    if (lastBomAttribute != null && pathInc == PathIncludes.Fields)
                    {
                        newLabelPathPrefix = String.Format("{0}.{1}", labelPathPrefix, attribute.Value.Label.Value);
                        var genericPath = String.Format("{0}.{1}", pathPrefix, attribute.Value.Name.Value);

                        // lastBomAttribute is the current attribute, so the field's title is that
                        // attribute's own label.
                        SelectedColumnModel fieldPath = CreateSelectColumnModel(lastBomAttribute.Value.Label.Value, genericPath, newLabelPathPrefix);
                        Model.AllAvailableFields.Value.AddChildNode(new SelectedColumnModelValueNode(fieldPath));
                    }
                }

                relatedBom = null;
                lastBomAttribute = null;
            }
        }

        private void ResetQuery()
        {
            // Single throws unless exactly one BOM descriptor has the query's MainBomName.
            Model.SelectedMainBom.Value = Model.BomDescriptors.Value.Single(bom => bom.Value.Name.Value == Model.CustomQuery.Value.MainBomName.Value).Value;

            Model.AllAvailableFields.Value = new NodeBase<SelectedColumnModelValueNode>();
            Model.CustomQuery.Value.SelectedColumns.Value = new NodeBase<SelectedColumnModelValueNode>();
            Model.CustomQuery.Value.OrderBy.Value = new OrderByClauseModel();

            // Default columns are looked up by name. Example: BOM name "Order", label "Orders",
            // and attribute name "Id", label "Number" give Path "Order.Id" and LabelPath
            // "Orders.Number".
            foreach (StringValueNode column in Model.SelectedMainBom.Value.DefaultColumns.Value)
            {
                SelectedColumnModel sc = new SelectedColumnModel();
                BomAttributeDescriptorModel bad = GetBomAttribute(Model.SelectedMainBom.Value, column.Value, PathType.Name);

                sc.Title.Value = bad.Label.Value;
                sc.Path.Value = String.Format("{0}.{1}", Model.SelectedMainBom.Value.Name.Value, bad.Name.Value);
                sc.LabelPath.Value = String.Format("{0}.{1}", Model.SelectedMainBom.Value.Label.Value, bad.Label.Value);

                Model.CustomQuery.Value.SelectedColumns.Value.AddChildNode(new SelectedColumnModelValueNode(sc));
            }

            // Rules are replaced with one default rule before the two update calls, so those
            // updates see only that rule.
            Model.CustomQuery.Value.Rules.Value.ClearChildNodes();
            Model.CustomQuery.Value.Rules.Value.AddChildNode(new WhereClauseModelValueNode(buildDefaultWhereClause()));
            this.UpdateWhereClauseBoms();
            this.UpdateWhereFieldClauseBoms();

            // The query text is built last, from the columns and rules reset above.
            Model.CustomQuery.Value.QueryNQL.Value = BuildQueryNQL(Model.SelectedMainBom.Value, Model.CustomQuery.Value.SelectedColumns.Value, Model.BomDescriptors.Value, Model.CustomQuery.Value.Rules);
        }

        /// <summary>
        /// Adds an empty rule if none exists.
        /// </summary>
        private void AddEmptyRuleIfNecessary()
        {
            // A default rule is added only when no existing rule reports IsClean; rules that are
            // not clean do not count.
            if (Model.CustomQuery.Value.Rules.Value.Count(clause => clause.Value.IsClean()) == 0)
            {
                Model.CustomQuery.Value.Rules.Value.AddChildNode(new WhereClauseModelValueNode(buildDefaultWhereClause()));
            }
        }

        private WhereClauseModel buildDefaultWhereClause()
        {
            WhereClauseModel wcm = new WhereClauseModel();
            // The new clause gets an empty BomDescriptorModel instead of a null BomComp.
            wcm.BomComp.Value = new BomDescriptorModel();

            return wcm;
        }

        /// <summary>
        /// Refreshes partial view for query result grid.
        /// </summary>
        private void RefreshQueryResultGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();

            // The page number is stored on the model before the grid is initialized and its state
            // set.
            Model.PageNumber.Value = pageNumber;

            InitializeQueryResultGridElement();
            this.SetGridState();

            // The grid's HTML goes straight into the response's output writer rather than into a
            // returned view.
            using (var htmlTextWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _grdQueryResultGrid.Render(htmlTextWriter);
            }
        }

        /// <summary>
        /// Refreshes partial view for query build area.
        /// </summary>
        private void RefreshQueryBuildArea()
        {
            // All three elements are initialized, but only the two buttons are written here, quick
            // execute first and then edit columns.
            InitializeQueryBuilderAreaElement();
            InitializeQuickExecuteQueryButtonElement();
            InitializeEditColumnsButtonElement();

            using (var htmlTextWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _btnQuickExecuteQueryButton.Render(htmlTextWriter);
                _btnEditColumnsButton.Render(htmlTextWriter);
            }
            
        }

        /// <summary>
        /// Refreshes partial view for query result grid.
        /// </summary>
        private void RefreshQueryResultGrid()
        {
            // Unlike the paged overload, this one leaves the context URL, page number and grid
            // state untouched and renders from whatever the model already holds.
            InitializeQueryResultGridElement();

            using (var htmlTextWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _grdQueryResultGrid.Render(htmlTextWriter);
            }
        }

        #endregion
    }
}

/*
 * Helper members of the query builder controller that turn where-clause models into XML filter
 * elements, reset and apply grid paging state, and map application names. AddWhereClause picks a
 * one-part or two-part element by the clause's operator and appends it line by line to a shared
 * StringBuilder, indenting every line with the caller's prefix. ResetPaging and SetGridState share
 * the model's paging fields: the first writes defaults, the second pushes them onto the result
 * grid.
 */
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.CertificateValidator.Client;
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.XPath;
using System.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers
{
    public partial class QueryBuilderSampleController : QueryBuilderSampleControllerGenerated
    {
        /// <summary>
        /// Renders the rules repeater's markup straight into the current HTTP response output
        /// rather than returning it.
        /// </summary>
        private void RefreshRulesRepeater()
        {
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
                _rptRulesRepeater.Render(writer);
        }

        private void AddWhereClause(WhereClauseModel clause, string prefix, StringBuilder builder)
        {
            // Single throws unless exactly one attribute of the clause's component has the
            // clause's attribute name. The data type then decides whether literal values are
            // wrapped in single quotes.
            var attribute = clause.BomComp.Value.Attributes.Value.Single(col => col.Value.Name.Value == clause.AttributeName.Value).Value;
            var quotes = attribute.DataType.NeedsQuotes() ? "'" : "";

            // Any other operator value falls through both branches and appends nothing.
            if (clause.FilterOperator.Value == FilterOperatorDataContract.Equals ||
                clause.FilterOperator.Value == FilterOperatorDataContract.NotEquals ||
                clause.FilterOperator.Value == FilterOperatorDataContract.GreaterOrEqualThan ||
                clause.FilterOperator.Value == FilterOperatorDataContract.LessOrEqualThan ||
                clause.FilterOperator.Value == FilterOperatorDataContract.LessThan ||
                clause.FilterOperator.Value == FilterOperatorDataContract.GreaterThan ||
                clause.FilterOperator.Value == FilterOperatorDataContract.Like ||
                clause.FilterOperator.Value == FilterOperatorDataContract.NotLike)
            {
                AddDoublePartExpression(clause.FilterOperator.Value.Value, clause, prefix, builder, quotes);
            }
            else if (clause.FilterOperator.Value == FilterOperatorDataContract.IsNull || clause.FilterOperator.Value == FilterOperatorDataContract.IsNotNull)
            {
                AddSinglePartExpression(clause.FilterOperator.Value.Value, clause, prefix, builder);
            }
        }

        /// <summary>
        /// For example, with prefix "  ", operator Equals, input "5" and a type needing no quotes,
        /// this writes "  &lt;Equals&gt;", the attribute line, "    &lt;Literal Value="5"/&gt;" and
        /// "  &lt;/Equals&gt;".
        /// </summary>
        private void AddDoublePartExpression(FilterOperatorDataContract expressionType, WhereClauseModel clause, string prefix, StringBuilder builder, string quotes)
        {
            builder.AppendLine($"{prefix}<{expressionType.ToString()}>");
            builder.AppendLine($"{prefix}  <Attribute Name=\"{clause.AttributeName}\" Alias=\"{clause.BomComp.Value.GetBomAlias(clause.BomAttributePath.Value)}\"/>");
            switch (clause.FilterType.Value.Value)
            {
                case FilterTypeDataContract.Input:
                    // Only the user's input is escaped. The quote characters are added around it
                    // afterwards, so they stay unescaped.
                    builder.AppendLine($"{prefix}  <Literal Value=\"{quotes}{EncodeXml(clause.FilterInput.Value)}{quotes}\"/>");
                    break;
                case FilterTypeDataContract.Field:
                    // FilterAttributeName must contain a dot: everything before the last dot is
                    // the component path and the rest is the attribute name. For example,
                    // "Order.Customer.Name" gives path "Order.Customer" and name "Name". Without a
                    // dot, LastIndexOf returns -1 and Substring throws.
                    var bom = GetBomDescriptorByAttributePath(clause.FilterAttributeName.Value.Substring(0, clause.FilterAttributeName.Value.LastIndexOf('.')), Model.SelectedMainBom.Value, Model.BomDescriptors.Value, PathType.Name);
                    var path = clause.FilterAttributeName.Value.Substring(0, clause.FilterAttributeName.Value.LastIndexOf('.'));
                    var name = clause.FilterAttributeName.Value.Substring(clause.FilterAttributeName.Value.LastIndexOf('.') + 1);
                    builder.AppendLine($"{prefix}  <Attribute Name=\"{name}\" Alias=\"{bom.GetBomAlias(path)}\"/>");
                    break;
            }
            builder.AppendLine($"{prefix}</{expressionType.ToString()}>");
        }

        /// <summary>
        /// Used for IsNull and IsNotNull, which need no comparison value, so only the attribute
        /// element sits inside the operator element.
        /// </summary>
        private void AddSinglePartExpression(FilterOperatorDataContract expressionType, WhereClauseModel clause, string prefix, StringBuilder builder)
        {
            builder.AppendLine($"{prefix}<{expressionType.ToString()}>");
            builder.AppendLine($"{prefix}  <Attribute Name=\"{clause.AttributeName}\" Alias=\"{clause.BomComp.Value.GetBomAlias(clause.BomAttributePath.Value)}\"/>");
            builder.AppendLine($"{prefix}</{expressionType.ToString()}>");
        }

        /// <summary>
        /// Restores the first-page window of 1 to 10, clears the previous result rows, and sets
        /// paging style 0, which SetGridState maps to gradual binding.
        /// </summary>
        private void ResetPaging()
        {
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = 10;
            Model.PageNumber.Value = 0;
            Model.QueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            Model.CurrentPagingStyle.Value = Model.CurrentPagingStyle.Value = 0;
        }

        private void SetGridState()
        {
            // Style values other than 0 and 1 leave the grid's current paging style unchanged.
            if (Model.CurrentPagingStyle.Value == 0)
            {
                _grdQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
            }
            else if (Model.CurrentPagingStyle.Value == 1)
            {
                _grdQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
            }

            // The page is restored only when a page number is stored and a paginator exists.
            // int.Parse throws if the DefaultGridPageSize setting is missing or not a whole
            // number.
            if (Model.PageNumber.Value != null && _grdQueryResultGrid.ActivePaginator != null)
            {
                _grdQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _grdQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        private string DecodeHtml(string htmlStringToDecode)
        {
            return System.Web.HttpUtility.HtmlDecode(htmlStringToDecode);
        }

        private string EncodeXml(string stringToEncode)
        {
            // Replaces the XML special characters <, >, &, " and ' with entities, so user input
            // cannot break the generated element.
            return System.Security.SecurityElement.Escape(stringToEncode);
        }

        private string GetApplicationName(bool realName = false)
        {
            // The model's name wins, and the configured release name is used only when it is null.
            var appName = Model.ApplicationName.Value ?? ConfigurationManager.AppSettings["QueryBuilderReleaseName"];
            // With realName false, any name starting with "Marketplace" in any case, such as
            // "marketplaceEU", becomes "Marketplace". "Admin" maps to "Community" whenever the
            // first branch is not taken, even when realName is true.
            if (!realName && appName.StartsWith("Marketplace", StringComparison.InvariantCultureIgnoreCase))
            {
                appName = "Marketplace";
            }
            else if (appName.Equals("Admin", StringComparison.InvariantCultureIgnoreCase))
            {
                appName = "Community";
            }
            return appName;
        }
    }
}

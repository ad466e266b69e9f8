/*
 * Saves a user-built custom query into a folder and builds XML query-definition text from the
 * selected columns, where clauses and sort order. SaveQueryInternal validates the filter inputs,
 * fills the query SQL and columns, and copies the name and description from the save popup model.
 * It then sets the folder owner, keeps only the non-clean rules, persists the folder and writes a
 * redirect to the previous URL into the response. BuildBaseQueryString and BuildQueryNQL emit
 * query markup with every inserted value escaped by SecurityElement.Escape, and AddOrderByClause
 * may write a default sort back into the model.
 */
using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers
{
    /// <summary>
    /// Sample of inheritance of QueryBuilderController
    /// </summary>
    public partial class QueryBuilderSampleController : QueryBuilderSampleControllerGenerated
    {
        protected override ActionResult SaveQueryInternal()
        {
            // Failed input checks add an error to the message panel and return before anything is
            // changed or persisted.
            if (!CheckFilterInputs())
            {
                var formatErrorMsg = CommonLibrarySentences.QueryBuilderMessages.PleaseFillInputFieldsCorrectly.Value;
                AddMessageToPanel(MessageType.Error, formatErrorMsg);
                return new EmptyResult();
            }

            // A null result from PopulateQuerySQLAndColumns stops the save with an empty result
            // and no new message.
            if (this.PopulateQuerySQLAndColumns() == null)
            {
                return new EmptyResult();
            }

            // The popup model stored under SaveQuerypopupModelKey supplies the target folder and
            // the name and description typed by the user.
            var vue = this.GetModelInstance<QueryFolderEditModel>(SaveQuerypopupModelKey);
            FolderModel folder = vue.NewFolder.Value;

            //Save name and description.
            this.Model.CustomQuery.Value.Name.Value = vue.QueryName.Value;
            this.Model.CustomQuery.Value.Description.Value = vue.QueryDescription.Value;

            // The owner code follows the owner type: the current user code for User, the current
            // company code for Company. Any other type keeps whatever owner code the folder
            // already has.
            switch (folder.Owner.Value.OwnerType.Value)
            {
                case OwnerTypeDataContract.User:
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }

            //Select and save clauses
            var newClauses = new NodeBase<WhereClauseModelValueNode>();
            // The rule collection on the model is replaced in place by a new node holding only
            // clauses whose value is not clean. The saved query and any later use of
            // Model.CustomQuery therefore no longer see the clean rules.
            newClauses.AddChildNodes(this.Model.CustomQuery.Value.Rules.Value.Where(clause => !clause.Value.IsClean()));
            this.Model.CustomQuery.Value.Rules.Value = newClauses;

            folder.FolderCode.Value = "TODO";
            folder.ScreenCode.Value = this.Model.CallerScreenCode.Value;
            folder.FolderType.Value = FolderTypeDataContract.AdvancedSearch;

            //In order to save selected columns, clauses, order by
            folder.Query.Value = this.Model.CustomQuery.Value;


            // If the folder has no label, its name is used as the label.
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value: folder.Name.Value;

            // Persist runs only after owner, screen, type, query and label have been set.
            folder.Persist();

            // The redirect is written straight into the response output. EmptyResult is returned
            // so MVC adds no further content.
            using (var output = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                base.WriteRedirectToUrl(output, this.Model.PreviousContextUrl.Value, true);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Creates the opening Query element of the query definition.
        /// </summary>
        private string GetQueryNodeString(string name, string description, bool addPagingLogic)
        {
            // Only true is accepted, so the emitted AddPagingLogic attribute is always "true".
            if (!addPagingLogic)
                throw new InvalidOperationException("addPagingLogic: should allways be true");

            var queryPrefix = "<Query xmlns=\"http://www.modelstudio.example/mdastudio/models/queryModel\" xmlns:common=\"http://www.modelstudio.example/mdastudio/models/common\" Name=\"{0}\" Description=\"{1}\" AddPagingLogic=\"{2}\" CreateBusinessTransaction=\"false\" GenerateWithNoLockQuery=\"true\" GenerateCTEPagingLogic=\"false\">";
            // bool.ToString gives "True", which is lowered to the XML-style "true".
            return string.Format(queryPrefix, SecurityElement.Escape(name), SecurityElement.Escape(description), addPagingLogic.ToString().ToLower());
        }

        /// <summary>
        /// Builds the base query string, owned by the given BOM.
        /// </summary>
        /// <param name="name"> Query name</param>
        /// <param name="description">Query description</param>
        /// <param name="bom">THe active BOM node, for owning the query to it</param>
        private string BuildBaseQueryString(string name, string description, BomDescriptorModel bom)
        {
            var str = new StringBuilder();

            str.AppendLine(GetQueryNodeString(name, description, addPagingLogic: true));
            str.AppendLine(string.Format("<OwnedBy Name=\"{0}\"/>", SecurityElement.Escape(bom.Name.Value)));
            str.AppendLine("    <Spec>");
            // A literal {0} line is left between the Spec tags as a format placeholder.
            str.AppendLine("{0}");
            str.AppendLine("    </Spec>");

            str.AppendLine("    </Query>");
            return str.ToString();
        }

        private string BuildQueryNQL(BomDescriptorModel bom, NodeBase<SelectedColumnModelValueNode> selectedPaths, NodeBase<BomDescriptorModelValueNode> boms, WhereClauseModelValueNodeCollectionValueNode rules)
        {
            var strBuilder = new StringBuilder();

            strBuilder.AppendLine("<Single>");
            strBuilder.AppendLine(string.Format("  <Select Alias=\"{0}\">", SecurityElement.Escape(bom.Alias.Value)));

            // With no selected columns, only the main BOM's Id is selected, e.g. alias ORD gives
            // ResultAlias ORD_Id.
            if (selectedPaths == null)
            {
                strBuilder.AppendLine(string.Format("    <Attribute Alias=\"{0}\" Name=\"Id\" ResultAlias=\"{0}_Id\" />", SecurityElement.Escape(bom.Alias.Value)));
            }
            else
            {
                BomDescriptorModel curBom = null;
                string currentAlias = "";
                string currentPath = "";
                string attr = "";
                foreach (var selectedColumn in selectedPaths)
                {
                    // The alias comes from the BOM that owns the last composition segment of the
                    // column path. The attribute name is the text after the last dot, so
                    // "A.B.Name" yields Name, and a path without a dot is used whole.
                    currentPath = GetLastCompositionPath(selectedColumn.Value.Path.Value);
                    curBom = GetBomDescriptorByAttributePath(currentPath, Model.SelectedMainBom.Value, Model.BomDescriptors.Value, PathType.Name);
                    currentAlias = curBom.GetBomAlias(currentPath);
                    attr = selectedColumn.Value.Path.Value.Substring(selectedColumn.Value.Path.Value.LastIndexOf('.') + 1);

                    strBuilder.AppendLine(string.Format("    <Attribute Alias=\"{0}\" Name=\"{1}\" ResultAlias=\"{0}_{1}\" />", SecurityElement.Escape(currentAlias), SecurityElement.Escape(attr)));
                }
            }
            strBuilder.AppendLine("  </Select>");
            //From clauses
            this.AddFromClause(bom, this.Model.CustomQuery.Value.SelectedColumns.Value, rules, boms, strBuilder);
            //Where clauses
            if (rules.HasValue && rules.ChildNodesCount > 0 && rules.HasValidWhereClauses())
            {
                // All valid clauses are joined under a single AND. Invalid or empty clauses are
                // skipped one by one, and no Where element is written when none pass the checks.
                strBuilder.AppendLine("  <Where>");
                strBuilder.AppendLine("    <AND>");
                foreach (var clause in rules.Value)
                {
                    if (clause.HasValue && clause.Value.IsClauseValid())
                    {
                        this.AddWhereClause(clause.Value, "      ",  strBuilder);
                    }
                }
                strBuilder.AppendLine("    </AND>");
                strBuilder.AppendLine("  </Where>");
            }
            //Order by
            AddOrderByClause(bom, strBuilder);
            strBuilder.AppendLine("</Single>");
            return strBuilder.ToString();
        }
        private void AddOrderByClause(BomDescriptorModel bom, StringBuilder builder)
        {
            String alias = null;
            String name = null;

            //Default OrderBy
            if (Model.CustomQuery.Value.OrderBy.HasValue && Model.CustomQuery.Value.OrderBy.Value.Alias.HasValue && Model.CustomQuery.Value.OrderBy.Value.Direction.HasValue)
            {
                // A stored alias such as "ORD_Amount" splits into alias ORD and attribute Amount.
                var aliasPath = Model.CustomQuery.Value.OrderBy.Value.Alias.Value.Split('_');
                alias = aliasPath[0];
                name = aliasPath[1];
            }
            else
            {
                // The default ORD_Id ascending is written back into the model, so later reads of
                // OrderBy see it as set.
                alias = bom.Alias.Value;
                name = "Id";
                Model.CustomQuery.Value.OrderBy.Value.Alias.Value = string.Format("{0}_{1}", alias, name);
                Model.CustomQuery.Value.OrderBy.Value.Direction.Value = OrderByDirectionDataContract.ASC;
            }

            builder.AppendLine("  <OrderBy>");
            // The direction is written as the enum member name, e.g. ASC.
            builder.AppendLine(string.Format("    <Attribute Alias=\"{0}\" Name=\"{1}\" Direction=\"{2}\"/>", SecurityElement.Escape(alias), SecurityElement.Escape(name), (Model.CustomQuery.Value.OrderBy.Value.Direction.Value.Value).ToString()));
            builder.AppendLine("  </OrderBy>");
        }
    }

}

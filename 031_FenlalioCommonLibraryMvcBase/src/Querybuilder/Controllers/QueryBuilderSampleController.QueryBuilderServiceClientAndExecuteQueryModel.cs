/*
 * Runs a custom query written in NQL from start to finish. A translation service turns the NQL
 * into SQL and describes the result columns. The model is then given that SQL and a new column
 * list, and a second service runs the SQL and writes the rows back into the model.
 * ExecuteQueryModel drives this path and stops early when PopulateQuerySQLAndColumns returns null.
 * The execution client is chosen from the selected application name: either the current
 * application's own client, or one whose endpoint name and base address come from the
 * configuration service. Two switch methods map the translation service's column and data type
 * enums onto the contract enums.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.QueryBuilder.Client.NieServices;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers
{
	public partial class QueryBuilderSampleController : QueryBuilderSampleControllerGenerated
	{
		#region NieServices related

        /// <summary>
        /// Translates the custom query into SQL and fills the result columns
        /// </summary>
        /// <returns></returns>
        private queryInfo PopulateQuerySQLAndColumns()
        {
            // This stays null until the translation call returns, and the client is disposed
            // before the result is inspected.
            queryInfo nqlQuery = null;
            using (NieServiceClient client = new NieServiceClient())
            {
                // The NQL text goes to the translation service together with
                // GetApplicationName(false). The execution path calls the same method with true
                // instead.
                nqlQuery = client.getNqlQuery(Model.CustomQuery.Value.QueryNQL.Value, GetApplicationName(false));

            }

            // Only translated text that starts with exactly this prefix is accepted, including the
            // upper-case keywords and the CRLF line break. For example, text that begins "SET
            // NOCOUNT ON;" followed by a bare LF and then "SELECT" is refused.
            if (nqlQuery.queryString.StartsWith("SET NOCOUNT ON;\r\nSELECT") == false)
            {
                // A refusal only adds an error to the message panel and returns null. QuerySQL and
                // ResultColumns keep whatever values they held before.
                AddMessageToPanel(MessageType.Error, CommonLibrarySentences.QueryBuilderMessages.OnlySelectQueriesAllowed.Value);
                return null;
            }

            // The SQL is stored only after it passes the check, and ExecuteQueryModel later reads
            // the query text from this model value rather than from the returned object.
            Model.CustomQuery.Value.QuerySQL.Value = nqlQuery.queryString;

            // Replacing the node with an empty one means a second run rebuilds the column list
            // instead of appending to the columns of the first run.
            Model.CustomQuery.Value.ResultColumns.Value = new NodeBase<QueryResultColumnModelValueNode>(); // Clear result columns
            // Columns are added in the order the translation service returned them, and that order
            // carries on into the execution request.
            for (int i = 0; i < nqlQuery.columns.Count(); i++)
            {
                QueryResultColumnModelValueNode columnModelValueNode = new QueryResultColumnModelValueNode();

                columnModelValueNode.Value = new QueryResultColumnModel();
                columnModelValueNode.Value.ColumnName.Value = nqlQuery.columns[i].columnName;
                // Titles are taken from SelectedColumns by position, so the i-th returned column
                // gets the i-th selected column's title. SelectedColumns must therefore hold at
                // least as many entries as the service returns columns, in the same order.
                columnModelValueNode.Value.Title.Value = Model.CustomQuery.Value.SelectedColumns.Value[i].Value.Title.Value;
                // Both enums pass through the mapping methods below. A data type without a match
                // becomes null, while any column type falls back to Data.
                columnModelValueNode.Value.ColumnType.Value = GetColumnType(nqlQuery.columns[i].columnType);
                columnModelValueNode.Value.DataType.Value = GetDataType(nqlQuery.columns[i].dataType);

                Model.CustomQuery.Value.ResultColumns.Value.AddChildNode(columnModelValueNode);
            }

            // The whole translation result is returned, not just a flag, because ExecuteQueryModel
            // reads hasPagination from it.
            return nqlQuery;
        }

        /// <summary>
        /// The Marketplace release gets a client built from the named NetTcp endpoint
        /// configuration. Every other release, including an unset release name, gets the client's
        /// default constructor, because a null release never equals Marketplace.
        /// </summary>
        public QuerybuilderServiceClient GetQueryBuilderServiceClientForCurrentApplication()
        {
            if (CommonSettings.CurrentReleaseName == ApplicationNamesEnum.Marketplace
                && CommonSettings.CurrentReleaseName.HasValue)
            {
                return new QuerybuilderServiceClient("POT.CommonLibrary.IQuerybuilderService.NetTcp");
            }
            else
            {
                return new QuerybuilderServiceClient();
            }
        }

        private QuerybuilderServiceClient GetQueryBuilderServiceClientForSelectedApplication()
        {
            // The selected application's name is compared as plain text with
            // CurrentReleaseName.ToString(). When the two match, none of the branches below runs
            // and the current-application client is returned.
            string applicationForExecution = GetApplicationName(true);

            if (!applicationForExecution.Equals(CommonSettings.CurrentReleaseName.ToString()))
            {
                // Any name that starts with Marketplace is looked up in configuration under its
                // own full name, so each such name can have its own endpoint.
                if (applicationForExecution.StartsWith("Marketplace"))
                {
                    using (ConfigurationServiceClient client = new ConfigurationServiceClient())
                    {
                        // The configuration node is read by unique id, and its QueryResult
                        // supplies both the endpoint configuration name and the base URL.
                        GetByUniqueIdResponseMessage queryBuilderEndpointNameConfigurationResponse = client.GetByUniqueId(new GetByUniqueIdRequestMessage(CurrentUserContext)
                        {
                            NodeUniqueId = applicationForExecution
                        });

                        if (queryBuilderEndpointNameConfigurationResponse.QueryResult != null)
                        {
                            // The relative service path is appended to CommonServiceBaseURL
                            // exactly as it stands, so the base URL is expected to end with a
                            // slash. The caller owns the returned client and disposes it.
                            return new QuerybuilderServiceClient(queryBuilderEndpointNameConfigurationResponse.QueryResult.CommonQueryBuilderServiceEndpointName, new System.ServiceModel.EndpointAddress(queryBuilderEndpointNameConfigurationResponse.QueryResult.CommonServiceBaseURL + "Querybuilder/QuerybuilderService.svc"));
                        }

                        // A missing configuration node ends in an ApplicationException that
                        // carries the application name. The configuration client is disposed as
                        // the exception leaves the using block.
                        throw new ApplicationException("GetServiceClientForApplication(): " + applicationForExecution);
                    }
                }
                else if (applicationForExecution.Equals("Admin") || applicationForExecution.Equals("Community"))
                {
                    using (ConfigurationServiceClient client = new ConfigurationServiceClient())
                    {
                        // Admin and Community both read the "Admin" node, so the two names always
                        // resolve to the same endpoint.
                        GetByUniqueIdResponseMessage queryBuilderEndpointNameConfigurationResponse = client.GetByUniqueId(new GetByUniqueIdRequestMessage(CurrentUserContext)
                        {
                            NodeUniqueId = "Admin"
                        });

                        if (queryBuilderEndpointNameConfigurationResponse.QueryResult != null)
                        {
                            return new QuerybuilderServiceClient(queryBuilderEndpointNameConfigurationResponse.QueryResult.CommonQueryBuilderServiceEndpointName, new System.ServiceModel.EndpointAddress(queryBuilderEndpointNameConfigurationResponse.QueryResult.CommonServiceBaseURL + "Querybuilder/QuerybuilderService.svc"));
                        }
                        throw new ApplicationException("GetServiceClientForApplication(): " + applicationForExecution);

                    }
                }

                // Any other name that differs from the current release is refused with the same
                // exception.
                throw new ApplicationException("GetServiceClientForApplication(): " + applicationForExecution);

            }

            // This is reached only when the selected application equals the current release name.
            return GetQueryBuilderServiceClientForCurrentApplication();
        }

        /// <summary>
        /// Populates Columns and Calls Model Execution
        /// </summary>
        private void ExecuteQueryModel()
        {

            // Translation and the SELECT check run first, and the execution service is contacted
            // only after both succeed.
            queryInfo nqlQueryResult = PopulateQuerySQLAndColumns();

            if (nqlQueryResult == null)
            {
                // A null result means the query was refused and its message is already on the
                // panel, so nothing is sent for execution.
                return;
            }

            // The client is disposed once execution ends, whichever application's endpoint it
            // points to.
            using (QuerybuilderServiceClient client = GetQueryBuilderServiceClientForSelectedApplication())
            {
                ExecuteQueryRequestMessage request = new ExecuteQueryRequestMessage(CurrentUserContext);

                // Columns come from ResultColumns, which was rebuilt a moment ago, so the request
                // describes the same columns as the translated SQL.
                request.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQuery.Value.ResultColumns.Value);
                request.QueryText = Model.CustomQuery.Value.QuerySQL.Value;
                // Paging follows the translation result, and the model's StartIndex and EndIndex
                // set the range that is requested.
                request.HasPagingLogic = nqlQueryResult.hasPagination;
                request.StartIndex = Model.StartIndex.Value.Value;
                request.EndIndex = Model.EndIndex.Value.Value;

                ExecuteQueryResponseMessage response = client.ExecuteQuery(request);

                // The response's QueryResult is transformed into the model's existing QueryResult
                // value, with the model node passed as the first argument.
                QuerybuilderModelsAdapter.Transform(Model.QueryResult.Value, response.QueryResult);
            }
        }

        /// <summary>
        /// Maps the service column type to the contract column type
        /// </summary>
        /// <param name="columnType"></param>
        /// <returns></returns>
        private ColumnTypeDataContract? GetColumnType(AlneDex.QueryBuilder.Client.NieServices.ColumnType columnType)
        {
            // Only Data and DetailLink have counterparts in the contract enum.
            switch (columnType)
            {
                case AlneDex.QueryBuilder.Client.NieServices.ColumnType.Data:
                    return ColumnTypeDataContract.Data;
                case AlneDex.QueryBuilder.Client.NieServices.ColumnType.DetailLink:
                    return ColumnTypeDataContract.DetailLink;
                default:
                    return ColumnTypeDataContract.Data; // this should never happen, but is added to avoid warnings
            }
        }

        /// <summary>
        /// Each data type maps to the contract value with the same name. Any value not listed
        /// returns null, which leaves that result column's DataType null.
        /// </summary>
        private DataTypeDataContract? GetDataType(AlneDex.QueryBuilder.Client.NieServices.DataType dataType)
        {
            switch (dataType)
            {
                case AlneDex.QueryBuilder.Client.NieServices.DataType.String:
                    return DataTypeDataContract.String;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.Int:
                    return DataTypeDataContract.Int;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.Double:
                    return DataTypeDataContract.Double;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.DateTime:
                    return DataTypeDataContract.DateTime;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.NieId:
                    return DataTypeDataContract.NieId;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.Boolean:
                    return DataTypeDataContract.Boolean;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.Char:
                    return DataTypeDataContract.Char;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.ByteArray:
                    return DataTypeDataContract.ByteArray;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.Short:
                    return DataTypeDataContract.Short;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.Int64:
                    return DataTypeDataContract.Int64;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.Float:
                    return DataTypeDataContract.Float;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.Guid:
                    return DataTypeDataContract.Guid;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.Decimal:
                    return DataTypeDataContract.Decimal;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.Enum:
                    return DataTypeDataContract.Enum;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.Aggregation:
                    return DataTypeDataContract.Aggregation;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.Composition:
                    return DataTypeDataContract.Composition;
                default:
                    return null;
            }
        }

		#endregion
	}
}

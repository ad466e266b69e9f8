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
            queryInfo nqlQuery = null;
            using (NieServiceClient client = new NieServiceClient())
            {
                nqlQuery = client.getNqlQuery(Model.CustomQuery.Value.QueryNQL.Value, GetApplicationName(false));

            }

            if (nqlQuery.queryString.StartsWith("SET NOCOUNT ON;\r\nSELECT") == false)
            {
                AddMessageToPanel(MessageType.Error, CommonLibrarySentences.QueryBuilderMessages.OnlySelectQueriesAllowed.Value);
                return null;
            }

            Model.CustomQuery.Value.QuerySQL.Value = nqlQuery.queryString;

            Model.CustomQuery.Value.ResultColumns.Value = new NodeBase<QueryResultColumnModelValueNode>(); // Clear result columns
            for (int i = 0; i < nqlQuery.columns.Count(); i++)
            {
                QueryResultColumnModelValueNode columnModelValueNode = new QueryResultColumnModelValueNode();

                columnModelValueNode.Value = new QueryResultColumnModel();
                columnModelValueNode.Value.ColumnName.Value = nqlQuery.columns[i].columnName;
                columnModelValueNode.Value.Title.Value = Model.CustomQuery.Value.SelectedColumns.Value[i].Value.Title.Value;
                columnModelValueNode.Value.ColumnType.Value = GetColumnType(nqlQuery.columns[i].columnType);
                columnModelValueNode.Value.DataType.Value = GetDataType(nqlQuery.columns[i].dataType);

                Model.CustomQuery.Value.ResultColumns.Value.AddChildNode(columnModelValueNode);
            }

            return nqlQuery;
        }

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
            string applicationForExecution = GetApplicationName(true);

            if (!applicationForExecution.Equals(CommonSettings.CurrentReleaseName))
            {
                if (applicationForExecution.StartsWith("Marketplace"))
                {
                    using (ConfigurationServiceClient client = new ConfigurationServiceClient())
                    {
                        GetByUniqueIdResponseMessage queryBuilderEndpointNameConfigurationResponse = client.GetByUniqueId(new GetByUniqueIdRequestMessage(CurrentUserContext)
                        {
                            NodeUniqueId = applicationForExecution
                        });

                        if (queryBuilderEndpointNameConfigurationResponse.QueryResult != null)
                        {
                            return new QuerybuilderServiceClient(queryBuilderEndpointNameConfigurationResponse.QueryResult.CommonQueryBuilderServiceEndpointName, new System.ServiceModel.EndpointAddress(queryBuilderEndpointNameConfigurationResponse.QueryResult.CommonServiceBaseURL + "Querybuilder/QuerybuilderService.svc"));
                        }

                        throw new ApplicationException("GetServiceClientForApplication(): " + applicationForExecution);
                    }
                }
                else if (applicationForExecution.Equals("Admin") || applicationForExecution.Equals("Community"))
                {
                    using (ConfigurationServiceClient client = new ConfigurationServiceClient())
                    {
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

                throw new ApplicationException("GetServiceClientForApplication(): " + applicationForExecution);

            }

            return GetQueryBuilderServiceClientForCurrentApplication();
        }

        /// <summary>
        /// Populates Columns and Calls Model Execution
        /// </summary>
        private void ExecuteQueryModel()
        {

            queryInfo nqlQueryResult = PopulateQuerySQLAndColumns();

            if (nqlQueryResult == null)
            {
                return;
            }

            using (QuerybuilderServiceClient client = GetQueryBuilderServiceClientForSelectedApplication())
            {
                ExecuteQueryRequestMessage request = new ExecuteQueryRequestMessage(CurrentUserContext);

                request.Columns = QuerybuilderModelsAdapter.Transform<QueryResultColumnModelValueNode>(Model.CustomQuery.Value.ResultColumns.Value);
                request.QueryText = Model.CustomQuery.Value.QuerySQL.Value;
                request.HasPagingLogic = nqlQueryResult.hasPagination;
                request.StartIndex = Model.StartIndex.Value.Value;
                request.EndIndex = Model.EndIndex.Value.Value;

                ExecuteQueryResponseMessage response = client.ExecuteQuery(request);

                QuerybuilderModelsAdapter.Transform<QueryResultRowModelValueNode>(Model.QueryResult.Value, response.QueryResult);
            }
        }

        /// <summary>
        /// Maps the service column type to the contract column type
        /// </summary>
        /// <param name="columnType"></param>
        /// <returns></returns>
        private ColumnTypeDataContract? GetColumnType(AlneDex.QueryBuilder.Client.NieServices.ColumnType columnType)
        {
            switch (columnType)
            {
                case AlneDex.QueryBuilder.Client.NieServices.ColumnType.BuiltIn:
                    return ColumnTypeDataContract.BuiltIn;
                case AlneDex.QueryBuilder.Client.NieServices.ColumnType.Computed:
                    return ColumnTypeDataContract.Computed;
                default:
                    return ColumnTypeDataContract.BuiltIn; // this should never happen, but is added to avoid warnings
            }
        }

        private DataTypeDataContract? GetDataType(AlneDex.QueryBuilder.Client.NieServices.DataType dataType)
        {
            switch (dataType)
            {
                case AlneDex.QueryBuilder.Client.NieServices.DataType.textptr:
                    return DataTypeDataContract.textptr;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.tinyint:
                    return DataTypeDataContract.tinyint;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.varbinary:
                    return DataTypeDataContract.varbinary;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.varchar:
                    return DataTypeDataContract.varchar;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.sql_variant:
                    return DataTypeDataContract.sql_variant;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.nvarchar:
                    return DataTypeDataContract.nvarchar;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.bit:
                    return DataTypeDataContract.bit;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.smalliny:
                    return DataTypeDataContract.smalliny;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.decimalt:
                    return DataTypeDataContract.decimalt;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.Int:
                    return DataTypeDataContract.Int;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.money:
                    return DataTypeDataContract.money;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.text:
                    return DataTypeDataContract.text;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.datetime:
                    return DataTypeDataContract.datetime;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.sysname:
                    return DataTypeDataContract.sysname;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.bigint:
                    return DataTypeDataContract.bigint;
                case AlneDex.QueryBuilder.Client.NieServices.DataType.none:
                    return DataTypeDataContract.none;
                default:
                    return DataTypeDataContract.none;
            }
        }

		#endregion
	}
}

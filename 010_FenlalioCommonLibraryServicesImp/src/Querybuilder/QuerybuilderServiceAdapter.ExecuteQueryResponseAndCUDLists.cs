/*
 * Converts query-builder data between business-transaction entity lists and the CUD list data
 * contracts used at the service boundary, and copies an executed query's result into its response
 * message. Fill reads the result through the generated base types and passes it to a Transform
 * overload. Each Transform pair wraps one shared generic helper per direction and supplies the
 * per-item conversion lambdas. Every call lists its generic type arguments as list contract,
 * create contract, update contract, entity, so a new entity type needs both directions written in
 * that same order.
 */
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;

namespace Fenlalio.CommonLibrary.Services.Implementation.Querybuilder
{
    public partial class QuerybuilderServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Both arguments are cast to their generated types because QueryResult is read and written
        /// through those types. If either runtime object is not of that type, the explicit cast
        /// throws InvalidCastException. A null argument instead fails with NullReferenceException
        /// when the property is accessed. The Transform overload is chosen at compile time from the
        /// declared type of QueryResult.
        /// </summary>
        public static void Fill(ExecuteQueryResponseMessage dc, ExecuteQueryBusinessTransactionOuput btOutput)
        {
            ((ExecuteQueryResponseMessageGenerated)dc).QueryResult = Transform(((ExecuteQueryBusinessTransactionOuputGenerated)btOutput).QueryResult);
        }

        public static Fenlalio.CommonLibrary.Entities.EntityList<QueryResultRowItem> Transform(QueryResultRowItemCUDListDataContract dc)
        {
            // The helper gets one converter per item kind. It types q as the create contract and u
            // as the update contract, so each Transform call binds to the single-item overload for
            // that type rather than recursing into this list overload.
            return TransformCUDDataContractListToEntityList<QueryResultRowItemCUDListDataContract, QueryResultRowItemCreateDataContract, QueryResultRowItemUpdateDataContract, QueryResultRowItem>(dc, 
                q => Transform(q),
                u => Transform(u));
        }

        public static QueryResultRowItemCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<QueryResultRowItem> list)
        {
            // Only one per-item converter, TransformToUpdateAttributeGroup, is supplied in this
            // direction, unlike the two passed when building entities from contracts.
            return TransformEntityListToCUDDataContractList<QueryResultRowItemCUDListDataContract, QueryResultRowItemCreateDataContract, QueryResultRowItemUpdateDataContract, QueryResultRowItem>(list, 
                u => TransformToUpdateAttributeGroup(u));
        }
        public static Fenlalio.CommonLibrary.Entities.EntityList<NieLovDefinition> Transform(NieLovDefinitionCUDListDataContract dc)
        {
            // This has the same shape as the row-item pair. Swapping the create and update type
            // arguments would rebind q and u to the other item overload, or stop the call from
            // compiling.
            return TransformCUDDataContractListToEntityList<NieLovDefinitionCUDListDataContract, NieLovDefinitionCreateDataContract, NieLovDefinitionUpdateDataContract, NieLovDefinition>(dc, 
                q => Transform(q),
                u => Transform(u));
        }

        public static NieLovDefinitionCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<NieLovDefinition> list)
        {
            return TransformEntityListToCUDDataContractList<NieLovDefinitionCUDListDataContract, NieLovDefinitionCreateDataContract, NieLovDefinitionUpdateDataContract, NieLovDefinition>(list, 
                u => TransformToUpdateAttributeGroup(u));
        }
        public static Fenlalio.CommonLibrary.Entities.EntityList<WhereClause> Transform(WhereClauseCUDListDataContract dc)
        {
            // Where-clause lists follow the identical pattern, so any change to the helper's
            // parameters must be applied to every pair alike.
            return TransformCUDDataContractListToEntityList<WhereClauseCUDListDataContract, WhereClauseCreateDataContract, WhereClauseUpdateDataContract, WhereClause>(dc, 
                q => Transform(q),
                u => Transform(u));
        }

        public static WhereClauseCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<WhereClause> list)
        {
            return TransformEntityListToCUDDataContractList<WhereClauseCUDListDataContract, WhereClauseCreateDataContract, WhereClauseUpdateDataContract, WhereClause>(list, 
                u => TransformToUpdateAttributeGroup(u));
        }
        public static Fenlalio.CommonLibrary.Entities.EntityList<OrderByClause> Transform(OrderByClauseCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<OrderByClauseCUDListDataContract, OrderByClauseCreateDataContract, OrderByClauseUpdateDataContract, OrderByClause>(dc, 
                q => Transform(q),
                u => Transform(u));
        }

        public static OrderByClauseCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<OrderByClause> list)
        {
            return TransformEntityListToCUDDataContractList<OrderByClauseCUDListDataContract, OrderByClauseCreateDataContract, OrderByClauseUpdateDataContract, OrderByClause>(list, 
                u => TransformToUpdateAttributeGroup(u));
        }
        public static Fenlalio.CommonLibrary.Entities.EntityList<CustomQuery> Transform(CustomQueryCUDListDataContract dc)
        {
            // This is the last pair in this part of the class. Its type arguments again keep the
            // list, create, update, entity order.
            return TransformCUDDataContractListToEntityList<CustomQueryCUDListDataContract, CustomQueryCreateDataContract, CustomQueryUpdateDataContract, CustomQuery>(dc, 
                q => Transform(q),
                u => Transform(u));
        }

        public static CustomQueryCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<CustomQuery> list)
        {
            return TransformEntityListToCUDDataContractList<CustomQueryCUDListDataContract, CustomQueryCreateDataContract, CustomQueryUpdateDataContract, CustomQuery>(list, 
                u => TransformToUpdateAttributeGroup(u));
        }
    }
}

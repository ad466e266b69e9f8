/*
 * Converts query-builder result columns (update shape) and where clauses (create shape) between
 * entities and data contracts, in both directions. Each single-item method returns null for null
 * input; otherwise it builds a new target and copies values one by one. Values guarded by a null
 * check are skipped when null, leaving whatever the freshly constructed target holds. Only the
 * entity-to-contract direction copies audit fields, and only the contract-to-entity direction
 * calls MarkOld, when Id is positive. List overloads hand the matching single-item method to
 * generic base-class helpers, and nested values are converted through other Transform overloads.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.Services.Implementation.Querybuilder
{
    public partial class QuerybuilderServiceAdapter : ServiceAdapterBase
    {
        // QueryResultColumn --------------------
        public static QueryResultColumnUpdateDataContract TransformToUpdateAttributeGroup(QueryResultColumn ent)
        {
            // Stays null when ent is null, so a null entity produces a null contract rather than
            // an empty one.
            QueryResultColumnUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new QueryResultColumnUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied only in this direction; the reverse Transform below does
                // not read them back from the contract.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (ent.Title != null) dc.Title = ent.Title;
                if (ent.ColumnName != null) dc.ColumnName = ent.ColumnName;
                // ColumnType and DataType have no null guard here, unlike Title or IsVisible, so a
                // missing value is left to those Transform overloads.
                dc.ColumnType = Transform(ent.ColumnType);
                dc.DataType = Transform(ent.DataType);
                if (ent.IsVisible != null) dc.IsVisible = ent.IsVisible;
                dc.Id = ent.Id;
                if (ent.CustomQueryResultColumnsId != null) dc.CustomQueryResultColumnsId = ent.CustomQueryResultColumnsId;
                // VersionNumber is copied unconditionally, so the contract carries the entity's
                // version as-is.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        public static CustomListDataContract<QueryResultColumnUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<QueryResultColumn> ents)
        {
            // Passes the single-item overload as a method group, so the base helper applies it to
            // each element of ents.
            return TransformEntityListToDataContractList<QueryResultColumnUpdateDataContract, QueryResultColumn>(ents, TransformToUpdateAttributeGroup);
        }

        public static QueryResultColumn Transform(QueryResultColumnUpdateDataContract dc)
        {
            QueryResultColumn ent = null;
            if (dc != null)
            {
                ent = new QueryResultColumn();
                ent.InternalUID = dc.InternalUID;
                // A positive Id flags the entity with MarkOld. For example, Id 17 calls MarkOld,
                // while Id 0 or a negative Id leaves the entity as constructed.
                if (dc.Id > 0) ent.MarkOld();
                if (dc.Title != null) ent.Title = dc.Title;
                if (dc.ColumnName != null) ent.ColumnName = dc.ColumnName;
                ent.ColumnType = Transform(dc.ColumnType);
                ent.DataType = Transform(dc.DataType);
                if (dc.IsVisible != null) ent.IsVisible = dc.IsVisible;
                // Id is assigned whatever its value, so an Id of 0 is still copied even though
                // MarkOld was skipped.
                ent.Id = dc.Id;
                if (dc.CustomQueryResultColumnsId != null) ent.CustomQueryResultColumnsId = dc.CustomQueryResultColumnsId;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<QueryResultColumn> Transform(CustomListDataContract<QueryResultColumnUpdateDataContract> dcs)
        {
            // Delegates to the base helper with the contract-to-entity overload; the result is an
            // EntityList rather than a CustomList.
            return TransformDataContractListToEntityList<QueryResultColumn, QueryResultColumnUpdateDataContract>(dcs, Transform);
        }
        // WhereClause --------------------
        public static WhereClauseCreateDataContract TransformToCreateAttributeGroup(WhereClause ent)
        {
            WhereClauseCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new WhereClauseCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (ent.BomAttributePath != null) dc.BomAttributePath = ent.BomAttributePath;
                // BomAlias, BomName and BomId are copied without a null check, so a null alias
                // overwrites any constructor default.
                dc.BomAlias = ent.BomAlias;
                if (ent.FilterInput != null) dc.FilterInput = ent.FilterInput;
                // The local only serves the null test; the assignment reads ent.FilterInputBool
                // again.
                long? filterInputBool = ent.FilterInputBool;
                if (filterInputBool != null) dc.FilterInputBool = ent.FilterInputBool;
                if (ent.FilterInputDate != null) dc.FilterInputDate = ent.FilterInputDate;
                long? filterInputEnum = ent.FilterInputEnum;
                if (filterInputEnum != null) dc.FilterInputEnum = ent.FilterInputEnum;
                if (ent.AttributeName != null) dc.AttributeName = ent.AttributeName;
                if (ent.FilterAttributeName != null) dc.FilterAttributeName = ent.FilterAttributeName;
                dc.BomName = ent.BomName;
                dc.BomId = ent.BomId;
                // BomComp is always passed through Transform, while LovItems and the filter enums
                // below are converted only when present.
                dc.BomComp = Transform(ent.BomComp);
                // When LovItems is null, Transform is not called and the contract keeps whatever
                // its constructor set.
                if (ent.LovItems != null) dc.LovItems = Transform(ent.LovItems);
                dc.AttributeId = ent.AttributeId;
                long? filterFieldId = ent.FilterFieldId;
                if (filterFieldId != null) dc.FilterFieldId = ent.FilterFieldId;
                if (ent.FilterOperator != null) dc.FilterOperator = Transform(ent.FilterOperator);
                if (ent.FilterType != null) dc.FilterType = Transform(ent.FilterType);
                if (ent.FilterControlType != null) dc.FilterControlType = Transform(ent.FilterControlType);
                dc.Id = ent.Id;
                if (ent.CustomQueryRulesId != null) dc.CustomQueryRulesId = ent.CustomQueryRulesId;
            }
            return dc;
        }

        public static CustomListDataContract<WhereClauseCreateDataContract> TransformToCreateAttributeGroup(CustomList<WhereClause> ents)
        {
            // Same delegation pattern as the result-column list overload, using the create-shape
            // converter.
            return TransformEntityListToDataContractList<WhereClauseCreateDataContract, WhereClause>(ents, TransformToCreateAttributeGroup);
        }

        public static WhereClause Transform(WhereClauseCreateDataContract dc)
        {
            WhereClause ent = null;
            if (dc != null)
            {
                ent = new WhereClause();
                ent.InternalUID = dc.InternalUID;
                // Same rule as for result columns: only a positive Id calls MarkOld.
                if (dc.Id > 0) ent.MarkOld();
                if (dc.BomAttributePath != null) ent.BomAttributePath = dc.BomAttributePath;
                ent.BomAlias = dc.BomAlias;
                if (dc.FilterInput != null) ent.FilterInput = dc.FilterInput;
                long? filterInputBool = dc.FilterInputBool;
                if (filterInputBool != null) ent.FilterInputBool = dc.FilterInputBool;
                if (dc.FilterInputDate != null) ent.FilterInputDate = dc.FilterInputDate;
                long? filterInputEnum = dc.FilterInputEnum;
                if (filterInputEnum != null) ent.FilterInputEnum = dc.FilterInputEnum;
                if (dc.AttributeName != null) ent.AttributeName = dc.AttributeName;
                if (dc.FilterAttributeName != null) ent.FilterAttributeName = dc.FilterAttributeName;
                ent.BomName = dc.BomName;
                ent.BomId = dc.BomId;
                // No null guard, mirroring the entity-to-contract direction, so BomComp handling
                // is left to its Transform overload.
                ent.BomComp = Transform(dc.BomComp);
                if (dc.LovItems != null) ent.LovItems = Transform(dc.LovItems);
                ent.AttributeId = dc.AttributeId;
                long? filterFieldId = dc.FilterFieldId;
                if (filterFieldId != null) ent.FilterFieldId = dc.FilterFieldId;
                if (dc.FilterOperator != null) ent.FilterOperator = Transform(dc.FilterOperator);
                if (dc.FilterType != null) ent.FilterType = Transform(dc.FilterType);
                if (dc.FilterControlType != null) ent.FilterControlType = Transform(dc.FilterControlType);
                ent.Id = dc.Id;
                // CustomQueryRulesId is the last value copied; no audit fields or version number
                // are read from the create contract.
                if (dc.CustomQueryRulesId != null) ent.CustomQueryRulesId = dc.CustomQueryRulesId;
            }
            return ent;
        }

        public static EntityList<WhereClause> Transform(CustomListDataContract<WhereClauseCreateDataContract> dcs)
        {
            // Applies the contract-to-entity overload to each element of dcs via the base helper.
            return TransformDataContractListToEntityList<WhereClause, WhereClauseCreateDataContract>(dcs, Transform);
        }
    }
}

/*
 * Converts query-builder objects between their entity form and their service data-contract form
 * through static Transform overloads. WhereClause, QueryParameter and SelectedColumn each get a
 * single-object and a list overload in both directions, while NieLovDefinition is only converted
 * from entity to contract. Every single-object overload returns null for null input and otherwise
 * builds a fresh target, copying members one at a time. Nested members are converted by calling
 * other Transform overloads, so the argument's type picks the converter. The list overloads hand
 * the single-object converter to the ServiceAdapterBase list helpers, which apply it to each
 * element.
 */
using static Fenlalio.CommonLibrary.SOA.SOAAdapter;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Querybuilder
{
    public partial class QuerybuilderServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        #region WhereClause
        /// <summary>
        /// Builds a WhereClauseDataContract from a WhereClause entity. A null entity yields null,
        /// which lets the list helper pass missing items through without a separate check.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.WhereClauseDataContract Transform(Fenlalio.CommonLibrary.Entities.Querybuilder.WhereClause ent) //Entity to datacontract
        {
            Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.WhereClauseDataContract dc = null;
            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.WhereClauseDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied by the base-class helper rather than member by member
                // here; the contract-to-entity overload below never sets them on the entity.
                SetAuditFieldsInDataContract(ent, dc);
                // A guarded copy skips a null source, leaving the contract's default for that
                // member. Unguarded lines such as BomAlias, BomName and BomId copy the value as it
                // is.
                if (ent.BomAttributePath != null) dc.BomAttributePath = ent.BomAttributePath;
                dc.BomAlias = ent.BomAlias;
                if (ent.FilterInput != null) dc.FilterInput = ent.FilterInput;

                if (ent.FilterInputBool != null) dc.FilterInputBool = ent.FilterInputBool;
                if (ent.FilterInputDate != null) dc.FilterInputDate = ent.FilterInputDate;
                if (ent.FilterInputEnum != null) dc.FilterInputEnum = ent.FilterInputEnum;
                if (ent.AttributeName != null) dc.AttributeName = ent.AttributeName;
                if (ent.FilterAttributeName != null) dc.FilterAttributeName = ent.FilterAttributeName;
                dc.BomName = ent.BomName;
                dc.BomId = ent.BomId;
                // BomComp has no null guard, so its Transform overload receives null whenever the
                // entity has no component, and that overload's own handling decides the result.
                dc.BomComp = Transform(ent.BomComp);
                // LovItems is converted by the Transform overload matching its collection type,
                // and only when present.
                if (ent.LovItems != null) dc.LovItems = Transform(ent.LovItems);
                dc.AttributeId = ent.AttributeId;
                if (ent.FilterFieldId != null) dc.FilterFieldId = ent.FilterFieldId;
                // FilterOperator, FilterType and FilterControlType each go through their own
                // Transform overload. The guard keeps a missing member at the contract default
                // instead of passing null to that overload.
                if (ent.FilterOperator != null) dc.FilterOperator = Transform(ent.FilterOperator);
                if (ent.FilterType != null) dc.FilterType = Transform(ent.FilterType);
                if (ent.FilterControlType != null) dc.FilterControlType = Transform(ent.FilterControlType);
                dc.Id = ent.Id;
                if (ent.CustomQueryRulesId != null) dc.CustomQueryRulesId = ent.CustomQueryRulesId;
            }
            return dc;
        }

        /// <summary>
        /// The single-item Transform is passed as a method group; the compiler selects the
        /// WhereClause-to-contract overload because its signature fits the helper's delegate type.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.WhereClauseDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.WhereClause> ents) //Entity to datacontract
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.WhereClauseDataContract, Fenlalio.CommonLibrary.Entities.Querybuilder.WhereClause>(ents, Transform);
        }

        /// <summary>
        /// Rebuilds a WhereClause entity from its contract, the reverse of the overload above; a
        /// null contract yields null.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Querybuilder.WhereClause Transform(Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.WhereClauseDataContract dc) //Datacontract to entity
        {
            Fenlalio.CommonLibrary.Entities.Querybuilder.WhereClause ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Querybuilder.WhereClause();
                ent.InternalUID = dc.InternalUID;

                // A positive Id marks the new entity old before any member is set. A contract with
                // Id 42 yields an old entity, while Id 0 or below leaves the state a freshly
                // constructed entity has.
                if (dc.Id > 0)
                    ent.MarkOld();

                if (dc.BomAttributePath != null) ent.BomAttributePath = dc.BomAttributePath;
                ent.BomAlias = dc.BomAlias;
                if (dc.FilterInput != null) ent.FilterInput = dc.FilterInput;

                if (dc.FilterInputBool != null) ent.FilterInputBool = dc.FilterInputBool;
                if (dc.FilterInputDate != null) ent.FilterInputDate = dc.FilterInputDate;
                if (dc.FilterInputEnum != null) ent.FilterInputEnum = dc.FilterInputEnum;
                if (dc.AttributeName != null) ent.AttributeName = dc.AttributeName;
                if (dc.FilterAttributeName != null) ent.FilterAttributeName = dc.FilterAttributeName;
                ent.BomName = dc.BomName;
                ent.BomId = dc.BomId;
                // As in the other direction, BomComp is passed to its overload even when null.
                ent.BomComp = Transform(dc.BomComp);
                if (dc.LovItems != null) ent.LovItems = Transform(dc.LovItems);
                ent.AttributeId = dc.AttributeId;
                if (dc.FilterFieldId != null) ent.FilterFieldId = dc.FilterFieldId;
                if (dc.FilterOperator != null) ent.FilterOperator = Transform(dc.FilterOperator);
                if (dc.FilterType != null) ent.FilterType = Transform(dc.FilterType);
                if (dc.FilterControlType != null) ent.FilterControlType = Transform(dc.FilterControlType);
                ent.Id = dc.Id;
                if (dc.CustomQueryRulesId != null) ent.CustomQueryRulesId = dc.CustomQueryRulesId;
                // VersionNumber is carried from contract to entity here; the entity-to-contract
                // overload has no matching line of its own.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Turns a contract list into an EntityList by applying the contract-to-entity WhereClause
        /// overload to each element through the base-class helper.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.WhereClause> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.WhereClauseDataContract> dcs) //Datacontract to entity
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.WhereClause, Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.WhereClauseDataContract>(dcs, Transform);
        }
        #endregion WhereClause

        #region QueryParameter
        /// <summary>
        /// Builds a QueryParameterDataContract from a QueryParameter entity, or returns null for a
        /// null entity.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryParameterDataContract Transform(Fenlalio.CommonLibrary.Entities.Querybuilder.QueryParameter ent) //Entity to datacontract
        {
            Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryParameterDataContract dc = null;
            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryParameterDataContract();
                dc.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, dc);
                if (ent.Name != null) dc.Name = ent.Name;
                // DataType is converted without a guard, so a null DataType still reaches its
                // Transform overload.
                dc.DataType = Transform(ent.DataType);
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// Delegates to the base-class list helper with the single QueryParameter converter, the
        /// same pattern as the WhereClause list overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryParameterDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryParameter> ents) //Entity to datacontract
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryParameterDataContract, Fenlalio.CommonLibrary.Entities.Querybuilder.QueryParameter>(ents, Transform);
        }

        /// <summary>
        /// Rebuilds a QueryParameter entity from its contract, or returns null for a null contract.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Querybuilder.QueryParameter Transform(Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryParameterDataContract dc) //Datacontract to entity
        {
            Fenlalio.CommonLibrary.Entities.Querybuilder.QueryParameter ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Querybuilder.QueryParameter();
                ent.InternalUID = dc.InternalUID;

                // Same rule as for WhereClause: only a positive Id calls MarkOld.
                if (dc.Id > 0)
                    ent.MarkOld();

                if (dc.Name != null) ent.Name = dc.Name;
                // DataType is again passed through unguarded, mirroring the entity-to-contract
                // overload.
                ent.DataType = Transform(dc.DataType);
                ent.Id = dc.Id;
                // VersionNumber moves onto the entity only in this direction, as with WhereClause.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Element-wise conversion of a contract list into an EntityList of QueryParameter
        /// entities.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryParameter> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryParameterDataContract> dcs) //Datacontract to entity
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryParameter, Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryParameterDataContract>(dcs, Transform);
        }
        #endregion QueryParameter

        #region SelectedColumn
        /// <summary>
        /// Builds a SelectedColumnDataContract from a SelectedColumn entity; null in gives null
        /// out.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.SelectedColumnDataContract Transform(Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn ent) //Entity to datacontract
        {
            Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.SelectedColumnDataContract dc = null;
            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.SelectedColumnDataContract();
                dc.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, dc);
                // Title, Path and LabelPath are each copied only when non-null, so a missing one
                // keeps the contract's default.
                if (ent.Title != null) dc.Title = ent.Title;
                if (ent.Path != null) dc.Path = ent.Path;
                if (ent.LabelPath != null) dc.LabelPath = ent.LabelPath;
                dc.Id = ent.Id;
                // CustomQuerySelectedColumnsId is guarded the same way, so a null id is never
                // written over the contract's default.
                if (ent.CustomQuerySelectedColumnsId != null) dc.CustomQuerySelectedColumnsId = ent.CustomQuerySelectedColumnsId;
            }
            return dc;
        }

        /// <summary>
        /// Hands the single SelectedColumn converter to the base-class list helper.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.SelectedColumnDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn> ents) //Entity to datacontract
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.SelectedColumnDataContract, Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn>(ents, Transform);
        }

        /// <summary>
        /// Rebuilds a SelectedColumn entity from its contract, or returns null for a null contract.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn Transform(Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.SelectedColumnDataContract dc) //Datacontract to entity
        {
            Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn();
                ent.InternalUID = dc.InternalUID;

                // A positive Id marks the entity old; for Id 0 MarkOld is never called.
                if (dc.Id > 0)
                    ent.MarkOld();

                if (dc.Title != null) ent.Title = dc.Title;
                if (dc.Path != null) ent.Path = dc.Path;
                if (dc.LabelPath != null) ent.LabelPath = dc.LabelPath;
                ent.Id = dc.Id;
                // The guard mirrors the entity-to-contract side, so a null id leaves the entity's
                // default in place.
                if (dc.CustomQuerySelectedColumnsId != null) ent.CustomQuerySelectedColumnsId = dc.CustomQuerySelectedColumnsId;
                // VersionNumber comes from the contract, as in the other contract-to-entity
                // overloads.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Element-wise conversion of a contract list into an EntityList of SelectedColumn
        /// entities.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.SelectedColumnDataContract> dcs) //Datacontract to entity
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn, Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.SelectedColumnDataContract>(dcs, Transform);
        }
        #endregion SelectedColumn

        #region NieLovDefinition
        /// <summary>
        /// Builds a NieLovDefinitionDataContract from an entity; null in gives null out. Name is
        /// copied without a guard, while Items is converted only when present.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionDataContract Transform(Fenlalio.CommonLibrary.Entities.Querybuilder.NieLovDefinition ent) //Entity to datacontract
        {
            Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionDataContract dc = null;
            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionDataContract();
                dc.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                // Items goes through the Transform overload matching its collection type; a null
                // Items leaves the contract's default.
                if (ent.Items != null) dc.Items = Transform(ent.Items);
                dc.Id = ent.Id;
            }
            return dc;
        }
        #endregion NieLovDefinition
        
    }
}

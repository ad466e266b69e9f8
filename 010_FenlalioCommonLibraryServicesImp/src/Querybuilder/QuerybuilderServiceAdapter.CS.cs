/*
 * Converts query-builder entities to and from their service data contracts: order-by clauses,
 * query parameters and where clauses go in both directions, while selected columns go from entity
 * to contract only. Each single-item method returns null for null input and copies InternalUID
 * first. Entity-to-contract methods then copy audit fields through SOAAdapter before the other
 * fields. Contract-to-entity methods call MarkOld whenever the contract's Id is above zero. List
 * overloads pass the matching single-item method as a delegate to base class helpers, so a change
 * to the item mapping also changes the list form.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Querybuilder
{
	public partial class QuerybuilderServiceAdapter : ServiceAdapterBase
	{
		#region OrderByClause

		/// <summary>
		/// The method group TransformToCreateAttributeGroup resolves to the overload taking a
		/// single OrderByClause, which the base helper calls for each element.
		/// </summary>
		public static CustomListDataContract<OrderByClauseCreateDataContract> TransformToCreateAttributeGroup(CustomList<OrderByClause> ents)
		{
			return TransformEntityListToDataContractList<OrderByClauseCreateDataContract, OrderByClause>(ents, TransformToCreateAttributeGroup);
		}	

		public static OrderByClause Transform ( OrderByClauseCreateDataContract dc )
		{
			OrderByClause ent = null;

			if ( dc != null )
			{
				ent = new OrderByClause();
				ent.InternalUID = dc.InternalUID;
				// The test reads dc.Id, so it does not depend on ent.Id being assigned later. For
				// example, an Id of 0 or -1 skips MarkOld, while an Id of 17 triggers it.
				if (dc.Id > 0) {ent.MarkOld();}

				ent.Alias = dc.Alias;
				// Direction goes through an enum Transform overload of this partial class rather
				// than a direct assignment.
				ent.Direction = Transform(dc.Direction);
				ent.Id = dc.Id;

				ent.CustomQueryOrderById = dc.CustomQueryOrderById;
			}

			return ent;
		}
		
		/// <summary>
		/// Transform here binds to the OrderByClauseCreateDataContract overload, chosen by the
		/// delegate's parameter type.
		/// </summary>
		public static EntityList<OrderByClause> Transform ( CustomListDataContract<OrderByClauseCreateDataContract> dcs )
		{
			return TransformDataContractListToEntityList<OrderByClause, OrderByClauseCreateDataContract>(dcs, Transform);
		}

		#endregion OrderByClause

		#region QueryParameter

		public static QueryParameterCreateDataContract TransformToCreateAttributeGroup(QueryParameter ent)
		{
			QueryParameterCreateDataContract dc = null;

			if ( ent != null )
			{
				dc = new QueryParameterCreateDataContract();
				dc.InternalUID = ent.InternalUID;

				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				// Name is copied only when it is non-null. Otherwise the contract keeps whatever
				// its constructor sets.
				if (ent.Name != null) {dc.Name = ent.Name;}

				dc.DataType = Transform(ent.DataType);
				dc.Id = ent.Id;
			}

			return dc;
		}	

		public static CustomListDataContract<QueryParameterCreateDataContract> TransformToCreateAttributeGroup(CustomList<QueryParameter> ents)
		{
			return TransformEntityListToDataContractList<QueryParameterCreateDataContract, QueryParameter>(ents, TransformToCreateAttributeGroup);
		}	

		public static QueryParameter Transform ( QueryParameterCreateDataContract dc )
		{
			QueryParameter ent = null;

			if ( dc != null )
			{
				ent = new QueryParameter();
				ent.InternalUID = dc.InternalUID;
				// MarkOld runs before Name, DataType and Id are set, so it sees a freshly
				// constructed entity.
				if (dc.Id > 0) {ent.MarkOld();}

				if (dc.Name != null) {ent.Name = dc.Name;}

				ent.DataType = Transform(dc.DataType);
				ent.Id = dc.Id;
			}

			return ent;
		}
		
		public static EntityList<QueryParameter> Transform ( CustomListDataContract<QueryParameterCreateDataContract> dcs )
		{
			return TransformDataContractListToEntityList<QueryParameter, QueryParameterCreateDataContract>(dcs, Transform);
		}

		#endregion QueryParameter

		#region WhereClause

		/// <summary>
		/// Unlike the create contracts above, the update contract also carries VersionNumber and
		/// the owning rule's id.
		/// </summary>
		public static WhereClauseUpdateDataContract TransformToUpdateAttributeGroup(WhereClause ent)
		{
			WhereClauseUpdateDataContract dc = null;

			if ( ent != null )
			{
				dc = new WhereClauseUpdateDataContract();
				dc.InternalUID = ent.InternalUID;

				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				// Reference fields are copied only when non-null, and nullable value fields only
				// when HasValue is true, so an empty source leaves the contract's defaults.
				// BomAlias, BomName, BomId and AttributeId are copied unconditionally.
				if (ent.BomAttributePath != null) {dc.BomAttributePath = ent.BomAttributePath;}

				dc.BomAlias = ent.BomAlias;
				if (ent.FilterInput != null) {dc.FilterInput = ent.FilterInput;}

				if (ent.FilterInputBool.HasValue) {dc.FilterInputBool = ent.FilterInputBool;}
				if (ent.FilterInputDate.HasValue) {dc.FilterInputDate = ent.FilterInputDate;}
				if (ent.FilterInputEnum.HasValue) {dc.FilterInputEnum = ent.FilterInputEnum;}
				if (ent.AttributeName != null) {dc.AttributeName = ent.AttributeName;}
				if (ent.FilterAttributeName != null) {dc.FilterAttributeName = ent.FilterAttributeName;}

				dc.BomName = ent.BomName;
				dc.BomId = ent.BomId;
				// BomComp is converted even when it has no particular value. LovItems is converted
				// as a list only when it is present.
				dc.BomComp = Transform(ent.BomComp);
				if (ent.LovItems != null) {dc.LovItems = Transform(ent.LovItems);}

				dc.AttributeId = ent.AttributeId;
				if (ent.FilterFieldId.HasValue) {dc.FilterFieldId = ent.FilterFieldId;}
				// FilterOperator, FilterType and FilterControlType are nullable enums, so each is
				// converted only when it holds a value.
				if (ent.FilterOperator.HasValue) {dc.FilterOperator = Transform(ent.FilterOperator);}
				if (ent.FilterType.HasValue) {dc.FilterType = Transform(ent.FilterType);}
				if (ent.FilterControlType.HasValue) {dc.FilterControlType = Transform(ent.FilterControlType);}

				dc.Id = ent.Id;
				if (ent.CustomQueryRulesId.HasValue) {dc.CustomQueryRulesId = ent.CustomQueryRulesId;}
				// VersionNumber is copied here and copied back in the reverse method, so it
				// survives a round trip unchanged.
				dc.VersionNumber = ent.VersionNumber;
			}

			return dc;
		}	

		public static CustomListDataContract<WhereClauseUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<WhereClause> ents)
		{
			return TransformEntityListToDataContractList<WhereClauseUpdateDataContract, WhereClause>(ents, TransformToUpdateAttributeGroup);
		}	

		public static WhereClause Transform ( WhereClauseUpdateDataContract dc )
		{
			WhereClause ent = null;

			if ( dc != null )
			{
				ent = new WhereClause();
				ent.InternalUID = dc.InternalUID;
				// As in the other contract-to-entity methods, a positive Id is the only trigger
				// for MarkOld.
				if (dc.Id > 0) {ent.MarkOld();}

				if (dc.BomAttributePath != null) {ent.BomAttributePath = dc.BomAttributePath;}

				ent.BomAlias = dc.BomAlias;
				if (dc.FilterInput != null) {ent.FilterInput = dc.FilterInput;}

				if (dc.FilterInputBool.HasValue) {ent.FilterInputBool = dc.FilterInputBool;}
				if (dc.FilterInputDate.HasValue) {ent.FilterInputDate = dc.FilterInputDate;}
				if (dc.FilterInputEnum.HasValue) {ent.FilterInputEnum = dc.FilterInputEnum;}
				if (dc.AttributeName != null) {ent.AttributeName = dc.AttributeName;}
				if (dc.FilterAttributeName != null) {ent.FilterAttributeName = dc.FilterAttributeName;}

				ent.BomName = dc.BomName;
				ent.BomId = dc.BomId;
				ent.BomComp = Transform(dc.BomComp);
				// The nested LovItems list goes through another Transform overload only when the
				// contract supplies one.
				if (dc.LovItems != null) {ent.LovItems = Transform(dc.LovItems);}

				ent.AttributeId = dc.AttributeId;
				if (dc.FilterFieldId.HasValue) {ent.FilterFieldId = dc.FilterFieldId;}
				if (dc.FilterOperator.HasValue) {ent.FilterOperator = Transform(dc.FilterOperator);}
				if (dc.FilterType.HasValue) {ent.FilterType = Transform(dc.FilterType);}
				if (dc.FilterControlType.HasValue) {ent.FilterControlType = Transform(dc.FilterControlType);}

				ent.Id = dc.Id;
				// CustomQueryRulesId is assigned only when HasValue is true, so a null in the
				// contract leaves the new entity's default.
				if (dc.CustomQueryRulesId.HasValue) {ent.CustomQueryRulesId = dc.CustomQueryRulesId;}
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}
		
		public static EntityList<WhereClause> Transform ( CustomListDataContract<WhereClauseUpdateDataContract> dcs )
		{
			return TransformDataContractListToEntityList<WhereClause, WhereClauseUpdateDataContract>(dcs, Transform);
		}

		#endregion WhereClause

		#region SelectedColumn

		public static SelectedColumnUpdateDataContract TransformToUpdateAttributeGroup(SelectedColumn ent)
		{
			SelectedColumnUpdateDataContract dc = null;

			if ( ent != null )
			{
				dc = new SelectedColumnUpdateDataContract();
				dc.InternalUID = ent.InternalUID;

				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				// Title, Path and LabelPath are each copied only when non-null.
				if (ent.Title != null) {dc.Title = ent.Title;}
				if (ent.Path != null) {dc.Path = ent.Path;}
				if (ent.LabelPath != null) {dc.LabelPath = ent.LabelPath;}

				dc.Id = ent.Id;
				if (ent.CustomQuerySelectedColumnsId.HasValue) {dc.CustomQuerySelectedColumnsId = ent.CustomQuerySelectedColumnsId;}
				dc.VersionNumber = ent.VersionNumber;
			}

			return dc;
		}	

		/// <summary>
		/// The list form delegates each SelectedColumn to the single-item update mapping above
		/// through the base helper.
		/// </summary>
		public static CustomListDataContract<SelectedColumnUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<SelectedColumn> ents)
		{
			return TransformEntityListToDataContractList<SelectedColumnUpdateDataContract, SelectedColumn>(ents, TransformToUpdateAttributeGroup);
		}	

		#endregion SelectedColumn
	}
}

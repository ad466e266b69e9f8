/*
 * Converts query-builder objects between entities and their wire data contracts: list-of-values
 * definitions, query result columns, custom queries on their create contract, and query parameters
 * on their update contract. Each single-object method builds a fresh target and copies fields one
 * by one, calling other Transform overloads for nested values and lists. Each list method passes a
 * single-object method as a method group to TransformEntityListToDataContractList or
 * TransformDataContractListToEntityList, which applies it per element. Entity-to-contract methods
 * also copy audit fields through SOAAdapter, while contract-to-entity methods call MarkOld when
 * the contract's Id is positive.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Entities;


namespace Fenlalio.CommonLibrary.Services.Implementation.Querybuilder
{
	public partial class QuerybuilderServiceAdapter : ServiceAdapterBase
	{
		/*******************************************************

		TransformList.NieLovDefinitionDataContract

		********************************************************/

		public static CustomListDataContract<NieLovDefinitionDataContract> Transform (
            CustomList<NieLovDefinition> ents)
		{
			// Transform is passed as a method group, so C# picks the per-element overload that
			// fits the helper's delegate type, here the one taking a NieLovDefinition.
			return TransformEntityListToDataContractList (
				ents, 
				Transform);
		}

		/********************************************************

		Transform.NieLovDefinitionDataContract

		********************************************************/

		public static NieLovDefinition Transform(
            NieLovDefinitionDataContract dc)
		{
            // Null in gives null out, so callers converting nested members need no null check of
            // their own.
            if (dc == null)
                return null;

			NieLovDefinition ent = new NieLovDefinition();
            // InternalUID is copied unchanged in both directions, before any other field.
            ent.InternalUID = dc.InternalUID;

			// An Id of 0 or below leaves the entity as constructed; a positive Id, such as 17,
			// calls MarkOld before the field values are assigned.
			if (dc.Id > 0)
			{
			    ent.MarkOld();
			}

			ent.Name = dc.Name;
			// A null Items list on the contract leaves the entity's Items as the constructor set
			// it rather than overwriting it with null.
			if (dc.Items != null)
			{
			    ent.Items = Transform(dc.Items);
			}
			ent.Id = dc.Id;
			ent.VersionNumber = dc.VersionNumber;

			return ent;

		}

		/*******************************************************

		TransformList.NieLovDefinition

		********************************************************/

		public static EntityList<NieLovDefinition> Transform (
            CustomListDataContract<NieLovDefinitionDataContract> dcs)
		{
			return TransformDataContractListToEntityList (
				dcs, 
				Transform);
		}

		/*******************************************************

		Transform.QueryResultColumnDataContract

		********************************************************/

		public static QueryResultColumnDataContract Transform (
            QueryResultColumn ent)
		{
			if (ent == null)
			    return null;
			        
			QueryResultColumnDataContract dc = new QueryResultColumnDataContract();
			
			dc.InternalUID = ent.InternalUID;

            // Audit fields go through the shared SOAAdapter helper before the type-specific fields
            // are set.
            SOAAdapter.SetAuditFieldsInDataContract (
                ent, 
                dc);

			// Strings are copied only when non-null, so a null Title or ColumnName leaves the new
			// contract's default in place.
			if (ent.Title != null)
			{
			    dc.Title = ent.Title;
			}
			if (ent.ColumnName != null)
			{
			    dc.ColumnName = ent.ColumnName;
			}
			// ColumnType and DataType are passed to their Transform overloads without a null
			// check, so whatever value the entity holds is handed on as is.
			dc.ColumnType = Transform(ent.ColumnType);
			dc.DataType = Transform(ent.DataType);
			// The nullable flag is copied only when it has a value; a null IsVisible leaves the
			// contract's default.
			if (ent.IsVisible.HasValue)
			{
			    dc.IsVisible = ent.IsVisible;
			}
			dc.Id = ent.Id;
			if (ent.CustomQueryResultColumnsId.HasValue)
			{
			    dc.CustomQueryResultColumnsId = ent.CustomQueryResultColumnsId;
			}

			return dc;
		}

		/*******************************************************

		TransformList.QueryResultColumnDataContract

		********************************************************/

		public static CustomListDataContract<QueryResultColumnDataContract> Transform (
            CustomList<QueryResultColumn> ents)
		{
			return TransformEntityListToDataContractList (
				ents, 
				Transform);
		}

		/********************************************************

		Transform.QueryResultColumn

		********************************************************/

		public static QueryResultColumn Transform(
            QueryResultColumnDataContract dc)
		{
            if (dc == null)
                return null;

			QueryResultColumn ent = new QueryResultColumn();
            ent.InternalUID = dc.InternalUID;

			// Same rule as the other contract-to-entity methods: only a positive Id marks the
			// rebuilt entity with MarkOld.
			if (dc.Id > 0)
			{
			    ent.MarkOld();
			}

			if (dc.Title != null)
			{
			    ent.Title = dc.Title;
			}
			if (dc.ColumnName != null)
			{
			    ent.ColumnName = dc.ColumnName;
			}
			ent.ColumnType = Transform(dc.ColumnType);
			ent.DataType = Transform(dc.DataType);
			if (dc.IsVisible.HasValue)
			{
			    ent.IsVisible = dc.IsVisible;
			}
			ent.Id = dc.Id;
			if (dc.CustomQueryResultColumnsId.HasValue)
			{
			    ent.CustomQueryResultColumnsId = dc.CustomQueryResultColumnsId;
			}
			// VersionNumber is copied last and without a guard, so a contract's value always
			// replaces the entity's default.
			ent.VersionNumber = dc.VersionNumber;

			return ent;

		}

		/*******************************************************

		TransformList.QueryResultColumn

		********************************************************/

		public static EntityList<QueryResultColumn> Transform (
            CustomListDataContract<QueryResultColumnDataContract> dcs)
		{
			return TransformDataContractListToEntityList (
				dcs, 
				Transform);
		}

		/*******************************************************

		Transform.CustomQueryCreateDataContract

		********************************************************/

		public static CustomQueryCreateDataContract TransformToCreateAttributeGroup (
            CustomQuery ent)
		{
			// This needs a name distinct from Transform because C# cannot overload on return type
			// alone, and other conversions take the same entity parameter types.
			if (ent == null)
			    return null;
			        
			CustomQueryCreateDataContract dc = new CustomQueryCreateDataContract();
			
			dc.InternalUID = ent.InternalUID;

            SOAAdapter.SetAuditFieldsInDataContract (
                ent, 
                dc);

			if (ent.Name != null)
			{
			    dc.Name = ent.Name;
			}
			if (ent.Description != null)
			{
			    dc.Description = ent.Description;
			}
			if (ent.QueryNQL != null)
			{
			    dc.QueryNQL = ent.QueryNQL;
			}
			if (ent.QuerySQL != null)
			{
			    dc.QuerySQL = ent.QuerySQL;
			}
			// Nested column lists go through the list overloads above, each of which converts
			// element by element; null lists are skipped rather than converted.
			if (ent.SelectedColumns != null)
			{
			    dc.SelectedColumns = Transform(ent.SelectedColumns);
			}
			if (ent.ResultColumns != null)
			{
			    dc.ResultColumns = Transform(ent.ResultColumns);
			}
			// MainBomName is copied without a null check, so a null name is carried over as null.
			dc.MainBomName = ent.MainBomName;
			if (ent.Rules != null)
			{
			    dc.Rules = Transform(ent.Rules);
			}
			// OrderBy is converted unconditionally, so its Transform overload receives the
			// entity's value even when it is null.
			dc.OrderBy = Transform(ent.OrderBy);
			dc.Id = ent.Id;
			// FolderQueryId is copied only when set; an unset value leaves the contract's default.
			if (ent.FolderQueryId.HasValue)
			{
			    dc.FolderQueryId = ent.FolderQueryId;
			}

			return dc;
		}

		/*******************************************************

		TransformList.CustomQueryCreateDataContract

		********************************************************/

		public static CustomListDataContract<CustomQueryCreateDataContract> TransformToCreateAttributeGroup (
            CustomList<CustomQuery> ents)
		{
			// The method group resolves to the CustomQuery overload of
			// TransformToCreateAttributeGroup by the helper's delegate type.
			return TransformEntityListToDataContractList (
				ents, 
				TransformToCreateAttributeGroup);
		}

		/********************************************************

		Transform.CustomQuery

		********************************************************/

		public static CustomQuery Transform(
            CustomQueryCreateDataContract dc)
		{
            if (dc == null)
                return null;

			CustomQuery ent = new CustomQuery();
            ent.InternalUID = dc.InternalUID;

			// A positive Id on the create contract still calls MarkOld, exactly as the non-create
			// conversions do.
			if (dc.Id > 0)
			{
			    ent.MarkOld();
			}

			if (dc.Name != null)
			{
			    ent.Name = dc.Name;
			}
			if (dc.Description != null)
			{
			    ent.Description = dc.Description;
			}
			if (dc.QueryNQL != null)
			{
			    ent.QueryNQL = dc.QueryNQL;
			}
			if (dc.QuerySQL != null)
			{
			    ent.QuerySQL = dc.QuerySQL;
			}
			if (dc.SelectedColumns != null)
			{
			    ent.SelectedColumns = Transform(dc.SelectedColumns);
			}
			if (dc.ResultColumns != null)
			{
			    ent.ResultColumns = Transform(dc.ResultColumns);
			}
			// Copied without a null check, mirroring the entity-to-contract direction.
			ent.MainBomName = dc.MainBomName;
			if (dc.Rules != null)
			{
			    ent.Rules = Transform(dc.Rules);
			}
			ent.OrderBy = Transform(dc.OrderBy);
			ent.Id = dc.Id;
			if (dc.FolderQueryId.HasValue)
			{
			    ent.FolderQueryId = dc.FolderQueryId;
			}

			return ent;

		}

		/*******************************************************

		TransformList.CustomQuery

		********************************************************/

		public static EntityList<CustomQuery> Transform (
            CustomListDataContract<CustomQueryCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList (
				dcs, 
				Transform);
		}

		/*******************************************************

		Transform.NieLovDefinitionCreateDataContract

		********************************************************/

		public static NieLovDefinitionCreateDataContract TransformToCreateAttributeGroup (
            NieLovDefinition ent)
		{
			// The list version of this method takes the same CustomList<NieLovDefinition>
			// parameter as the Transform list method at the top, so only a different name lets
			// both exist.
			if (ent == null)
			    return null;
			        
			NieLovDefinitionCreateDataContract dc = new NieLovDefinitionCreateDataContract();
			
			dc.InternalUID = ent.InternalUID;

            SOAAdapter.SetAuditFieldsInDataContract (
                ent, 
                dc);

			dc.Name = ent.Name;
			if (ent.Items != null)
			{
			    dc.Items = Transform(ent.Items);
			}
			dc.Id = ent.Id;

			return dc;
		}

		/*******************************************************

		TransformList.NieLovDefinitionCreateDataContract

		********************************************************/

		public static CustomListDataContract<NieLovDefinitionCreateDataContract> TransformToCreateAttributeGroup (
            CustomList<NieLovDefinition> ents)
		{
			return TransformEntityListToDataContractList (
				ents, 
				TransformToCreateAttributeGroup);
		}

		/********************************************************

		Transform.NieLovDefinition

		********************************************************/

		public static NieLovDefinition Transform(
            NieLovDefinitionCreateDataContract dc)
		{
            if (dc == null)
                return null;

			NieLovDefinition ent = new NieLovDefinition();
            ent.InternalUID = dc.InternalUID;

			// Unlike the NieLovDefinitionDataContract conversion, this path sets no VersionNumber,
			// so the entity keeps its constructed value.
			if (dc.Id > 0)
			{
			    ent.MarkOld();
			}

			ent.Name = dc.Name;
			if (dc.Items != null)
			{
			    ent.Items = Transform(dc.Items);
			}
			ent.Id = dc.Id;

			return ent;

		}

		/*******************************************************

		TransformList.NieLovDefinition

		********************************************************/

		public static EntityList<NieLovDefinition> Transform (
            CustomListDataContract<NieLovDefinitionCreateDataContract> dcs)
		{
			// Overload resolution picks the NieLovDefinitionCreateDataContract single-object
			// Transform here, because that is the element type of dcs.
			return TransformDataContractListToEntityList (
				dcs, 
				Transform);
		}

		/*******************************************************

		Transform.QueryParameterUpdateDataContract

		********************************************************/

		public static QueryParameterUpdateDataContract TransformToUpdateAttributeGroup (
            QueryParameter ent)
		{
			// Besides the audit fields and Id, the update contract also carries the entity's
			// VersionNumber.
			if (ent == null)
			    return null;
			        
			QueryParameterUpdateDataContract dc = new QueryParameterUpdateDataContract();
			
			dc.InternalUID = ent.InternalUID;

            SOAAdapter.SetAuditFieldsInDataContract (
                ent, 
                dc);

			if (ent.Name != null)
			{
			    dc.Name = ent.Name;
			}
			// DataType is converted unconditionally, while Name is copied only when non-null.
			dc.DataType = Transform(ent.DataType);
			dc.Id = ent.Id;
			dc.VersionNumber = ent.VersionNumber;

			return dc;
		}
    }
}

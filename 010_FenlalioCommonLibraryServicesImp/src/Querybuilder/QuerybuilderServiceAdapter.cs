/*
 * Converts query-builder entities (custom queries, BOM descriptors and order-by clauses) into data
 * contracts and back. Every conversion is an overload named Transform, and the compiler picks one
 * by the type of its argument: an entity gives a contract, a contract gives an entity, and a list
 * gives a list. Nested collections and the Direction value go through the same Transform name, so
 * one call converts a whole object graph. A null input gives a null result. Only the
 * contract-to-entity direction sets the persistence state and copies VersionNumber.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Querybuilder;

using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.Services.Implementation.Querybuilder
{
	public partial class QuerybuilderServiceAdapter : ServiceAdapterBase
	{       
		#region CustomQuery.Transform
		/// <summary>
		/// Builds a CustomQueryDataContract from a CustomQuery entity. The nested column, rule and
		/// order-by lists are converted by their own matching Transform overloads.
		/// </summary>
		public static CustomQueryDataContract Transform(Entities.Querybuilder.CustomQuery ent)
		{
			
			CustomQueryDataContract dc = null;

			if (ent != null)
			{			
				dc = new CustomQueryDataContract();

				dc.InternalUID = ent.InternalUID;

                // Audit fields are copied by the shared SOA helper, not field by field here.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				// A null source string is skipped, so the contract keeps whatever value its
				// constructor gave that property.
				if(ent.Name != null )
				    dc.Name = ent.Name;
				if(ent.Description != null )
				    dc.Description = ent.Description;
				if(ent.QueryNQL != null )
				    dc.QueryNQL = ent.QueryNQL;
				if(ent.QuerySQL != null )
				    dc.QuerySQL = ent.QuerySQL;
				if(ent.SelectedColumns != null )
				    dc.SelectedColumns = Transform(ent.SelectedColumns);
				if(ent.ResultColumns != null )
				    dc.ResultColumns = Transform(ent.ResultColumns);
				// MainBomName is copied without a null guard, so a null name passes through as
				// null.
				dc.MainBomName = ent.MainBomName;
				if(ent.Rules != null )
				    dc.Rules = Transform(ent.Rules);
                dc.OrderBy = Transform(ent.OrderBy);
				dc.Id = ent.Id;
				if(ent.FolderQueryId != null )
				    dc.FolderQueryId = ent.FolderQueryId;
			}

			return dc;
		}

		/// <summary>
		/// The list form passes the single-item Transform to the base helper, which applies it to
		/// each element.
		/// </summary>
		public static CustomListDataContract<CustomQueryDataContract> Transform(CustomList<Entities.Querybuilder.CustomQuery> ents)
		{
			return ServiceAdapterBase.TransformEntityListToDataContractList<CustomQueryDataContract, Entities.Querybuilder.CustomQuery >(ents, Transform);
		}

		#endregion
		#region CustomQuery.ReverseTransform
		/// <summary>
		/// Rebuilds a CustomQuery entity from its contract, mirroring the forward conversion field
		/// by field.
		/// </summary>
		public static Entities.Querybuilder.CustomQuery Transform(CustomQueryDataContract dc)
		{
			Entities.Querybuilder.CustomQuery ent = null;

			if (dc != null) 
			{
				ent = new Entities.Querybuilder.CustomQuery();				
				ent.InternalUID = dc.InternalUID;

				// An Id above zero marks the entity old, so Id 42 calls MarkOld. An Id of 0 or
				// less leaves the entity in the state its constructor gave it.
				if(dc.Id > 0)
				    ent.MarkOld();
				if(dc.Name != null )
				    ent.Name = dc.Name;
				if(dc.Description != null )
				    ent.Description = dc.Description;
				if(dc.QueryNQL != null )
				    ent.QueryNQL = dc.QueryNQL;
				if(dc.QuerySQL != null )
				    ent.QuerySQL = dc.QuerySQL;
				if(dc.SelectedColumns != null )
				    ent.SelectedColumns = Transform(dc.SelectedColumns);
				if(dc.ResultColumns != null )
				    ent.ResultColumns = Transform(dc.ResultColumns);
				ent.MainBomName = dc.MainBomName;
				if(dc.Rules != null )
				    ent.Rules = Transform(dc.Rules);
                ent.OrderBy = Transform(dc.OrderBy);
				ent.Id = dc.Id;
				if(dc.FolderQueryId != null )
				    ent.FolderQueryId = dc.FolderQueryId;

				// The reverse direction copies VersionNumber back onto the entity. The forward
				// method above does not set it directly.
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		/// <summary>
		/// Turns a contract list into an EntityList by handing each element to the single-contract
		/// Transform.
		/// </summary>
		public static EntityList<Entities.Querybuilder.CustomQuery > Transform(CustomListDataContract<CustomQueryDataContract> dcs)
		{
			return ServiceAdapterBase.TransformDataContractListToEntityList<Entities.Querybuilder.CustomQuery , CustomQueryDataContract>(dcs, Transform);
		}

		#endregion
		#region BomDescriptor.Transform
		/// <summary>
		/// Builds a BomDescriptorDataContract. Name, Label, Alias and Id are copied as they are,
		/// including nulls.
		/// </summary>
		public static BomDescriptorDataContract Transform(Entities.Querybuilder.BomDescriptor ent)
		{
			
			BomDescriptorDataContract dc = null;

			if (ent != null)
			{			
				dc = new BomDescriptorDataContract();

				dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
				dc.Label = ent.Label;
				// DefaultColumns is wrapped only when it holds at least one item. With an empty
				// list, as with a null one, the contract's DefaultColumns is left unset.
				if(ent.DefaultColumns != null && ent.DefaultColumns.Count > 0)
				{
				    // The string list is wrapped in a list contract: Items holds the strings and
				    // HasMoreEntities carries the source list's paging flag.
				    dc.DefaultColumns = new CustomListDataContract<string>();
				    dc.DefaultColumns.Items = new CustomList<string>();
				    dc.DefaultColumns.HasMoreEntities = ent.DefaultColumns.HasMoreEntities;			
				    dc.DefaultColumns.Items.AddRange(ent.DefaultColumns);			
				}
				dc.Alias = ent.Alias;
				if(ent.Attributes != null )
				    dc.Attributes = Transform(ent.Attributes);
				if(ent.AttributesWithoutAssociations != null )
				    dc.AttributesWithoutAssociations = Transform(ent.AttributesWithoutAssociations);
				if(ent.Lovs != null )
				    dc.Lovs = Transform(ent.Lovs);
				dc.Id = ent.Id;
			}

			return dc;
		}

		public static CustomListDataContract<BomDescriptorDataContract> Transform(CustomList<Entities.Querybuilder.BomDescriptor> ents)
		{
			return ServiceAdapterBase.TransformEntityListToDataContractList<BomDescriptorDataContract, Entities.Querybuilder.BomDescriptor >(ents, Transform);
		}

		#endregion
		#region BomDescriptor.ReverseTransform
		/// <summary>
		/// Rebuilds a BomDescriptor entity from its contract, with the same Id rule for MarkOld as
		/// the other reverse conversions.
		/// </summary>
		public static Entities.Querybuilder.BomDescriptor Transform(BomDescriptorDataContract dc)
		{
			Entities.Querybuilder.BomDescriptor ent = null;

			if (dc != null) 
			{
				ent = new Entities.Querybuilder.BomDescriptor();				
				ent.InternalUID = dc.InternalUID;

				if(dc.Id > 0)
				    ent.MarkOld();
				ent.Name = dc.Name;
				ent.Label = dc.Label;
				// Unlike the forward direction, any non-null DefaultColumns wrapper is copied,
				// even one with no items. An empty wrapper therefore gives an empty list on the
				// entity, not an unset one.
				if(dc.DefaultColumns != null)
				{
					ent.DefaultColumns = new CustomList<string>();
					ent.DefaultColumns.HasMoreEntities = dc.DefaultColumns.HasMoreEntities;
				    ent.DefaultColumns.AddRange(dc.DefaultColumns.Items);
				}
				ent.Alias = dc.Alias;
				if(dc.Attributes != null )
				    ent.Attributes = Transform(dc.Attributes);
				if(dc.AttributesWithoutAssociations != null )
				    ent.AttributesWithoutAssociations = Transform(dc.AttributesWithoutAssociations);
				if(dc.Lovs != null )
				    ent.Lovs = Transform(dc.Lovs);
				ent.Id = dc.Id;

				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		public static EntityList<Entities.Querybuilder.BomDescriptor > Transform(CustomListDataContract<BomDescriptorDataContract> dcs)
		{
			return ServiceAdapterBase.TransformDataContractListToEntityList<Entities.Querybuilder.BomDescriptor , BomDescriptorDataContract>(dcs, Transform);
		}

		#endregion
		#region OrderByClause.Transform
		/// <summary>
		/// Converts one order-by clause. Alias, Id and CustomQueryOrderById are copied as they are.
		/// </summary>
		public static OrderByClauseDataContract Transform(Entities.Querybuilder.OrderByClause ent)
		{
			
			OrderByClauseDataContract dc = null;

			if (ent != null)
			{			
				dc = new OrderByClauseDataContract();

				dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Alias = ent.Alias;
				// Direction has its own Transform overload, chosen here by the type of Direction.
				dc.Direction = Transform(ent.Direction);
				dc.Id = ent.Id;
				dc.CustomQueryOrderById = ent.CustomQueryOrderById;
			}

			return dc;
		}

		public static CustomListDataContract<OrderByClauseDataContract> Transform(CustomList<Entities.Querybuilder.OrderByClause> ents)
		{
			return ServiceAdapterBase.TransformEntityListToDataContractList<OrderByClauseDataContract, Entities.Querybuilder.OrderByClause >(ents, Transform);
		}

		#endregion
		#region OrderByClause.ReverseTransform
		/// <summary>
		/// Rebuilds an OrderByClause entity. An Id of 7 would call MarkOld, while an Id of 0 leaves
		/// the entity unmarked.
		/// </summary>
		public static Entities.Querybuilder.OrderByClause Transform(OrderByClauseDataContract dc)
		{
			Entities.Querybuilder.OrderByClause ent = null;

			if (dc != null) 
			{
				ent = new Entities.Querybuilder.OrderByClause();				
				ent.InternalUID = dc.InternalUID;

				if(dc.Id > 0)
				    ent.MarkOld();
				ent.Alias = dc.Alias;
				ent.Direction = Transform(dc.Direction);
				ent.Id = dc.Id;
				ent.CustomQueryOrderById = dc.CustomQueryOrderById;

				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		/// <summary>
		/// The list form here produces the EntityList that the CustomQuery conversion assigns to
		/// OrderBy.
		/// </summary>
		public static EntityList<Entities.Querybuilder.OrderByClause > Transform(CustomListDataContract<OrderByClauseDataContract> dcs)
		{
			return ServiceAdapterBase.TransformDataContractListToEntityList<Entities.Querybuilder.OrderByClause , OrderByClauseDataContract>(dcs, Transform);
		}

		#endregion
	}
}

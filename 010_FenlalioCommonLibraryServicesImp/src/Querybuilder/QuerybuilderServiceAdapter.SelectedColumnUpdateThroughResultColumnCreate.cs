using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;

using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Implementation.Querybuilder
{
	/// <summary>
	/// The service adapter implementation for Querybuilder namespace
	/// </summary>
	public partial class QuerybuilderServiceAdapter  : ServiceAdapterBase 
	{
		#region SelectedColumn
				#region Update
		/// <summary>
		/// Transforms the SelectedColumn DataContract into an Entity
		/// </summary>
		/// <param name="dc">DataContract</param>
		/// <returns>Entity</returns>
		public static SelectedColumn Transform(SelectedColumnUpdateDataContract dc)
		{
			SelectedColumn ent = null;
			
			// A null data contract yields a null entity rather than an empty one, so callers must
			// check the result.
			if (dc != null)
			{
				ent= new SelectedColumn();
				ent.InternalUID = dc.InternalUID;
			
				// A positive Id means the record already exists in storage, so the entity is
				// marked old before its fields are set; an Id of zero or less leaves it in its
				// default state.
				if (dc.Id > 0) 
				{
					ent.MarkOld();
				}
				// Null strings are skipped so the entity keeps whatever default its constructor
				// gives; a property can't be cleared to null through this path.
				if (dc.Title != null) 
				{
					ent.Title = dc.Title;
				}
				if (dc.Path != null) 
				{
					ent.Path = dc.Path;
				}
				if (dc.LabelPath != null) 
				{
					ent.LabelPath = dc.LabelPath;
				}
				ent.Id = dc.Id;
				// The foreign key is copied only when present, leaving the entity's own default in
				// place when the contract carries none.
				if (dc.CustomQuerySelectedColumnsId.HasValue) ent.CustomQuerySelectedColumnsId = dc.CustomQuerySelectedColumnsId;
				// The version number travels back unchanged so a later save can detect a
				// concurrent edit on the same record.
				ent.VersionNumber = dc.VersionNumber;
			}
			
			return ent;
		}
		
		/// <summary>
		/// Transforms a list of SelectedColumn DataContracts into a list of SelectedColumn Entities
		/// </summary>
		/// <param name="dcs">DataContract list</param>
		/// <returns>Entity list</returns>
		public static EntityList<SelectedColumn> Transform(CustomListDataContract<SelectedColumnUpdateDataContract> dcs)
		{
			// Each item goes through the single-item Transform above, so a null item in the list
			// produces a null entity from that method.
			return TransformDataContractListToEntityList<SelectedColumn, SelectedColumnUpdateDataContract>(dcs, Transform);
		}
		
				#endregion
		#endregion
		#region QueryResultRowItem
		#region Create
		/// <summary>
		/// Transforms the QueryResultRowItem Entity into a DataContract
		/// </summary>
		/// <param name="ent">Entity</param>
		/// <returns>DataContract</returns>
		public static QueryResultRowItemCreateDataContract TransformToCreateAttributeGroup(QueryResultRowItem ent)
		{
			QueryResultRowItemCreateDataContract dc = null;
			
			if (ent != null)
			{
				dc = new QueryResultRowItemCreateDataContract();
				dc.InternalUID = ent.InternalUID;
			
				// Audit fields are copied before the other values; the entity is passed alongside
				// the contract so the helper can read them.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				if (ent.Value != null) 
				{
					dc.Value = ent.Value;
				}
				dc.Id = ent.Id;
			}
			
			return dc;
		}
		
		/// <summary>
		/// Transforms a list of QueryResultRowItem Entities into a list of QueryResultRowItem DataContracts
		/// </summary>
		/// <param name="ents">Entity list</param>
		/// <returns>DataContract list</returns>
		public static CustomListDataContract<QueryResultRowItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<QueryResultRowItem> ents)
		{
			return TransformEntityListToDataContractList<QueryResultRowItemCreateDataContract, QueryResultRowItem>(ents, TransformToCreateAttributeGroup);
		}
		
		/// <summary>
		/// Transforms the QueryResultRowItem DataContract into an Entity
		/// </summary>
		/// <param name="dc">DataContract</param>
		/// <returns>Entity</returns>
		public static QueryResultRowItem Transform(QueryResultRowItemCreateDataContract dc)
		{
			QueryResultRowItem ent = null;
			
			if (dc != null)
			{
				ent= new QueryResultRowItem();
				ent.InternalUID = dc.InternalUID;
			
				// Same rule as for other items: an Id above zero marks the row item as an existing
				// record.
				if (dc.Id > 0) 
				{
					ent.MarkOld();
				}
				if (dc.Value != null) 
				{
					ent.Value = dc.Value;
				}
				ent.Id = dc.Id;
			}
			
			return ent;
		}
		
		/// <summary>
		/// Transforms a list of QueryResultRowItem DataContracts into a list of QueryResultRowItem Entities
		/// </summary>
		/// <param name="dcs">DataContract list</param>
		/// <returns>Entity list</returns>
		public static EntityList<QueryResultRowItem> Transform(CustomListDataContract<QueryResultRowItemCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<QueryResultRowItem, QueryResultRowItemCreateDataContract>(dcs, Transform);
		}
		
				#endregion
		#endregion
		#region BomAttributeDescriptor
		#region Update
		/// <summary>
		/// Transforms the BomAttributeDescriptor Entity into a DataContract
		/// </summary>
		/// <param name="ent">Entity</param>
		/// <returns>DataContract</returns>
		public static BomAttributeDescriptorUpdateDataContract TransformToUpdateAttributeGroup(BomAttributeDescriptor ent)
		{
			BomAttributeDescriptorUpdateDataContract dc = null;
			
			if (ent != null)
			{
				dc = new BomAttributeDescriptorUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
			
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				// Name and Label are copied even when null, unlike the optional names below, so a
				// null on the entity reaches the contract as null.
				dc.Name = ent.Name;
				dc.Label = ent.Label;
				if (ent.RelatedBomName != null) 
				{
					dc.RelatedBomName = ent.RelatedBomName;
				}
				if (ent.KeyName != null) 
				{
					dc.KeyName = ent.KeyName;
				}
				if (ent.RelatedKeyName != null) 
				{
					dc.RelatedKeyName = ent.RelatedKeyName;
				}
				// HasBridge is nullable; it is copied only when it holds a value, otherwise the
				// contract keeps its default.
				if (ent.HasBridge.HasValue) 
				{
					dc.HasBridge = ent.HasBridge;
				}
				if (ent.BridgeKeyName != null) 
				{
					dc.BridgeKeyName = ent.BridgeKeyName;
				}
				if (ent.BridgeRelatedKeyName != null) 
				{
					dc.BridgeRelatedKeyName = ent.BridgeRelatedKeyName;
				}
				if (ent.BridgeBomName != null) 
				{
					dc.BridgeBomName = ent.BridgeBomName;
				}
				// The data type goes through its own Transform overload, chosen by the parameter
				// type, to map between the entity and contract forms.
				dc.DataType = Transform(ent.DataType);
				if (ent.EnumFullName != null) 
				{
					dc.EnumFullName = ent.EnumFullName;
				}
				dc.Id = ent.Id;
				// The version number goes out with the contract so the receiving side can compare
				// it on update.
				dc.VersionNumber = ent.VersionNumber;
			}
			
			return dc;
		}
		
		/// <summary>
		/// Transforms a list of BomAttributeDescriptor Entities into a list of BomAttributeDescriptor DataContracts
		/// </summary>
		/// <param name="ents">Entity list</param>
		/// <returns>DataContract list</returns>
		public static CustomListDataContract<BomAttributeDescriptorUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BomAttributeDescriptor> ents)
		{
			return TransformEntityListToDataContractList<BomAttributeDescriptorUpdateDataContract, BomAttributeDescriptor>(ents, TransformToUpdateAttributeGroup);
		}
		
		/// <summary>
		/// Transforms the BomAttributeDescriptor DataContract into an Entity
		/// </summary>
		/// <param name="dc">DataContract</param>
		/// <returns>Entity</returns>
		public static BomAttributeDescriptor Transform(BomAttributeDescriptorUpdateDataContract dc)
		{
			BomAttributeDescriptor ent = null;
			
			if (dc != null)
			{
				ent= new BomAttributeDescriptor();
				ent.InternalUID = dc.InternalUID;
			
				if (dc.Id > 0) 
				{
					ent.MarkOld();
				}
				// Name and Label are always overwritten here, while the other text fields keep
				// their defaults when the contract sends null.
				ent.Name = dc.Name;
				ent.Label = dc.Label;
				if (dc.RelatedBomName != null) 
				{
					ent.RelatedBomName = dc.RelatedBomName;
				}
				if (dc.KeyName != null) 
				{
					ent.KeyName = dc.KeyName;
				}
				if (dc.RelatedKeyName != null) 
				{
					ent.RelatedKeyName = dc.RelatedKeyName;
				}
				if (dc.HasBridge.HasValue) 
				{
					ent.HasBridge = dc.HasBridge;
				}
				if (dc.BridgeKeyName != null) 
				{
					ent.BridgeKeyName = dc.BridgeKeyName;
				}
				if (dc.BridgeRelatedKeyName != null) 
				{
					ent.BridgeRelatedKeyName = dc.BridgeRelatedKeyName;
				}
				if (dc.BridgeBomName != null) 
				{
					ent.BridgeBomName = dc.BridgeBomName;
				}
				ent.DataType = Transform(dc.DataType);
				if (dc.EnumFullName != null) 
				{
					ent.EnumFullName = dc.EnumFullName;
				}
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}
			
			return ent;
		}
		
		/// <summary>
		/// Transforms a list of BomAttributeDescriptor DataContracts into a list of BomAttributeDescriptor Entities
		/// </summary>
		/// <param name="dcs">DataContract list</param>
		/// <returns>Entity list</returns>
		public static EntityList<BomAttributeDescriptor> Transform(CustomListDataContract<BomAttributeDescriptorUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<BomAttributeDescriptor, BomAttributeDescriptorUpdateDataContract>(dcs, Transform);
		}
		
				#endregion
		#endregion
		#region QueryResultColumn
		#region Create
		/// <summary>
		/// Transforms the QueryResultColumn Entity into a DataContract
		/// </summary>
		/// <param name="ent">Entity</param>
		/// <returns>DataContract</returns>
		public static QueryResultColumnCreateDataContract TransformToCreateAttributeGroup(QueryResultColumn ent)
		{
			QueryResultColumnCreateDataContract dc = null;
			
			if (ent != null)
			{
				dc = new QueryResultColumnCreateDataContract();
				dc.InternalUID = ent.InternalUID;
			
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				if (ent.Title != null) 
				{
					dc.Title = ent.Title;
				}
				if (ent.ColumnName != null) 
				{
					dc.ColumnName = ent.ColumnName;
				}
				// Column type and data type are converted unconditionally, so their Transform
				// overloads decide what a missing value becomes.
				dc.ColumnType = Transform(ent.ColumnType);
				dc.DataType = Transform(ent.DataType);
				if (ent.IsVisible.HasValue) 
				{
					dc.IsVisible = ent.IsVisible;
				}
				dc.Id = ent.Id;
				// The parent key is set only when the entity has one, so a new column without a
				// parent goes out with the contract's default.
				if (ent.CustomQueryResultColumnsId.HasValue) 
				{
					dc.CustomQueryResultColumnsId = ent.CustomQueryResultColumnsId;
				}
			}
			
			return dc;
		}
		
		/// <summary>
		/// Transforms a list of QueryResultColumn Entities into a list of QueryResultColumn DataContracts
		/// </summary>
		/// <param name="ents">Entity list</param>
		/// <returns>DataContract list</returns>
		public static CustomListDataContract<QueryResultColumnCreateDataContract> TransformToCreateAttributeGroup(CustomList<QueryResultColumn> ents)
		{
			return TransformEntityListToDataContractList<QueryResultColumnCreateDataContract, QueryResultColumn>(ents, TransformToCreateAttributeGroup);
		}
		
		/// <summary>
		/// Transforms the QueryResultColumn DataContract into an Entity
		/// </summary>
		/// <param name="dc">DataContract</param>
		/// <returns>Entity</returns>
		public static QueryResultColumn Transform(QueryResultColumnCreateDataContract dc)
		{
			QueryResultColumn ent = null;
			
			if (dc != null)
			{
				ent= new QueryResultColumn();
				ent.InternalUID = dc.InternalUID;
			
				// An Id above zero marks the column as already stored, which decides whether a
				// later save updates or inserts it.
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
			}
			
			return ent;
		}
		
		/// <summary>
		/// Transforms a list of QueryResultColumn DataContracts into a list of QueryResultColumn Entities
		/// </summary>
		/// <param name="dcs">DataContract list</param>
		/// <returns>Entity list</returns>
		public static EntityList<QueryResultColumn> Transform(CustomListDataContract<QueryResultColumnCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<QueryResultColumn, QueryResultColumnCreateDataContract>(dcs, Transform);
		}
		
				#endregion
		#endregion
	}
}

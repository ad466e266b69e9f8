/*
 * Maps query result column data contracts into QueryResultColumnModel objects and back into a
 * create-contract list. Three single-item Transform overloads, for the read, update and create
 * contracts, copy contract fields onto a new or existing model. Two tree overloads merge a
 * contract list into a NodeBase of value nodes, keyed by InternalUID. They call the single-item
 * overload for each entry, so an existing model is updated in place rather than replaced.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;


namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
	public static partial class QuerybuilderModelsAdapter
	{
	}
    	public static partial class QuerybuilderModelsAdapter
    	{
        		/// <summary>
        		/// Returns null, not an empty list, when models is null or has no child nodes.
        		/// Otherwise each child's Value is passed to the single-item TransformToCreate, in
        		/// child order.
        		/// </summary>
        		public static CustomListDataContract<QueryResultColumnCreateDataContract> TransformToCreate(NodeBase<QueryResultColumnModelValueNode> models)
			{
				CustomListDataContract<QueryResultColumnCreateDataContract> res = null;
				if (models != null && models.HasChildNodes)
				{
					res = new CustomListDataContract<QueryResultColumnCreateDataContract>();
					res.Items = new CustomList<QueryResultColumnCreateDataContract>();
					foreach (var model in models.ChildNodes)
					{
						res.Items.Add(TransformToCreate(model.Value));
					}
				}
				return res;
			}
			/// <summary>
			/// A null dc returns model untouched, which may be null. A null model with a non-null
			/// dc gets a fresh instance.
			/// </summary>
			public static QueryResultColumnModel Transform(QueryResultColumnModel model, QueryResultColumnDataContract dc)
			{
				if (dc != null)
				{
					if (model == null)
						model = new QueryResultColumnModel();
					
					model.InternalUID = dc.InternalUID;
					
					// Each copied field gets the same Value and OriginalValue, so the two agree
					// right after mapping.
					model.Id.Value = dc.Id;
					model.Id.OriginalValue = model.Id.Value;
					// Null strings and empty nullables are skipped, so the model keeps its earlier
					// value there. Id, ColumnType and DataType are always overwritten.
					if (dc.Title != null)
					{	
						model.Title.Value = dc.Title;
						model.Title.OriginalValue = model.Title.Value;
					}
					if (dc.ColumnName != null)
					{	
						model.ColumnName.Value = dc.ColumnName;
						model.ColumnName.OriginalValue = model.ColumnName.Value;
					}
					model.ColumnType.Value = dc.ColumnType;
					model.ColumnType.OriginalValue = model.ColumnType.Value;
					model.DataType.Value = dc.DataType;
					model.DataType.OriginalValue = model.DataType.Value;
					if (dc.IsVisible.HasValue)
					{	
						model.IsVisible.Value = dc.IsVisible;
						model.IsVisible.OriginalValue = model.IsVisible.Value;
					}
					if (dc.CustomQueryResultColumnsId.HasValue)
					{	
						model.CustomQueryResultColumnsId.Value = dc.CustomQueryResultColumnsId;
						model.CustomQueryResultColumnsId.OriginalValue = model.CustomQueryResultColumnsId.Value;
					}
					// Audit filling happens only in this read-contract overload. The update
					// overload copies VersionNumber instead, and the create overload does neither.
					ModelAdapterHelper.FillModelAudit(model, dc);
				}
				return model;
			}
			public static NodeBase<QueryResultColumnModelValueNode> Transform(NodeBase<QueryResultColumnModelValueNode> list, CustomListDataContract<QueryResultColumnDataContract> dcs)
			{
				// A null or empty dcs returns list as given, possibly null, and leaves
				// HasMoreChildNodes alone.
				if (dcs != null && dcs.Count > 0)
				{
					if (list == null)
						list = new NodeBase<QueryResultColumnModelValueNode>();
					list.HasMoreChildNodes = dcs.HasMoreEntities;
					// The index is built from the existing nodes. ToDictionary throws if two
					// existing nodes share an InternalUID.
					Dictionary<System.Guid, QueryResultColumnModel> currentItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
					foreach (QueryResultColumnDataContract dc in dcs.Items)
					{
						// Example: existing nodes A and B, contracts B and C. B is updated in
						// place, C is appended, and A stays, giving A, B, C. Because new items
						// enter the index, a repeated InternalUID in dcs updates the model made
						// for its first occurrence.
						if (!currentItems.ContainsKey(dc.InternalUID))
						{
							var newItem = Transform(null, dc);
							list.AddChildNode(new QueryResultColumnModelValueNode(newItem));
							currentItems.Add(dc.InternalUID, newItem);
						}
						else Transform(currentItems[dc.InternalUID], dc);
					}
				}
				return list;
			}
    	}
    	public static partial class QuerybuilderModelsAdapter
    	{
    		/// <summary>
    		/// Same null handling and skip rules as the read-contract overload, but without the
    		/// audit fill.
    		/// </summary>
    		public static QueryResultColumnModel Transform(QueryResultColumnModel model, QueryResultColumnUpdateDataContract dc)
			{
				
				if (dc != null)
				{
					if (model == null)
						model = new QueryResultColumnModel();
					
					model.InternalUID = dc.InternalUID;
					
					model.Id.Value = dc.Id;
					model.Id.OriginalValue = model.Id.Value;
					if (dc.Title != null)
					{	
						model.Title.Value = dc.Title;
						model.Title.OriginalValue = model.Title.Value;
					}
					if (dc.ColumnName != null)
					{	
						model.ColumnName.Value = dc.ColumnName;
						model.ColumnName.OriginalValue = model.ColumnName.Value;
					}
					model.ColumnType.Value = dc.ColumnType;
					model.ColumnType.OriginalValue = model.ColumnType.Value;
					model.DataType.Value = dc.DataType;
					model.DataType.OriginalValue = model.DataType.Value;
					if (dc.IsVisible.HasValue)
					{	
						model.IsVisible.Value = dc.IsVisible;
						model.IsVisible.OriginalValue = model.IsVisible.Value;
					}
					if (dc.CustomQueryResultColumnsId.HasValue)
					{	
						model.CustomQueryResultColumnsId.Value = dc.CustomQueryResultColumnsId;
						model.CustomQueryResultColumnsId.OriginalValue = model.CustomQueryResultColumnsId.Value;
					}
					// VersionNumber is copied unconditionally, so a contract's value always
					// replaces the model's.
					model.VersionNumber.Value = dc.VersionNumber;
					model.VersionNumber.OriginalValue = model.VersionNumber.Value;
				}
				return model;
			}
			/// <summary>
			/// Mirrors the read-contract merge: nodes missing from dcs are kept, matching nodes are
			/// updated, and unknown InternalUIDs are appended.
			/// </summary>
			public static NodeBase<QueryResultColumnModelValueNode> Transform(NodeBase<QueryResultColumnModelValueNode> list, CustomListDataContract<QueryResultColumnUpdateDataContract> dcs)
			{
				if (dcs != null && dcs.Count > 0)
				{
					if (list == null)
						list = new NodeBase<QueryResultColumnModelValueNode>();
					list.HasMoreChildNodes = dcs.HasMoreEntities;
					Dictionary<System.Guid, QueryResultColumnModel> currentItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
					foreach (var dc in dcs.Items)
					{
						// The lookup uses the dictionary, not the tree, so new nodes added earlier
						// in this loop are found too.
						if (!currentItems.ContainsKey(dc.InternalUID))
						{
							var newItem = Transform(null, dc);
							list.AddChildNode(new QueryResultColumnModelValueNode(newItem));
							currentItems.Add(dc.InternalUID, newItem);
						}
						else Transform(currentItems[dc.InternalUID], dc);
					}
				}
				return list;
			}
    	}
    	public static partial class QuerybuilderModelsAdapter
    	{
    		/// <summary>
    		/// Copies the same core fields as the other overloads but no audit data or
    		/// VersionNumber, so those model fields keep whatever they held before.
    		/// </summary>
    		public static QueryResultColumnModel Transform(QueryResultColumnModel model, QueryResultColumnCreateDataContract dc)
			{
				if (dc != null)
				{
					if (model == null)
						model = new QueryResultColumnModel();
					
					model.InternalUID = dc.InternalUID;
					
					model.Id.Value = dc.Id;
					model.Id.OriginalValue = model.Id.Value;
					if (dc.Title != null)
					{	
						model.Title.Value = dc.Title;
						model.Title.OriginalValue = model.Title.Value;
					}
					if (dc.ColumnName != null)
					{	
						model.ColumnName.Value = dc.ColumnName;
						model.ColumnName.OriginalValue = model.ColumnName.Value;
					}
					model.ColumnType.Value = dc.ColumnType;
					model.ColumnType.OriginalValue = model.ColumnType.Value;
					model.DataType.Value = dc.DataType;
					model.DataType.OriginalValue = model.DataType.Value;
					if (dc.IsVisible.HasValue)
					{	
						model.IsVisible.Value = dc.IsVisible;
						model.IsVisible.OriginalValue = model.IsVisible.Value;
					}
					if (dc.CustomQueryResultColumnsId.HasValue)
					{	
						model.CustomQueryResultColumnsId.Value = dc.CustomQueryResultColumnsId;
						model.CustomQueryResultColumnsId.OriginalValue = model.CustomQueryResultColumnsId.Value;
					}
				}
				// Returns the passed-in model when dc is null, so callers passing null for both
				// get null.
				return model;
			}
		}

}

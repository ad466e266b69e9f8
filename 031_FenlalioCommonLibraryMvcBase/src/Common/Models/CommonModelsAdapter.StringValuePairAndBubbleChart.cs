/*
 * Converts string-value-pair models, held singly or as child nodes of a NodeBase tree, to and from
 * their read, create and update data contracts, and converts bubble chart models to contracts.
 * Model-to-contract methods copy a field only when its wrapper is non-null and has a value, and
 * the list forms return null for a null or childless tree. Contract-to-model methods fill the
 * given model, or a new one when none is given, and set each copied wrapper's OriginalValue equal
 * to its Value. The tree-merging overloads index existing nodes by InternalUID, update matching
 * models in place and append nodes for identifiers not yet present.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	public static partial class CommonModelsAdapter
	{
		#region StringValuePairDataContract

		/// <summary>
		/// Returns null rather than an empty list when the tree is null or has no children;
		/// otherwise each child's Value is converted in child order.
		/// </summary>
		public static CustomListDataContract<StringValuePairDataContract> Transform(NodeBase<StringValuePairModelValueNode> models)
		{
			CustomListDataContract<StringValuePairDataContract> list = null;
			if( models != null && models.HasChildNodes )
			{
				list = new CustomListDataContract<StringValuePairDataContract>();
				list.Items = new CustomList<StringValuePairDataContract>();
				foreach( StringValuePairModelValueNode model in models.ChildNodes )
				{
					// A child whose Value is null yields a null entry in the result list.
					list.Items.Add( Transform(model.Value) );
				}
			}
			return list;
		}

		/// <summary>
		/// Returns null for a null model; Key, Value and Id stay at the contract's defaults when
		/// their wrappers are null or report no value.
		/// </summary>
		public static StringValuePairCreateDataContract TransformToCreate(StringValuePairModel model)
		{
			StringValuePairCreateDataContract dc = null;
			if( model != null )
			{
				dc = new StringValuePairCreateDataContract();
				if( model != null )
					dc.InternalUID = model.InternalUID;
				if( model.Key != null && model.Key.HasValue )
					dc.Key = model.Key.Value;

				if( model.Value != null && model.Value.HasValue )
					dc.Value = model.Value.Value;

				// Id wraps a nullable, so the inner Value is unwrapped a second time.
				if( model.Id != null && model.Id.HasValue )
					dc.Id = model.Id.Value.Value;


			}
			return dc;
		}

		public static CustomListDataContract<StringValuePairCreateDataContract> TransformToCreate(NodeBase<StringValuePairModelValueNode> models)
		{
			CustomListDataContract<StringValuePairCreateDataContract> list = null;
			if( models != null && models.HasChildNodes )
			{
				list = new CustomListDataContract<StringValuePairCreateDataContract>();
				list.Items = new CustomList<StringValuePairCreateDataContract>();
				foreach( StringValuePairModelValueNode model in models.ChildNodes )
				{
					list.Items.Add( TransformToCreate(model.Value) );
				}
			}
			return list;
		}

		/// <summary>
		/// Same mapping as the create form, plus VersionNumber when present.
		/// </summary>
		public static StringValuePairUpdateDataContract TransformToUpdate(StringValuePairModel model)
		{
			StringValuePairUpdateDataContract dc = null;
			if( model != null )
			{
				dc = new StringValuePairUpdateDataContract();
				if( model != null )
					dc.InternalUID = model.InternalUID;
				if( model.Key != null && model.Key.HasValue )
					dc.Key = model.Key.Value;

				if( model.Value != null && model.Value.HasValue )
					dc.Value = model.Value.Value;

				if( model.Id != null && model.Id.HasValue )
					dc.Id = model.Id.Value.Value;

				if( model.VersionNumber != null && model.VersionNumber.HasValue )
					dc.VersionNumber = model.VersionNumber.Value.Value;


			}
			return dc;
		}

		public static CustomListDataContract<StringValuePairUpdateDataContract> TransformToUpdate(NodeBase<StringValuePairModelValueNode> models)
		{
			CustomListDataContract<StringValuePairUpdateDataContract> list = null;
			if( models != null && models.HasChildNodes )
			{
				list = new CustomListDataContract<StringValuePairUpdateDataContract>();
				list.Items = new CustomList<StringValuePairUpdateDataContract>();
				foreach( StringValuePairModelValueNode model in models.ChildNodes )
				{
					list.Items.Add( TransformToUpdate(model.Value) );
				}
			}
			return list;
		}

		/// <summary>
		/// Overwrites InternalUID, Id and Key unconditionally, leaving Value and OriginalValue
		/// equal for each, then copies audit data from the contract.
		/// </summary>
		public static StringValuePairModel Transform(StringValuePairModel model, StringValuePairDataContract dc)
		{
			if( dc != null )
			{
				if( model == null )
					model = new StringValuePairModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Key.Value = dc.Key;
				model.Key.OriginalValue = model.Key.Value;
				// A null Value in the contract leaves the model's existing Value and OriginalValue
				// untouched.
				if( dc.Value!= null)
				{
					model.Value.Value = dc.Value;
					model.Value.OriginalValue = model.Value.Value;
				}
				ModelAdapterHelper.FillModelAudit( model, dc );
			}

			return model;

		}

		/// <summary>
		/// Merges contracts into the tree. For example, nodes A and B merged with contracts A and C
		/// give A updated in place, B unchanged and C appended: A, B, C.
		/// </summary>
		public static NodeBase<StringValuePairModelValueNode> Transform(NodeBase<StringValuePairModelValueNode> list, CustomListDataContract<StringValuePairDataContract> dcs)
		{
			// A null or empty contract list returns the tree unchanged, which may be null.
			if( dcs != null && dcs.Count > 0 )
			{
				if( list == null )
					list = new NodeBase<StringValuePairModelValueNode>();
				// The paging flag is replaced by the contract list's flag only when contracts are
				// present.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing nodes share an InternalUID.
				Dictionary<Guid, StringValuePairModel> tempList = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );

				StringValuePairModel model;
				foreach( StringValuePairDataContract dc in dcs.Items )
				{
					if(!tempList.ContainsKey( dc.InternalUID ))
					{
						model = Transform( (StringValuePairModel)null, dc );
						list.AddChildNode( new StringValuePairModelValueNode( model ) );
						// Registering the new model means a later contract with the same
						// InternalUID updates this model instead of adding a second node.
						tempList.Add( dc.InternalUID, model );
					}
					else
					{
						Transform(tempList[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Unlike the read form, audit data is not filled from a create contract.
		/// </summary>
		public static StringValuePairModel Transform(StringValuePairModel model, StringValuePairCreateDataContract dc)
		{
			if( dc != null )
			{
				if( model == null )
					model = new StringValuePairModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Key.Value = dc.Key;
				model.Key.OriginalValue = model.Key.Value;
				if( dc.Value!= null)
				{
					model.Value.Value = dc.Value;
					model.Value.OriginalValue = model.Value.Value;
				}
			}

			return model;

		}

		/// <summary>
		/// Same merge rules as the read-contract overload, using the create mapping for each item.
		/// </summary>
		public static NodeBase<StringValuePairModelValueNode> Transform(NodeBase<StringValuePairModelValueNode> list, CustomListDataContract<StringValuePairCreateDataContract> dcs)
		{
			if( dcs != null && dcs.Count > 0 )
			{
				if( list == null )
					list = new NodeBase<StringValuePairModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, StringValuePairModel> tempList = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );

				StringValuePairModel model;
				foreach( StringValuePairCreateDataContract dc in dcs.Items )
				{
					if(!tempList.ContainsKey( dc.InternalUID ))
					{
						model = Transform( (StringValuePairModel)null, dc );
						list.AddChildNode( new StringValuePairModelValueNode( model ) );
						tempList.Add( dc.InternalUID, model );
					}
					else
					{
						Transform(tempList[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Also overwrites VersionNumber and its OriginalValue, even when the model already
		/// existed.
		/// </summary>
		public static StringValuePairModel Transform(StringValuePairModel model, StringValuePairUpdateDataContract dc)
		{
			if( dc != null )
			{
				if( model == null )
					model = new StringValuePairModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Key.Value = dc.Key;
				model.Key.OriginalValue = model.Key.Value;
				if( dc.Value!= null)
				{
					model.Value.Value = dc.Value;
					model.Value.OriginalValue = model.Value.Value;
				}
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;

		}

		/// <summary>
		/// Same merge rules as the read-contract overload, using the update mapping, so matched
		/// models also receive the contract's VersionNumber.
		/// </summary>
		public static NodeBase<StringValuePairModelValueNode> Transform(NodeBase<StringValuePairModelValueNode> list, CustomListDataContract<StringValuePairUpdateDataContract> dcs)
		{
			if( dcs != null && dcs.Count > 0 )
			{
				if( list == null )
					list = new NodeBase<StringValuePairModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, StringValuePairModel> tempList = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );

				StringValuePairModel model;
				foreach( StringValuePairUpdateDataContract dc in dcs.Items )
				{
					if(!tempList.ContainsKey( dc.InternalUID ))
					{
						model = Transform( (StringValuePairModel)null, dc );
						list.AddChildNode( new StringValuePairModelValueNode( model ) );
						tempList.Add( dc.InternalUID, model );
					}
					else
					{
						Transform(tempList[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		#endregion StringValuePairDataContract


		#region BubbleChartDataContract

		/// <summary>
		/// Returns null for a null model; DiameterMax, DiameterMin and Id are copied only when
		/// present, and Items only when the collection is non-null.
		/// </summary>
		public static BubbleChartDataContract Transform(BubbleChartModel model)
		{
			BubbleChartDataContract dc = null;
			if( model != null )
			{
				dc = new BubbleChartDataContract();
				if( model != null )
					dc.InternalUID = model.InternalUID;
				if( model.DiameterMax != null && model.DiameterMax.HasValue )
					dc.DiameterMax = model.DiameterMax.Value.Value;

				if( model.DiameterMin != null && model.DiameterMin.HasValue )
					dc.DiameterMin = model.DiameterMin.Value.Value;

				if( model.Items != null )
					dc.Items = TransformToCUDList( model.Items );

				if( model.Id != null && model.Id.HasValue )
					dc.Id = model.Id.Value.Value;

				// Audit data is copied after the other fields.
				ModelHelper.FillAuditData(dc, model);
				
			}
			return dc;
		}

		/// <summary>
		/// Returns null for a null or childless tree; a child with a null Value produces a null
		/// item.
		/// </summary>
		public static CustomListDataContract<BubbleChartDataContract> Transform(NodeBase<BubbleChartModelValueNode> models)
		{
			CustomListDataContract<BubbleChartDataContract> list = null;
			if( models != null && models.HasChildNodes )
			{
				list = new CustomListDataContract<BubbleChartDataContract>();
				list.Items = new CustomList<BubbleChartDataContract>();
				foreach( BubbleChartModelValueNode model in models.ChildNodes )
				{
					list.Items.Add( Transform(model.Value) );
				}
			}
			return list;
		}

		#endregion BubbleChartDataContract

	}
}

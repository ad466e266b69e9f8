/*
 * Converts between auction-bid and user-counter view models and the service data contracts.
 * Incoming bid contracts are merged into a NodeBase tree: existing child nodes are matched by
 * InternalUID and updated in place, and unmatched contracts become new models appended as child
 * nodes. User-counter models go the other way, into a plain, create or update contract, and node
 * trees become CustomListDataContract lists by passing each child node's value through the
 * single-model overload of the same kind. No state is shared; each method works only on its
 * arguments.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	using System.Linq;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.SOA;


	public static partial class CommonModelsAdapter
	{
		#region AuctionBid - Transform Methods

		/// <summary>
		/// Merges create contracts into the bid tree and returns it; the tree is built only when
		/// there is something to add.
		/// </summary>
		public static NodeBase<AuctionBidModelValueNode> Transform(NodeBase<AuctionBidModelValueNode> list, CustomListDataContract<AuctionBidCreateDataContract> dcs)
		{
			// With a null or empty contract list the tree is returned untouched, so a null list
			// stays null and HasMoreChildNodes keeps its old value.
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<AuctionBidModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the current children by InternalUID so each contract can find its model
				// in one lookup; ToDictionary throws if two existing nodes share an InternalUID.
				var tmp = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				AuctionBidModel model;
				foreach(var dc in dcs.Items)
				{
					if(!tmp.ContainsKey(dc.InternalUID))
					{
						// A null model makes the single-item overload create a fresh model.
						model = Transform(null, dc);
						list.AddChildNode(new AuctionBidModelValueNode(model));
						// Registering the new model means a later contract in the same batch with
						// the same InternalUID updates this model instead of appending a second
						// node.
						tmp.Add(dc.InternalUID, model);
					}
					else
					{
						// The matched model is changed in place, so the node already in the tree
						// reflects the new data and no node is replaced.
						Transform(tmp[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Copies an update contract into a model, creating one when model is null; a null contract
		/// returns the model unchanged, possibly null.
		/// </summary>
		public static AuctionBidModel Transform(AuctionBidModel model, AuctionBidUpdateDataContract dc)
		{
			if(dc != null)
			{
				if(model == null)
				{
					model = new AuctionBidModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Each field gets the same number as both Value and OriginalValue, so right after
				// loading every field's original matches its current value.
				model.Id.OriginalValue = model.Id.Value;
				model.auctionId.Value = dc.auctionId;
				model.auctionId.OriginalValue = model.auctionId.Value;
				model.bidderId.Value = dc.bidderId;
				model.bidderId.OriginalValue = model.bidderId.Value;
				model.rank.Value = dc.rank;
				model.rank.OriginalValue = model.rank.Value;
				model.biddingId.Value = dc.biddingId;
				model.biddingId.OriginalValue = model.biddingId.Value;
				model.biddingRank.Value = dc.biddingRank;
				model.biddingRank.OriginalValue = model.biddingRank.Value;
				model.biddingBidValue.Value = dc.biddingBidValue;
				model.biddingBidValue.OriginalValue = model.biddingBidValue.Value;
				model.biddingTotalValue.Value = dc.biddingTotalValue;
				model.biddingTotalValue.OriginalValue = model.biddingTotalValue.Value;
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
				
			}

			return model;
		}

		/// <summary>
		/// Same merge as the create overload, for update contracts: e.g. a tree holding UIDs A and
		/// B plus contracts for B and C updates B in place and appends C, leaving three nodes.
		/// </summary>
		public static NodeBase<AuctionBidModelValueNode> Transform(NodeBase<AuctionBidModelValueNode> list, CustomListDataContract<AuctionBidUpdateDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<AuctionBidModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var tmp = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				AuctionBidModel model;
				foreach(var dc in dcs.Items)
				{
					if(!tmp.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new AuctionBidModelValueNode(model));
						tmp.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(tmp[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		#endregion

		#region UserCounter - Transform Methods

		/// <summary>
		/// Builds a plain contract from a user-counter model and returns null for a null model.
		/// </summary>
		public static UserCounterDataContract Transform(UserCounterModel model)
		{
			UserCounterDataContract dc = null;

			if(model != null)
			{
				dc = new UserCounterDataContract();
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				// Each field is copied only when its wrapper exists and has a value; otherwise the
				// contract keeps its default.
				if(model.UserCode != null && model.UserCode.HasValue)
				{
					dc.UserCode = model.UserCode.Value;
				}
				if(model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}
				if(model.CounterType != null && model.CounterType.HasValue)
				{
					// The wrapper's Value is unwrapped once more here, as also for CounterValue
					// and Id.
					dc.CounterType = model.CounterType.Value.Value;
				}
				if(model.CounterValue != null && model.CounterValue.HasValue)
				{
					dc.CounterValue = model.CounterValue.Value.Value;
				}
				if(model.LastUpdateDate != null && model.LastUpdateDate.HasValue)
				{
					dc.LastUpdateDate = model.LastUpdateDate.Value;
				}
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				// Only this conversion adds audit data; the create and update conversions do not.
				ModelHelper.FillAuditData(dc, model);
			}

			return dc;
		}

		/// <summary>
		/// Returns null rather than an empty list when the tree is null or has no children.
		/// </summary>
		public static CustomListDataContract<UserCounterDataContract> Transform(NodeBase<UserCounterModelValueNode> models)
		{
			CustomListDataContract<UserCounterDataContract> dcs = null;

			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<UserCounterDataContract>();
				dcs.Items = new CustomList<UserCounterDataContract>();
				foreach(UserCounterModelValueNode model in models.ChildNodes)
				{
					// A child whose Value is null adds a null item, since the single-model
					// overload returns null for it.
					dcs.Items.Add(Transform(model.Value));
				}
			}

			return dcs;
		}

		/// <summary>
		/// Same field copying as the plain conversion, without audit data or a version number.
		/// </summary>
		public static UserCounterCreateDataContract TransformToCreate(UserCounterModel model)
		{
			UserCounterCreateDataContract dc = null;

			if(model != null)
			{
				dc = new UserCounterCreateDataContract();
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.UserCode != null && model.UserCode.HasValue)
				{
					dc.UserCode = model.UserCode.Value;
				}
				if(model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}
				if(model.CounterType != null && model.CounterType.HasValue)
				{
					dc.CounterType = model.CounterType.Value.Value;
				}
				if(model.CounterValue != null && model.CounterValue.HasValue)
				{
					dc.CounterValue = model.CounterValue.Value.Value;
				}
				if(model.LastUpdateDate != null && model.LastUpdateDate.HasValue)
				{
					dc.LastUpdateDate = model.LastUpdateDate.Value;
				}
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
			}

			return dc;
		}

		/// <summary>
		/// Returns null for a null or childless tree; otherwise one create contract per child, in
		/// child order.
		/// </summary>
		public static CustomListDataContract<UserCounterCreateDataContract> TransformToCreate(NodeBase<UserCounterModelValueNode> models)
		{
			CustomListDataContract<UserCounterCreateDataContract> dcs = null;

			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<UserCounterCreateDataContract>();
				dcs.Items = new CustomList<UserCounterCreateDataContract>();
				foreach(UserCounterModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(model.Value));
				}
			}

			return dcs;
		}

		/// <summary>
		/// Like the create conversion but also carries VersionNumber when the model has one.
		/// </summary>
		public static UserCounterUpdateDataContract TransformToUpdate(UserCounterModel model)
		{
			UserCounterUpdateDataContract dc = null;

			if(model != null)
			{
				dc = new UserCounterUpdateDataContract();
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.UserCode != null && model.UserCode.HasValue)
				{
					dc.UserCode = model.UserCode.Value;
				}
				if(model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}
				if(model.CounterType != null && model.CounterType.HasValue)
				{
					dc.CounterType = model.CounterType.Value.Value;
				}
				if(model.CounterValue != null && model.CounterValue.HasValue)
				{
					dc.CounterValue = model.CounterValue.Value.Value;
				}
				if(model.LastUpdateDate != null && model.LastUpdateDate.HasValue)
				{
					dc.LastUpdateDate = model.LastUpdateDate.Value;
				}
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if(model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
			}

			return dc;
		}

		/// <summary>
		/// Returns null for a null or childless tree; otherwise one update contract per child, in
		/// child order.
		/// </summary>
		public static CustomListDataContract<UserCounterUpdateDataContract> TransformToUpdate(NodeBase<UserCounterModelValueNode> models)
		{
			CustomListDataContract<UserCounterUpdateDataContract> dcs = null;

			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<UserCounterUpdateDataContract>();
				dcs.Items = new CustomList<UserCounterUpdateDataContract>();
				foreach(UserCounterModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(model.Value));
				}
			}

			return dcs;
		}

		#endregion
	}
}

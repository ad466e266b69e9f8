/*
 * Converts LovMasterItem view models, held as value nodes in NodeBase trees, to and from their
 * read, create and update data contracts, and also merges ExpiringCredits update contracts into a
 * node list. Model-to-contract methods copy only the field wrappers that exist and hold a value,
 * and the list versions map child nodes one by one in order. Contract-to-model methods set each
 * field's Value and OriginalValue to the same value, so the two agree after loading. The list
 * merges match contracts to existing nodes by InternalUID, update matching models in place and
 * append nodes for the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	public static partial class CommonModelsAdapter
	{
		/// <summary>
        /// Transform
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<ExpiringCreditsModelValueNode> Transform(NodeBase<ExpiringCreditsModelValueNode> list, CustomListDataContract<ExpiringCreditsUpdateDataContract> dcs)
        {
            // A null or empty batch returns list exactly as passed, which may still be null, and
            // leaves its HasMoreChildNodes flag untouched.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null) 
                {
					list = new NodeBase<ExpiringCreditsModelValueNode>();
				}
				// The paging flag is taken from this batch and overwrites whatever the list held
				// before.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The index is built from the current children, so ToDictionary throws if two
				// existing nodes share an InternalUID. New models are added to it in the loop, so
				// a repeated InternalUID later in the same batch updates the node just added
				// instead of adding a second one.
				Dictionary<Guid, ExpiringCreditsModel> keyCache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (ExpiringCreditsUpdateDataContract item in dcs.Items)
				{
                    if(!keyCache.ContainsKey(item.InternalUID))
					{
                        // Passing null makes the overload build a fresh model from the contract.
                        ExpiringCreditsModel newModel = Transform(null, item);
                        list.AddChildNode(new ExpiringCreditsModelValueNode(newModel));
						keyCache.Add(item.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(keyCache[item.InternalUID], item);
                    }
				}
            }
			return list;
        }
				/// <summary>
		/// Transforms the specified model
		/// </summary>
		/// <param name="model">
		/// Model
		/// </param>
		/// <returns>
		/// LovMasterItemDataContract
		/// </returns>
		public static LovMasterItemDataContract Transform(LovMasterItemModel model) 
		{
			// Stays null when model is null, so callers get null rather than an empty contract.
			LovMasterItemDataContract dc = null;
			if (model != null) 
			{
                dc = new LovMasterItemDataContract();
				if (model != null)
                {
                    // InternalUID is copied unconditionally; the other fields depend on their
                    // wrappers.
                    dc.InternalUID = model.InternalUID;
                }
				// A field is copied only when its wrapper exists and reports HasValue; otherwise
				// the contract keeps its default.
				if (model.Key != null && model.Key.HasValue) 
				{   
					dc.Key = model.Key.Value;
				}
				if (model.Label != null && model.Label.HasValue) 
				{   
					dc.Label = model.Label.Value;
				}
				if (model.Id != null && model.Id.HasValue) 
				{   
					// Id's value is itself nullable and is unwrapped a second time; a wrapper
					// holding 5 gives dc.Id = 5.
					dc.Id = model.Id.Value.Value;
				}
				if (model.LovMasterItemsId != null && model.LovMasterItemsId.HasValue) 
				{   
					dc.LovMasterItemsId = model.LovMasterItemsId.Value;
				}
                // Only the read contract gets audit data; the create and update transforms copy
                // none.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
			return dc;
		}

		/// <summary>
		/// Transforms the specified models
		/// </summary>
        /// <param name="models">
		/// LovMasterItemModels
		/// </param>
        /// <returns>
		/// CustomListDataContract<LovMasterItemDataContract>
		/// </returns>
		public static CustomListDataContract<LovMasterItemDataContract> Transform(NodeBase<LovMasterItemModelValueNode> models) 
		{
           CustomListDataContract<LovMasterItemDataContract> dcs = null;
		   // A null tree or one with no children yields null, not an empty list.
		   if(models != null && models.HasChildNodes)
		   {
			   dcs = new CustomListDataContract<LovMasterItemDataContract>();
			   dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<LovMasterItemDataContract>();
               foreach (LovMasterItemModelValueNode node in models.ChildNodes)
               {
                // Order follows ChildNodes; a node whose Value is null adds a null entry, because
                // the single-model overload returns null for it.
                dcs.Items.Add(Transform(node.Value));
               }
		   }
		   return dcs;
		}
				/// <summary>
		/// Transforms the model to create dc
		/// </summary>
		/// <param name="model">
		/// Model
		/// </param>
		/// <returns>
		/// LovMasterItemCreateDataContract
		/// </returns>
		public static LovMasterItemCreateDataContract TransformToCreate(LovMasterItemModel model) 
		{
			LovMasterItemCreateDataContract dc = null;
			if (model != null) 
			{
                // Built from the same fields as the read contract, with no audit data and no
                // version number.
                dc = new LovMasterItemCreateDataContract();
				if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
				if (model.Key != null && model.Key.HasValue) 
				{   
					dc.Key = model.Key.Value;
				}
				if (model.Label != null && model.Label.HasValue) 
				{   
					dc.Label = model.Label.Value;
				}
				if (model.Id != null && model.Id.HasValue) 
				{   
					dc.Id = model.Id.Value.Value;
				}
				if (model.LovMasterItemsId != null && model.LovMasterItemsId.HasValue) 
				{   
					dc.LovMasterItemsId = model.LovMasterItemsId.Value;
				}
            }
			return dc;
		}

		/// <summary>
		/// Transforms the models to create dcs
		/// </summary>
        /// <param name="models">
		/// Models
		/// </param>
        /// <returns>
		/// CustomListDataContract<LovMasterItemCreateDataContract>
		/// </returns>
		public static CustomListDataContract<LovMasterItemCreateDataContract> TransformToCreate(NodeBase<LovMasterItemModelValueNode> models) 
		{
           CustomListDataContract<LovMasterItemCreateDataContract> dcs = null;
		   if(models != null && models.HasChildNodes)
		   {
			   dcs = new CustomListDataContract<LovMasterItemCreateDataContract>();
			   dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<LovMasterItemCreateDataContract>();
               foreach (LovMasterItemModelValueNode node in models.ChildNodes)
               {
                dcs.Items.Add(TransformToCreate(node.Value));
               }
		   }
		   return dcs;
		}
				/// <summary>
		/// Transforms the model to update dc
		/// </summary>
		/// <param name="model">
		/// Model
		/// </param>
		/// <returns>
		/// LovMasterItemUpdateDataContract
		/// </returns>
		public static LovMasterItemUpdateDataContract TransformToUpdate(LovMasterItemModel model) 
		{
			LovMasterItemUpdateDataContract dc = null;
			if (model != null) 
			{
                // Same fields as the create contract plus VersionNumber.
                dc = new LovMasterItemUpdateDataContract();
				if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
				if (model.Key != null && model.Key.HasValue) 
				{   
					dc.Key = model.Key.Value;
				}
				if (model.Label != null && model.Label.HasValue) 
				{   
					dc.Label = model.Label.Value;
				}
				if (model.Id != null && model.Id.HasValue) 
				{   
					dc.Id = model.Id.Value.Value;
				}
				if (model.LovMasterItemsId != null && model.LovMasterItemsId.HasValue) 
				{   
					dc.LovMasterItemsId = model.LovMasterItemsId.Value;
				}
				if (model.VersionNumber != null && model.VersionNumber.HasValue) 
				{   
					// VersionNumber is unwrapped twice like Id, so a wrapper holding 3 gives
					// dc.VersionNumber = 3.
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
            }
			return dc;
		}

		/// <summary>
		/// Transforms the models to update dcs
		/// </summary>
        /// <param name="models">
		/// Models
		/// </param>
        /// <returns>
		/// CustomListDataContract<LovMasterItemUpdateDataContract>
		/// </returns>
		public static CustomListDataContract<LovMasterItemUpdateDataContract> TransformToUpdate(NodeBase<LovMasterItemModelValueNode> models) 
		{
           CustomListDataContract<LovMasterItemUpdateDataContract> dcs = null;
		   if(models != null && models.HasChildNodes)
		   {
			   dcs = new CustomListDataContract<LovMasterItemUpdateDataContract>();
			   // Null and childless trees give null here as well, matching the read and create
			   // list transforms.
			   dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<LovMasterItemUpdateDataContract>();
               foreach (LovMasterItemModelValueNode node in models.ChildNodes)
               {
                dcs.Items.Add(TransformToUpdate(node.Value));
               }
		   }
		   return dcs;
		}
	
        /// <summary>
        /// Fills model from a read contract, creating the model when none is given. Id, Key and
        /// Label are always overwritten, even with default contract values, while LovMasterItemsId
        /// changes only when the contract has one, so a null there keeps the model's existing
        /// value.
        /// </summary>
        public static LovMasterItemModel Transform (LovMasterItemModel model, LovMasterItemDataContract dc)
        {
		  if (dc != null)
            {
                if (model == null)
                {
                    model = new LovMasterItemModel();
                }
                model.InternalUID = dc.InternalUID;
				if (true) 
				{	
					model.Id.Value = dc.Id;  // id
					// OriginalValue is read back from Value after the assignment, so both hold the
					// same value.
					model.Id.OriginalValue = model.Id.Value;
				}
				if (true) 
				{	
					model.Key.Value = dc.Key; 
					model.Key.OriginalValue = model.Key.Value;
				}
				if (true) 
				{	
					model.Label.Value = dc.Label; 
					model.Label.OriginalValue = model.Label.Value;
				}
				if (dc.LovMasterItemsId.HasValue) 
				{   
					// The nullable contract value is assigned whole, because the HasValue guard
					// has already excluded null.
					model.LovMasterItemsId.Value = dc.LovMasterItemsId;
					model.LovMasterItemsId.OriginalValue = model.LovMasterItemsId.Value;
				}
				// Copies audit data from the contract into the model; the create-contract overload
				// below does not do this.
				Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            // With a null contract the model comes back unchanged, which is null if none was
            // given.
            return model;
        }

        public static NodeBase<LovMasterItemModelValueNode> Transform(NodeBase<LovMasterItemModelValueNode> list, CustomListDataContract<LovMasterItemDataContract> dcs)
        {
            // Merges read contracts into the tree the same way the ExpiringCredits merge above
            // does, including the early return for a null or empty batch.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null) 
                {
					list = new NodeBase<LovMasterItemModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Duplicate InternalUIDs among existing children make ToDictionary throw;
				// duplicates within the batch collapse onto one node.
				Dictionary<Guid, LovMasterItemModel> keyCache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (LovMasterItemDataContract item in dcs.Items)
				{
                    if(!keyCache.ContainsKey(item.InternalUID))
					{
                        LovMasterItemModel newModel = Transform(null, item);
                        // Each new model gets its own node, appended after the existing children.
                        list.AddChildNode(new LovMasterItemModelValueNode(newModel));
						keyCache.Add(item.InternalUID, newModel);
                    }
                    else
                    {
                        // A non-null model is updated and returned as the same object, so the node
                        // already holding it sees the change and the result can be ignored.
                        Transform(keyCache[item.InternalUID], item);
                    }
				}
            }
           // Returns the caller's list instance when one was passed, otherwise the newly created
           // one.
           return list;
        }
        /// <summary>
        /// Same field mapping as the read-contract overload, but no audit data is copied.
        /// </summary>
        public static LovMasterItemModel Transform (LovMasterItemModel model, LovMasterItemCreateDataContract dc)
        {
		  if (dc != null)
            {
                if (model == null)
                {
                    model = new LovMasterItemModel();
                }
                model.InternalUID = dc.InternalUID;
				if (true) 
				{	
					model.Id.Value = dc.Id;  // id
					model.Id.OriginalValue = model.Id.Value;
				}
				if (true) 
				{	
					model.Key.Value = dc.Key; 
					model.Key.OriginalValue = model.Key.Value;
				}
				if (true) 
				{	
					model.Label.Value = dc.Label; 
					model.Label.OriginalValue = model.Label.Value;
				}
				if (dc.LovMasterItemsId.HasValue) 
				{   
					// Only a non-null contract value replaces the model's LovMasterItemsId.
					model.LovMasterItemsId.Value = dc.LovMasterItemsId;
					model.LovMasterItemsId.OriginalValue = model.LovMasterItemsId.Value;
				}
            }
            return model;
        }

        /// <summary>
        /// Merges create contracts by InternalUID with the same steps as the read-contract merge,
        /// dispatching to the create-contract overload for each item.
        /// </summary>
        public static NodeBase<LovMasterItemModelValueNode> Transform(NodeBase<LovMasterItemModelValueNode> list, CustomListDataContract<LovMasterItemCreateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null) 
                {
					list = new NodeBase<LovMasterItemModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Duplicate InternalUIDs among the current children make ToDictionary throw, as in
				// the other merges.
				Dictionary<Guid, LovMasterItemModel> keyCache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (LovMasterItemCreateDataContract item in dcs.Items)
				{
                    if(!keyCache.ContainsKey(item.InternalUID))
					{
                        LovMasterItemModel newModel = Transform(null, item);
                        list.AddChildNode(new LovMasterItemModelValueNode(newModel));
						keyCache.Add(item.InternalUID, newModel);
                    }
                    else
                    {
                        // The matched model is updated in place, so no node is replaced.
                        Transform(keyCache[item.InternalUID], item);
                    }
				}
            }
           return list;
        }
    }
}

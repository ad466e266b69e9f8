/*
 * Converts company platform resource models to and from their service data contracts. Outbound,
 * TransformToCreate and TransformToUpdate copy only the model fields that hold a value into new
 * create or update contracts, either singly or for every child of a node tree. Inbound, Transform
 * loads contract values into a new or existing model and sets each loaded field's OriginalValue to
 * match its Value. The list overloads of Transform merge a batch of contracts into a node tree,
 * keyed by InternalUID: an existing node is refreshed in place and an unseen key gets a new child
 * node.
 */
using System;
using System.Linq;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// CompanyPlatformResource Models Adapter
    /// </summary>
    static public partial class AppProfilesModelsAdapter
    {

        /// <summary>
        /// Returns null for a null model. InternalUID is always copied, but any other field is
        /// copied only when its wrapper exists and HasValue is true, so a missing field keeps the
        /// contract's default. For example, a model with CompanyCode set and EndDate empty yields a
        /// contract with CompanyCode filled and EndDate at its default.
        /// </summary>
        public static CompanyPlatformResourceCreateDataContract TransformToCreate(CompanyPlatformResourceModel model)
        {
            CompanyPlatformResourceCreateDataContract companyPlatformResourceCreateDataContract = null;

            if (model != null)
            {
                companyPlatformResourceCreateDataContract = new CompanyPlatformResourceCreateDataContract();

                if (model != null)
                {
                    companyPlatformResourceCreateDataContract.InternalUID = model.InternalUID;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)                
                {
                    companyPlatformResourceCreateDataContract.CompanyCode = model.CompanyCode.Value;
                }
                
                if (model.Marketplace != null && model.Marketplace.HasValue)                
                {
                    companyPlatformResourceCreateDataContract.Marketplace = model.Marketplace.Value;
                }
                
                if (model.ResourceName != null && model.ResourceName.HasValue)                
                {
                    companyPlatformResourceCreateDataContract.ResourceName = model.ResourceName.Value;
                }
                // IsActive, StartDate, EndDate and Id are read through a second Value and cast to
                // the contract's type, unlike the three fields above, which are assigned from a
                // single Value.
                if (model.IsActive != null && model.IsActive.HasValue)
                {
                    companyPlatformResourceCreateDataContract.IsActive = (bool)model.IsActive.Value.Value;
                }
                if (model.StartDate != null && model.StartDate.HasValue)
                {
                    companyPlatformResourceCreateDataContract.StartDate = (System.DateTime)model.StartDate.Value.Value;
                }
                if (model.EndDate != null && model.EndDate.HasValue)
                {
                    companyPlatformResourceCreateDataContract.EndDate = (System.DateTime)model.EndDate.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    companyPlatformResourceCreateDataContract.Id = (long)model.Id.Value.Value;
                }
                
            }
            
            return companyPlatformResourceCreateDataContract;
        }

        /// <summary>
        /// Returns null rather than an empty list when the tree is null or has no child nodes, so
        /// callers must check for null before reading Items.
        /// </summary>
        public static CustomListDataContract<CompanyPlatformResourceCreateDataContract> TransformToCreate(NodeBase<CompanyPlatformResourceModelValueNode> models)
        {
            CustomListDataContract<CompanyPlatformResourceCreateDataContract> customList = null;
            if (models != null && models.HasChildNodes)
            {
                customList = new CustomListDataContract<CompanyPlatformResourceCreateDataContract>();
                customList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyPlatformResourceCreateDataContract>();
                foreach (CompanyPlatformResourceModelValueNode companyPlatformResourceItem in models.ChildNodes)
                {
                    // Child order is kept. A child whose Value is null adds a null item, because
                    // the single-model overload returns null for it.
                    customList.Items.Add(TransformToCreate(companyPlatformResourceItem.Value));
                }
            }

            return customList;
        }

        /// <summary>
        /// Follows the same rules as the create overload, except that it also carries
        /// VersionNumber.
        /// </summary>
        public static CompanyPlatformResourceUpdateDataContract TransformToUpdate(CompanyPlatformResourceModel model)
        {
            CompanyPlatformResourceUpdateDataContract companyPlatformResourceUpdateDataContract = null;

            if (model != null)
            {
                companyPlatformResourceUpdateDataContract = new CompanyPlatformResourceUpdateDataContract();

                if (model != null)
                {
                    companyPlatformResourceUpdateDataContract.InternalUID = model.InternalUID;
                }
                if(model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    companyPlatformResourceUpdateDataContract.CompanyCode = model.CompanyCode.Value;
                }
                if(model.Marketplace != null && model.Marketplace.HasValue)
                {
                    companyPlatformResourceUpdateDataContract.Marketplace = model.Marketplace.Value;
                }
                if(model.ResourceName != null && model.ResourceName.HasValue)
                {
                    companyPlatformResourceUpdateDataContract.ResourceName = model.ResourceName.Value;
                }
                if(model.IsActive != null && model.IsActive.HasValue)
                {
                    companyPlatformResourceUpdateDataContract.IsActive = (bool)model.IsActive.Value.Value;
                }
                if(model.StartDate != null && model.StartDate.HasValue)
                {
                    companyPlatformResourceUpdateDataContract.StartDate = (System.DateTime)model.StartDate.Value.Value;
                }
                if(model.EndDate != null && model.EndDate.HasValue)
                {
                    companyPlatformResourceUpdateDataContract.EndDate = (System.DateTime)model.EndDate.Value.Value;
                }
                if(model.Id != null && model.Id.HasValue)
                {
                    companyPlatformResourceUpdateDataContract.Id = (long)model.Id.Value.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    companyPlatformResourceUpdateDataContract.VersionNumber = (int)model.VersionNumber.Value.Value;
                }
                
            }
            
            return companyPlatformResourceUpdateDataContract;
        }

        /// <summary>
        /// Returns null when the tree is null or childless. Otherwise it builds one update contract
        /// per child, in tree order.
        /// </summary>
        public static CustomListDataContract<CompanyPlatformResourceUpdateDataContract> TransformToUpdate(NodeBase<CompanyPlatformResourceModelValueNode> models)
        {
            CustomListDataContract<CompanyPlatformResourceUpdateDataContract> customList = null;
            if (models != null && models.HasChildNodes)
            {
                customList = new CustomListDataContract<CompanyPlatformResourceUpdateDataContract>();
                customList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyPlatformResourceUpdateDataContract>();
                foreach (CompanyPlatformResourceModelValueNode companyPlatformResourceItem in models.ChildNodes)
                {
                    customList.Items.Add(TransformToUpdate(companyPlatformResourceItem.Value));
                }
            }

            return customList;
        }

        /// <summary>
        /// When dc is null, the model is returned as passed, which may be null, and nothing is
        /// changed. Otherwise each field is loaded and then its OriginalValue is set equal to
        /// Value, so a freshly loaded field starts with Value and OriginalValue equal.
        /// </summary>
        public static CompanyPlatformResourceModel Transform(CompanyPlatformResourceModel model, CompanyPlatformResourceDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyPlatformResourceModel();   
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                // Marketplace is overwritten only when the contract holds one. With a null
                // Marketplace, an existing model keeps both its previous Marketplace Value and
                // OriginalValue.
                if (dc.Marketplace != null)                
                {
                    model.Marketplace.Value = dc.Marketplace;
                    model.Marketplace.OriginalValue = model.Marketplace.Value;
                }
                model.ResourceName.Value = dc.ResourceName;
                model.ResourceName.OriginalValue = model.ResourceName.Value;
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                model.StartDate.Value = dc.StartDate;
                model.StartDate.OriginalValue = model.StartDate.Value;
                model.EndDate.Value = dc.EndDate;
                model.EndDate.OriginalValue = model.EndDate.Value;

                // Audit data is filled only from this full data contract. The create-contract
                // overload below copies no audit fields.
                ModelAdapterHelper.FillModelAudit(model,dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the tree and returns it. The tree is created when it is
        /// null.
        /// </summary>
        public static NodeBase<CompanyPlatformResourceModelValueNode> Transform(NodeBase<CompanyPlatformResourceModelValueNode> list, CustomListDataContract<CompanyPlatformResourceDataContract> dcs)
        {
          // When dcs is null or empty, the tree is returned untouched, possibly still null, and
          // HasMoreChildNodes keeps its old value.
          if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyPlatformResourceModelValueNode>();   
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is keyed by InternalUID over the nodes already in the tree.
                // ToDictionary throws if two existing nodes share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
  
                foreach (CompanyPlatformResourceDataContract dc in dcs.Items)
                {
                    // An unseen InternalUID becomes a new child node. A known one is updated in
                    // place on its existing model, so no duplicate node is made.
                    if (dict.ContainsKey(dc.InternalUID) == false)
                    {
                        var companyPlatformResource = Transform(null,dc);
                        
                        list.AddChildNode(new CompanyPlatformResourceModelValueNode(companyPlatformResource));
                        // Recording the new model at once means a later contract with the same
                        // InternalUID in this batch updates it. For example, with the tree holding
                        // A and dcs being [A, B, B], A is refreshed, one B node is added, and that
                        // node is then refreshed by the second B.
                        dict.Add(dc.InternalUID, companyPlatformResource);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
          return list;
        }

	    /// <summary>
	    /// Loads a model from a create contract the same way as the full contract overload,
	    /// including the null handling and the Value and OriginalValue pairing, but fills no audit
	    /// data.
	    /// </summary>
	    public static CompanyPlatformResourceModel Transform(CompanyPlatformResourceModel model, CompanyPlatformResourceCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyPlatformResourceModel();   
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                // As in the full overload, a null Marketplace leaves any existing value in place.
                if (dc.Marketplace != null)                
                {
                    model.Marketplace.Value = dc.Marketplace;
                    model.Marketplace.OriginalValue = model.Marketplace.Value;
                }
                model.ResourceName.Value = dc.ResourceName;
                model.ResourceName.OriginalValue = model.ResourceName.Value;
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                model.StartDate.Value = dc.StartDate;
                model.StartDate.OriginalValue = model.StartDate.Value;
                model.EndDate.Value = dc.EndDate;
                model.EndDate.OriginalValue = model.EndDate.Value;

            }
            return model;
        }

        /// <summary>
        /// Applies the same merge rules to create contracts. Matching is by InternalUID, an empty
        /// or null batch leaves the tree unchanged, and HasMoreChildNodes is set only when the
        /// batch has items.
        /// </summary>
        public static NodeBase<CompanyPlatformResourceModelValueNode> Transform(NodeBase<CompanyPlatformResourceModelValueNode> list, CustomListDataContract<CompanyPlatformResourceCreateDataContract> dcs)
        {
          if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyPlatformResourceModelValueNode>();   
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
  
                foreach (var dc in dcs.Items)
                {
                    if (dict.ContainsKey(dc.InternalUID) == false)
                    {
                        var companyPlatformResource = Transform(null,dc);
                        
                        list.AddChildNode(new CompanyPlatformResourceModelValueNode(companyPlatformResource));
                        // Adding the new model to the lookup makes a repeated InternalUID later in
                        // the batch update this model instead of adding a second node.
                        dict.Add(dc.InternalUID, companyPlatformResource);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
          return list;
        }

    }
}

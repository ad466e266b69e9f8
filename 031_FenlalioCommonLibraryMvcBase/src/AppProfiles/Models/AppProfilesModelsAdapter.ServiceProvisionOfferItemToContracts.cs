/*
 * Converts between app-profile MVC models and service data contracts in both directions. The first
 * two Transform overloads read CompanyPlatformResourceUpdateDataContract objects into models,
 * giving each field the same Value and OriginalValue, and the list overload merges a batch into an
 * existing node tree keyed by InternalUID. The remaining overloads go the other way, turning
 * ServiceProvisionOfferItemModel instances into plain, create or update contracts and wrapping the
 * results of a node's child nodes in a CustomListDataContract. In that direction a field is copied
 * only when its wrapper is non-null and HasValue is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;


using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
	public static partial class AppProfilesModelsAdapter {
        
		/// <summary>
		/// A null dc returns the model as passed, which may itself be null; otherwise a null model
		/// is replaced by a new one and filled. Setting OriginalValue right after Value makes the
		/// two match for every field loaded here.
		/// </summary>
		public static CompanyPlatformResourceModel Transform(CompanyPlatformResourceModel model, CompanyPlatformResourceUpdateDataContract dc) {
			if (dc != null) {
				
				if(model == null) model = new CompanyPlatformResourceModel();

				model.InternalUID = dc.InternalUID;
    			model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
    			model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
			    // Marketplace is the only field that a null in the contract leaves alone, so the
			    // model keeps its earlier Value and OriginalValue; every other field is
			    // overwritten even with null or a default.
			    if(dc.Marketplace != null){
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
    			model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}
		/// <summary>
		/// A null or empty batch returns the list untouched, possibly null, and HasMoreChildNodes
		/// is then not updated either.
		/// </summary>
		public static NodeBase<CompanyPlatformResourceModelValueNode> Transform(NodeBase<CompanyPlatformResourceModelValueNode> list, CustomListDataContract<CompanyPlatformResourceUpdateDataContract> dcs) {
			if (dcs != null && dcs.Count > 0) {
				
				if(list == null) list = new NodeBase<CompanyPlatformResourceModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
			
				// Existing child nodes are indexed by InternalUID; ToDictionary throws if two
				// existing nodes share the same InternalUID.
				Dictionary<Guid, CompanyPlatformResourceModel> dictionary = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
				CompanyPlatformResourceModel model;
				foreach (CompanyPlatformResourceUpdateDataContract dc in dcs.Items) {
					// Example: the list holds A and B and the batch holds B and C, so B is updated
					// in place and C is appended as a new node. Nodes missing from the batch stay
					// in the list.
					if(!dictionary.ContainsKey(dc.InternalUID)) {
						model = Transform(null, dc);
						list.AddChildNode(new CompanyPlatformResourceModelValueNode(model));
						// Recording the new model means a later contract with the same InternalUID
						// in this batch updates that model instead of adding a second node.
						dictionary.Add(dc.InternalUID, model);
					} else {
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// A null model gives a null contract. Quantity and Id are unwrapped twice through
		/// Value.Value, so their inner value is read only after HasValue is true.
		/// </summary>
		public static ServiceProvisionOfferItemDataContract Transform(ServiceProvisionOfferItemModel model) {
			ServiceProvisionOfferItemDataContract dataContract = null;
			if (model != null) {
				
				dataContract = new ServiceProvisionOfferItemDataContract();
				if(model != null) dataContract.InternalUID = model.InternalUID;
    			if (model.OfferReference != null && model.OfferReference.HasValue) dataContract.OfferReference = model.OfferReference.Value;
    			if (model.ResourceName != null && model.ResourceName.HasValue) dataContract.ResourceName = model.ResourceName.Value;
    			if (model.Quantity != null && model.Quantity.HasValue) dataContract.Quantity = model.Quantity.Value.Value;
    			if (model.StartDate != null && model.StartDate.HasValue) dataContract.StartDate = model.StartDate.Value;
    			if (model.ExpireDate != null && model.ExpireDate.HasValue) dataContract.ExpireDate = model.ExpireDate.Value;
    			if (model.Id != null && model.Id.HasValue) dataContract.Id = model.Id.Value.Value;
				// Only this plain conversion passes the contract and model to
				// ModelHelper.FillAuditData; the create and update conversions below do not.
				ModelHelper.FillAuditData(dataContract, model);
			}
			return dataContract;
		}
        /// <summary>
        /// No nodes or no child nodes give null rather than an empty list. Children are converted
        /// in order, and a node whose Value is null adds a null item. HasMoreEntities is not set.
        /// </summary>
        public static CustomListDataContract<ServiceProvisionOfferItemDataContract> Transform(NodeBase<ServiceProvisionOfferItemModelValueNode> models) {
            CustomListDataContract<ServiceProvisionOfferItemDataContract> dataContract = null;
            if (models != null && models.HasChildNodes) {

                dataContract = new CustomListDataContract<ServiceProvisionOfferItemDataContract>();
                dataContract.Items = new CustomList<ServiceProvisionOfferItemDataContract>();
                foreach (ServiceProvisionOfferItemModelValueNode node in models.ChildNodes) {
                    dataContract.Items.Add(Transform(node.Value));
                }
            }
            return dataContract;
        }
		/// <summary>
		/// Copies the same six fields as Transform but neither sets VersionNumber nor calls
		/// ModelHelper.FillAuditData.
		/// </summary>
		public static ServiceProvisionOfferItemCreateDataContract TransformToCreate(ServiceProvisionOfferItemModel model) {
			ServiceProvisionOfferItemCreateDataContract dataContract = null;
			if (model != null) {
				
				dataContract = new ServiceProvisionOfferItemCreateDataContract();
				if(model != null) dataContract.InternalUID = model.InternalUID;
    			if (model.OfferReference != null && model.OfferReference.HasValue) dataContract.OfferReference = model.OfferReference.Value;
    			if (model.ResourceName != null && model.ResourceName.HasValue) dataContract.ResourceName = model.ResourceName.Value;
    			if (model.Quantity != null && model.Quantity.HasValue) dataContract.Quantity = model.Quantity.Value.Value;
    			if (model.StartDate != null && model.StartDate.HasValue) dataContract.StartDate = model.StartDate.Value;
    			if (model.ExpireDate != null && model.ExpireDate.HasValue) dataContract.ExpireDate = model.ExpireDate.Value;
    			if (model.Id != null && model.Id.HasValue) dataContract.Id = model.Id.Value.Value;
			}
			return dataContract;
		}
        /// <summary>
        /// Same shape as the plain list conversion: null when there are no child nodes, one item
        /// per child otherwise, in child order.
        /// </summary>
        public static CustomListDataContract<ServiceProvisionOfferItemCreateDataContract> TransformToCreate(NodeBase<ServiceProvisionOfferItemModelValueNode> models) {
            CustomListDataContract<ServiceProvisionOfferItemCreateDataContract> dataContract = null;
            if (models != null && models.HasChildNodes) {

                dataContract = new CustomListDataContract<ServiceProvisionOfferItemCreateDataContract>();
                dataContract.Items = new CustomList<ServiceProvisionOfferItemCreateDataContract>();
                foreach (ServiceProvisionOfferItemModelValueNode node in models.ChildNodes) {
                    dataContract.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dataContract;
        }
		/// <summary>
		/// Same as TransformToCreate plus VersionNumber, which is unwrapped through Value.Value
		/// like Quantity and Id.
		/// </summary>
		public static ServiceProvisionOfferItemUpdateDataContract TransformToUpdate(ServiceProvisionOfferItemModel model) {
			ServiceProvisionOfferItemUpdateDataContract dataContract = null;
			if (model != null) {
				
				dataContract = new ServiceProvisionOfferItemUpdateDataContract();
				if(model != null) dataContract.InternalUID = model.InternalUID;
    			if (model.OfferReference != null && model.OfferReference.HasValue) dataContract.OfferReference = model.OfferReference.Value;
    			if (model.ResourceName != null && model.ResourceName.HasValue) dataContract.ResourceName = model.ResourceName.Value;
    			if (model.Quantity != null && model.Quantity.HasValue) dataContract.Quantity = model.Quantity.Value.Value;
    			if (model.StartDate != null && model.StartDate.HasValue) dataContract.StartDate = model.StartDate.Value;
    			if (model.ExpireDate != null && model.ExpireDate.HasValue) dataContract.ExpireDate = model.ExpireDate.Value;
    			if (model.Id != null && model.Id.HasValue) dataContract.Id = model.Id.Value.Value;
    			if (model.VersionNumber != null && model.VersionNumber.HasValue) dataContract.VersionNumber = model.VersionNumber.Value.Value;
			}
			return dataContract;
		}
        /// <summary>
        /// Returns null when there are no child nodes; otherwise each child is mapped with
        /// TransformToUpdate in order.
        /// </summary>
        public static CustomListDataContract<ServiceProvisionOfferItemUpdateDataContract> TransformToUpdate(NodeBase<ServiceProvisionOfferItemModelValueNode> models) {
            CustomListDataContract<ServiceProvisionOfferItemUpdateDataContract> dataContract = null;
            if (models != null && models.HasChildNodes) {

                dataContract = new CustomListDataContract<ServiceProvisionOfferItemUpdateDataContract>();
                dataContract.Items = new CustomList<ServiceProvisionOfferItemUpdateDataContract>();
                foreach (ServiceProvisionOfferItemModelValueNode node in models.ChildNodes) {
                    dataContract.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dataContract;
        }
	}
}

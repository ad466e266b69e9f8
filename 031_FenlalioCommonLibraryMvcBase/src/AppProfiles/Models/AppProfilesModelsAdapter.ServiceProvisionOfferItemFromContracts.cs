/*
 * Converts service provision offer item data contracts (read, create and update shapes) into view
 * models, and converts a company resources query model into its data contract. Each single-item
 * Transform fills a given model or creates one, and writes each copied field's Value and
 * OriginalValue from the same contract value. Each list overload merges a contract list into a
 * tree node by InternalUID: unknown items become new child nodes, and known items are refreshed in
 * place through the matching single-item overload. The last Transform runs the other way and
 * copies only those model fields that hold a value.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {

                /// <summary>
                /// Maps a read contract onto a model. A null contract returns the model argument
                /// untouched, which may itself be null. A null model with a non-null contract gets
                /// a fresh model. Of the single-item overloads, only this one also fills audit
                /// data.
                /// </summary>
                public static ServiceProvisionOfferItemModel Transform(ServiceProvisionOfferItemModel model,
            ServiceProvisionOfferItemDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ServiceProvisionOfferItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set from Value right after Value is assigned, so both hold the
                // contract's value; every copied field here follows this pair pattern.
                model.Id.OriginalValue = model.Id.Value;
                model.OfferReference.Value = dc.OfferReference;
                model.OfferReference.OriginalValue = model.OfferReference.Value;
                // A null ResourceName leaves whatever the model already held, so refreshing an
                // existing model cannot clear it. Id, OfferReference and Quantity, by contrast,
                // are always overwritten.
                if (dc.ResourceName != null)
                {
                    model.ResourceName.Value = dc.ResourceName;
                    model.ResourceName.OriginalValue = model.ResourceName.Value;
                }
                model.Quantity.Value = dc.Quantity;
                model.Quantity.OriginalValue = model.Quantity.Value;
                if (dc.StartDate != null)
                {
                    model.StartDate.Value = dc.StartDate;
                    model.StartDate.OriginalValue = model.StartDate.Value;
                }
                // ExpireDate is nullable; an empty one keeps the model's previous ExpireDate
                // rather than resetting it.
                if (dc.ExpireDate.HasValue)
                {
                    model.ExpireDate.Value = dc.ExpireDate;
                    model.ExpireDate.OriginalValue = model.ExpireDate.Value;
                }
                // Audit fields come from the read contract only; the create and update overloads
                // never call this helper.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges read contracts into the node's children. A null or empty contract list returns
        /// the node as passed, possibly null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<ServiceProvisionOfferItemModelValueNode> Transform(
            NodeBase<ServiceProvisionOfferItemModelValueNode> list, CustomListDataContract<ServiceProvisionOfferItemDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ServiceProvisionOfferItemModelValueNode>();
                }
                (list).HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes existing children by InternalUID; ToDictionary throws if two existing
                // children share one. Example: children A and B, incoming B and C, gives B updated
                // in place and C appended, while A stays.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        ServiceProvisionOfferItemModel model = Transform(null, dc);
                        list.AddChildNode(new ServiceProvisionOfferItemModelValueNode(model));
                        // Recording the new model means a repeated InternalUID later in the same
                        // contract list updates this model instead of adding a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model object is changed in place, so the node that holds it
                        // sees the new values without being replaced.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Maps a create contract with the same field rules as the read overload, but without audit
        /// data.
        /// </summary>
        public static ServiceProvisionOfferItemModel Transform(ServiceProvisionOfferItemModel model,
            ServiceProvisionOfferItemCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ServiceProvisionOfferItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.OfferReference.Value = dc.OfferReference;
                model.OfferReference.OriginalValue = model.OfferReference.Value;
                if (dc.ResourceName != null)
                {
                    model.ResourceName.Value = dc.ResourceName;
                    model.ResourceName.OriginalValue = model.ResourceName.Value;
                }
                model.Quantity.Value = dc.Quantity;
                model.Quantity.OriginalValue = model.Quantity.Value;
                if (dc.StartDate != null)
                {
                    model.StartDate.Value = dc.StartDate;
                    model.StartDate.OriginalValue = model.StartDate.Value;
                }
                if (dc.ExpireDate.HasValue)
                {
                    model.ExpireDate.Value = dc.ExpireDate;
                    model.ExpireDate.OriginalValue = model.ExpireDate.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Same merge as the read-contract list overload, building each new child with the
        /// create-contract mapping.
        /// </summary>
        public static NodeBase<ServiceProvisionOfferItemModelValueNode> Transform(
            NodeBase<ServiceProvisionOfferItemModelValueNode> list, CustomListDataContract<ServiceProvisionOfferItemCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ServiceProvisionOfferItemModelValueNode>();
                }
                (list).HasMoreChildNodes = dcs.HasMoreEntities;
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        ServiceProvisionOfferItemModel model = Transform(null, dc);
                        list.AddChildNode(new ServiceProvisionOfferItemModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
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
        /// Maps an update contract with the same field rules, and also carries the version number.
        /// </summary>
        public static ServiceProvisionOfferItemModel Transform(ServiceProvisionOfferItemModel model,
            ServiceProvisionOfferItemUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ServiceProvisionOfferItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.OfferReference.Value = dc.OfferReference;
                model.OfferReference.OriginalValue = model.OfferReference.Value;
                if (dc.ResourceName != null)
                {
                    model.ResourceName.Value = dc.ResourceName;
                    model.ResourceName.OriginalValue = model.ResourceName.Value;
                }
                model.Quantity.Value = dc.Quantity;
                model.Quantity.OriginalValue = model.Quantity.Value;
                if (dc.StartDate != null)
                {
                    model.StartDate.Value = dc.StartDate;
                    model.StartDate.OriginalValue = model.StartDate.Value;
                }
                if (dc.ExpireDate.HasValue)
                {
                    model.ExpireDate.Value = dc.ExpireDate;
                    model.ExpireDate.OriginalValue = model.ExpireDate.Value;
                }
                // VersionNumber is copied unconditionally, so a refreshed model always takes the
                // contract's version.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the other list overloads, using the update-contract mapping for both new
        /// and existing children.
        /// </summary>
        public static NodeBase<ServiceProvisionOfferItemModelValueNode> Transform(
            NodeBase<ServiceProvisionOfferItemModelValueNode> list, CustomListDataContract<ServiceProvisionOfferItemUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ServiceProvisionOfferItemModelValueNode>();
                }
                (list).HasMoreChildNodes = dcs.HasMoreEntities;
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        ServiceProvisionOfferItemModel model = Transform(null, dc);
                        list.AddChildNode(new ServiceProvisionOfferItemModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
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
        /// Builds a query contract from the model; a null model yields null rather than an empty
        /// contract.
        /// </summary>
        public static GetCompanyResourcesQueryParametersDataContract Transform(
            GetCompanyResourcesQueryParametersModel model)
        {
            GetCompanyResourcesQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetCompanyResourcesQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each parameter is copied only when its wrapper exists and has a value; otherwise
                // the contract keeps its own default for that property.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // OrderParam's value is unwrapped once more to reach the value the contract
                    // stores.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
            }
            return dc;
        }
    }
}

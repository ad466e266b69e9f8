/*
 * Converts deployed application info between service data contracts and the MVC model, in both
 * directions. The single-item Transform overloads copy each contract field into the model's value
 * wrappers and set OriginalValue equal to the new Value. The list overloads merge a page of
 * contracts into a tree node, matching children by InternalUID so that existing models are updated
 * in place and new ones are appended. TransformToUpdate goes the other way, building an update
 * contract from only those wrappers that hold a value, and its list form applies this to each
 * child node.
 */
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    public static partial class ConfigurationModelsAdapter
    {
        /// <summary>
        /// Fills a model from a read contract. A null contract returns the model exactly as passed,
        /// even if that is null, and a null model is replaced by a new one. After the field copy,
        /// FillModelAudit fills the audit data from the same contract; the create overload below
        /// does not do this.
        /// </summary>
        public static DeployedApplicationInfoModel Transform(DeployedApplicationInfoModel model, Fenlalio.CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new DeployedApplicationInfoModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // PortalId and CacheInstanceApplication are copied only when the contract's value
                // is non-null, so a null there keeps the model's previous Value and OriginalValue.
                // The other fields are written unconditionally and can be overwritten with
                // whatever the contract holds.
                model.Id.OriginalValue = model.Id.Value;if (dc.PortalId != null)
                {
                model.PortalId.Value =  dc.PortalId;
                model.PortalId.OriginalValue = model.PortalId.Value;
                }
                model.ClusterId.Value =  dc.ClusterId;
                model.ClusterId.OriginalValue = model.ClusterId.Value;
                model.NodeId.Value =  dc.NodeId;
                model.NodeId.OriginalValue = model.NodeId.Value;
                model.ApplicationUrl.Value =  dc.ApplicationUrl;
                model.ApplicationUrl.OriginalValue = model.ApplicationUrl.Value;
                model.IsFrontEndApplication.Value = dc.IsFrontEndApplication;
                model.IsFrontEndApplication.OriginalValue = model.IsFrontEndApplication.Value;if (dc.CacheInstanceApplication != null)
                {
                model.CacheInstanceApplication.Value =  dc.CacheInstanceApplication;
                model.CacheInstanceApplication.OriginalValue = model.CacheInstanceApplication.Value;
                }MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

 /// <summary>
 /// Merges read contracts into a tree node. A null or empty contract list returns the node
 /// unchanged, possibly null, and leaves HasMoreChildNodes as it was.
 /// </summary>
 public static MvcLib.TreeModel.NodeBase<DeployedApplicationInfoModelValueNode> Transform(MvcLib.TreeModel.NodeBase<DeployedApplicationInfoModelValueNode> list, SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new MvcLib.TreeModel.NodeBase<DeployedApplicationInfoModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the children already present, so two existing children
                // with the same InternalUID make ToDictionary throw an ArgumentException.
                var dict = list.ToDictionary(o=>o.Value.InternalUID,o=>o.Value);
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoDataContract dc in dcs.Items)
                {
                    // Each new model is added to the dictionary as well as the tree, so a repeated
                    // InternalUID within one page updates the first model instead of adding a
                    // second node. For example, a page with UIDs A, B, A yields two children, and
                    // A is transformed twice, with the later contract's values winning for the
                    // unconditionally copied fields.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new DeployedApplicationInfoModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else Transform(dict[dc.InternalUID], dc);
                }
            }

            return list;
        }
        /// <summary>
        /// Same mapping as the read overload, but for the create contract and without any audit
        /// fill. A null contract returns the model unchanged.
        /// </summary>
        public static DeployedApplicationInfoModel Transform(DeployedApplicationInfoModel model, Fenlalio.CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new DeployedApplicationInfoModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;if (dc.PortalId != null)
                {
                model.PortalId.Value =  dc.PortalId;
                model.PortalId.OriginalValue = model.PortalId.Value;
                }
                model.ClusterId.Value =  dc.ClusterId;
                model.ClusterId.OriginalValue = model.ClusterId.Value;
                model.NodeId.Value =  dc.NodeId;
                model.NodeId.OriginalValue = model.NodeId.Value;
                model.ApplicationUrl.Value =  dc.ApplicationUrl;
                model.ApplicationUrl.OriginalValue = model.ApplicationUrl.Value;
                model.IsFrontEndApplication.Value = dc.IsFrontEndApplication;
                model.IsFrontEndApplication.OriginalValue = model.IsFrontEndApplication.Value;if (dc.CacheInstanceApplication != null)
                {
                model.CacheInstanceApplication.Value =  dc.CacheInstanceApplication;
                model.CacheInstanceApplication.OriginalValue = model.CacheInstanceApplication.Value;
                }
            }
            return model; 
        }
        
        /// <summary>
        /// Same merge rules as the read-contract list overload: null or empty input returns the
        /// node untouched, and matching is by InternalUID, so repeated UIDs update one child.
        /// </summary>
        public static MvcLib.TreeModel.NodeBase<DeployedApplicationInfoModelValueNode> Transform(MvcLib.TreeModel.NodeBase<DeployedApplicationInfoModelValueNode> list, SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new MvcLib.TreeModel.NodeBase<DeployedApplicationInfoModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dict = list.ToDictionary(o=>o.Value.InternalUID,o=>o.Value);
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoCreateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new DeployedApplicationInfoModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else Transform(dict[dc.InternalUID], dc);
                }
            }

            return list;
        }
            
        
        /// <summary>
        /// Builds an update contract, returning null for a null model. Each field is copied only
        /// when its wrapper is non-null and reports HasValue; otherwise the contract keeps its
        /// default for that field.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoUpdateDataContract TransformToUpdate(DeployedApplicationInfoModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoUpdateDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;if ((model.PortalId != null) && model.PortalId.HasValue)
                {
                dc.PortalId = model.PortalId.Value;
                }
                if ((model.ClusterId != null) && model.ClusterId.HasValue)
                {
                dc.ClusterId = model.ClusterId.Value;
                }
                if ((model.NodeId != null) && model.NodeId.HasValue)
                {
                dc.NodeId = model.NodeId.Value;
                }
                if ((model.ApplicationUrl != null) && model.ApplicationUrl.HasValue)
                {
                dc.ApplicationUrl = model.ApplicationUrl.Value;
                }
                if ((model.IsFrontEndApplication != null) && model.IsFrontEndApplication.HasValue)
                {
                // The wrapper's Value is itself nullable here, so a second Value unwraps it. The
                // same applies to Id and VersionNumber below.
                dc.IsFrontEndApplication = model.IsFrontEndApplication.Value.Value;
                }
                if ((model.CacheInstanceApplication != null) && model.CacheInstanceApplication.HasValue)
                {
                dc.CacheInstanceApplication = model.CacheInstanceApplication.Value;
                }
                if ((model.Id != null) && model.Id.HasValue)
                {
                dc.Id = model.Id.Value.Value;
                }
                // None of the Transform overloads in this class set VersionNumber, so it reaches
                // the contract only if something else has put a value in the model.
                if ((model.VersionNumber != null) && model.VersionNumber.HasValue)
                {
                dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            } 

            return dc; 
        }

        /// <summary>
        /// Converts every child of a tree node into a list of update contracts, keeping ChildNodes
        /// order. A null node or one with no children gives null rather than an empty list, and a
        /// child whose Value is null adds a null item.
        /// </summary>
        public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoUpdateDataContract> TransformToUpdate(MvcLib.TreeModel.NodeBase<DeployedApplicationInfoModelValueNode> models)
        {
            SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoUpdateDataContract> list = null; 

            if (models != null && models.HasChildNodes)
            {
                list = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoUpdateDataContract>();
                list.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoUpdateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    list.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return list;
        }
    }
}

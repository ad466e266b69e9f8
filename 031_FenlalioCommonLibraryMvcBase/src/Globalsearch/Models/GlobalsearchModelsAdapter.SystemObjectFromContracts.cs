/*
 * Copies five kinds of system-object service contracts (plain, management console, update, global
 * search and create) into SystemObjectModel instances, and merges lists of them into a NodeBase
 * tree of value nodes. Each single-item Transform fills either the model it is given or a new one.
 * Each list Transform sends every contract through the matching single-item overload. Lists are
 * merged by InternalUID: children already in the tree are refreshed in place, and unknown ones are
 * appended. Every copied field gets its OriginalValue set to the new Value, so a freshly loaded
 * model starts with both equal.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
    public static partial class GlobalsearchModelsAdapter
    {
        /// <summary>
        /// Fills a model from the base contract; this is the only overload here that also fills
        /// audit data. Passing null for model yields a new instance, while passing an existing
        /// model updates it in place and returns that same reference.
        /// </summary>
        public static SystemObjectModel Transform(SystemObjectModel model, SystemObjectDataContract dc)
        {
            // A null contract returns model untouched, which means null comes back when the caller
            // passed null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SystemObjectModel();
                }
                // InternalUID is the key the list overloads use to find this model again on later
                // merges, so it must be set on every path that fills a model.
                model.InternalUID = dc.InternalUID;
                // Id is copied without a null check; its OriginalValue is then aligned with the
                // new Value, as for every field below.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Fields that are null in the contract are skipped, so values already on an
                // existing model survive. For example, a contract with Name null but ShowInGlobal
                // set changes only ShowInGlobal.
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.ShowInManagement != null)
                {
                    model.ShowInManagement.Value = dc.ShowInManagement;
                    model.ShowInManagement.OriginalValue = model.ShowInManagement.Value;
                }
                if (dc.ShowInGlobal != null)
                {
                    model.ShowInGlobal.Value = dc.ShowInGlobal;
                    model.ShowInGlobal.OriginalValue = model.ShowInGlobal.Value;
                }
                if (dc.SentenceCode != null)
                {
                    model.SentenceCode.Value = dc.SentenceCode;
                    model.SentenceCode.OriginalValue = model.SentenceCode.Value;
                }
                // Audit fields are filled from the contract through the helper; none of the other
                // contract overloads in this class do this step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a page of base contracts into the tree, creating the tree when list is null.
        /// </summary>
        public static NodeBase<SystemObjectModelValueNode> Transform(NodeBase<SystemObjectModelValueNode> list, CustomListDataContract<SystemObjectDataContract> dcs)
        {
            // With a null or empty collection nothing changes, not even HasMoreChildNodes, and a
            // null list comes back null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SystemObjectModelValueNode>();
                }
                // Overwritten on every non-empty call, so it reflects only the most recent page
                // merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index of the children already present, keyed by InternalUID. ToDictionary throws
                // if two existing children share an InternalUID.
                Dictionary<Guid, SystemObjectModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Unknown ids become new child nodes. For example, with existing children {A}
                    // and incoming A, B, B: A is updated, B is added once, and then the second B
                    // updates that new node.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SystemObjectModelValueNode(model));
                        // Registering the new model here stops a repeated id later in the same
                        // batch from adding a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Known ids are updated in place, so the node object and its position in
                        // the tree stay the same.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            // Returns the tree the caller passed, or a new one when the caller passed null and
            // items arrived.
            return list;
        }

        /// <summary>
        /// The management console contract fills only InternalUID and Name here. Id, the flags,
        /// SentenceCode and audit data on an existing model are left as they were.
        /// </summary>
        public static SystemObjectModel Transform(SystemObjectModel model, SystemObjectManagementConsoleDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SystemObjectModel();
                }
                // No Id is copied from this contract, so a new model keeps whatever Id its
                // constructor gives it.
                model.InternalUID = dc.InternalUID;
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Same merge as the base-contract list overload, but using the management console item
        /// Transform, so only names are refreshed on existing children.
        /// </summary>
        public static NodeBase<SystemObjectModelValueNode> Transform(NodeBase<SystemObjectModelValueNode> list, CustomListDataContract<SystemObjectManagementConsoleDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SystemObjectModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, SystemObjectModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SystemObjectModelValueNode(model));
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
        /// Same field copying as the base overload without audit, plus VersionNumber.
        /// </summary>
        public static SystemObjectModel Transform(SystemObjectModel model, SystemObjectUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SystemObjectModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.ShowInManagement != null)
                {
                    model.ShowInManagement.Value = dc.ShowInManagement;
                    model.ShowInManagement.OriginalValue = model.ShowInManagement.Value;
                }
                if (dc.ShowInGlobal != null)
                {
                    model.ShowInGlobal.Value = dc.ShowInGlobal;
                    model.ShowInGlobal.OriginalValue = model.ShowInGlobal.Value;
                }
                if (dc.SentenceCode != null)
                {
                    model.SentenceCode.Value = dc.SentenceCode;
                    model.SentenceCode.OriginalValue = model.SentenceCode.Value;
                }
                // VersionNumber has no null check, so whenever the contract is non-null it
                // overwrites the model's value even if the other nullable fields were skipped.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// List merge for update contracts; existing children get their VersionNumber refreshed
        /// along with any non-null fields.
        /// </summary>
        public static NodeBase<SystemObjectModelValueNode> Transform(NodeBase<SystemObjectModelValueNode> list, CustomListDataContract<SystemObjectUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SystemObjectModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, SystemObjectModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SystemObjectModelValueNode(model));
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
        /// The global search contract fills InternalUID, Id and Name only; the flags and
        /// SentenceCode on an existing model stay unchanged.
        /// </summary>
        public static SystemObjectModel Transform(SystemObjectModel model, SystemObjectGlobalSearchDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SystemObjectModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// List merge for global search results, matching by InternalUID in the same way as the
        /// other list overloads.
        /// </summary>
        public static NodeBase<SystemObjectModelValueNode> Transform(NodeBase<SystemObjectModelValueNode> list, CustomListDataContract<SystemObjectGlobalSearchDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SystemObjectModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, SystemObjectModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SystemObjectModelValueNode(model));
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
        /// The create contract maps the same fields as the base contract but leaves audit fields
        /// and VersionNumber untouched.
        /// </summary>
        public static SystemObjectModel Transform(SystemObjectModel model, SystemObjectCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SystemObjectModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.ShowInManagement != null)
                {
                    model.ShowInManagement.Value = dc.ShowInManagement;
                    model.ShowInManagement.OriginalValue = model.ShowInManagement.Value;
                }
                if (dc.ShowInGlobal != null)
                {
                    model.ShowInGlobal.Value = dc.ShowInGlobal;
                    model.ShowInGlobal.OriginalValue = model.ShowInGlobal.Value;
                }
                if (dc.SentenceCode != null)
                {
                    model.SentenceCode.Value = dc.SentenceCode;
                    model.SentenceCode.OriginalValue = model.SentenceCode.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// List merge for create contracts, following the same add-or-update rule keyed by
        /// InternalUID.
        /// </summary>
        public static NodeBase<SystemObjectModelValueNode> Transform(NodeBase<SystemObjectModelValueNode> list, CustomListDataContract<SystemObjectCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SystemObjectModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, SystemObjectModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SystemObjectModelValueNode(model));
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
    }
}

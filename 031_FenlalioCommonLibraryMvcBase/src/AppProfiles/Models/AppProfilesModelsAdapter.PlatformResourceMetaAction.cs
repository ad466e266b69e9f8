/*
 * Converts platform resource meta action data between MVC models and service data contracts, in
 * both directions. The inbound Transform overloads copy contract fields into each model field's
 * Value and OriginalValue. Their list forms merge a CustomListDataContract into a NodeBase tree by
 * InternalUID, reusing the single-record overload for both new and existing entries. The outbound
 * Transform, TransformToCreate and TransformToUpdate overloads build contracts from a model,
 * copying a field only when its wrapper is non-null and HasValue is true. Their list forms map
 * every child node in order.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Fills a query result model from one contract and returns it. A null dc returns the model
        /// untouched, even if it is null. A null model is replaced by a new instance. The field
        /// wrappers such as Id and Event are written without checks, so a model passed in must
        /// already have them.
        /// </summary>
        public static PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModel Transform(PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModel model,
                                                                                              PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set right after Value for every field, so a freshly loaded
                // record's current and original values match.
                model.Id.OriginalValue = model.Id.Value;
                model.Event.Value = dc.Event;
                model.Event.OriginalValue = model.Event.Value;
                model.EventLevel.Value = dc.EventLevel;
                model.EventLevel.OriginalValue = model.EventLevel.Value;
                model.ActionOrder.Value = dc.ActionOrder;
                model.ActionOrder.OriginalValue = model.ActionOrder.Value;
                model.MetaUserAttribute.Value = dc.MetaUserAttribute;
                model.MetaUserAttribute.OriginalValue = model.MetaUserAttribute.Value;
                model.MVCViewName.Value = dc.MVCViewName;
                model.MVCViewName.OriginalValue = model.MVCViewName.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.MVCViewActionName.Value = dc.MVCViewActionName;
                model.MVCViewActionName.OriginalValue = model.MVCViewActionName.Value;
                model.EventTarget.Value = dc.EventTarget;
                model.EventTarget.OriginalValue = model.EventTarget.Value;
                model.AssemblyLocation.Value = dc.AssemblyLocation;
                model.AssemblyLocation.OriginalValue = model.AssemblyLocation.Value;
                model.AssemblyClass.Value = dc.AssemblyClass;
                model.AssemblyClass.OriginalValue = model.AssemblyClass.Value;
                model.AssemblyMethod.Value = dc.AssemblyMethod;
                model.AssemblyMethod.OriginalValue = model.AssemblyMethod.Value;

            }
            return model;
        }

        /// <summary>
        /// Merges a page of query results into a node tree and returns the tree. If dcs is null or
        /// has no items, nothing happens and the list is returned as given, possibly null.
        /// </summary>
        public static NodeBase<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValueNode> list,
                                                                                                                    CustomListDataContract<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValueNode>();
                }

                // The paging flag is overwritten by the incoming batch even when every item in it
                // is already in the tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the tree by InternalUID so incoming rows can be
                // matched to them. ToDictionary needs the existing children to have distinct
                // InternalUIDs.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // An unknown UID gets a new model and node, and it is added to the dictionary.
                    // A later row with the same UID in the same batch then updates that model
                    // instead of adding a second node. Example: the tree holds A and the batch is
                    // B, A, B. B is appended, A is updated in place, and the second B overwrites
                    // the first B's values.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }



        /// <summary>
        /// Builds a full contract from a model, or returns null for a null model. Only InternalUID,
        /// ResourceName and Id are copied, and the last two only when present. The audit data is
        /// then filled from the model by ModelHelper.FillAuditData.
        /// </summary>
        public static PlatformResourceMetaActionDataContract Transform(PlatformResourceMetaActionModel model)

        {
            PlatformResourceMetaActionDataContract dc = null;
            if (model != null)
            {
                dc = new PlatformResourceMetaActionDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.ResourceName != null && model.ResourceName.HasValue)
                {
                    dc.ResourceName = model.ResourceName.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // The wrapper's Value is read through a further .Value to get the plain Id
                    // that the contract stores.
                    dc.Id = model.Id.Value.Value;
                }
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        /// <summary>
        /// Converts each child node's model with the single-record overload, keeping the node
        /// order. It returns null, not an empty list, when models is null or has no child nodes. A
        /// child whose Value is null yields a null entry.
        /// </summary>
        public static CustomListDataContract<PlatformResourceMetaActionDataContract> Transform(NodeBase<PlatformResourceMetaActionModelValueNode> models)
        {
            CustomListDataContract<PlatformResourceMetaActionDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PlatformResourceMetaActionDataContract>();
                dcs.Items = new CustomList<PlatformResourceMetaActionDataContract>();
                foreach (var posm in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(posm.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Same field copying as the full-contract overload, but the create contract gets no audit
        /// data and no VersionNumber.
        /// </summary>
        public static PlatformResourceMetaActionCreateDataContract TransformToCreate(PlatformResourceMetaActionModel model)

        {
            PlatformResourceMetaActionCreateDataContract dc = null;
            if (model != null)
            {
                dc = new PlatformResourceMetaActionCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.ResourceName != null && model.ResourceName.HasValue)
                {
                    dc.ResourceName = model.ResourceName.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Create-list counterpart of the full-contract list overload, with the same null result
        /// for a missing or childless tree.
        /// </summary>
        public static CustomListDataContract<PlatformResourceMetaActionCreateDataContract> TransformToCreate(NodeBase<PlatformResourceMetaActionModelValueNode> models)
        {
            CustomListDataContract<PlatformResourceMetaActionCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PlatformResourceMetaActionCreateDataContract>();
                dcs.Items = new CustomList<PlatformResourceMetaActionCreateDataContract>();
                foreach (var posm in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(posm.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Update contract: same fields as the create form, plus VersionNumber when the model's
        /// wrapper has one. No audit data is filled here.
        /// </summary>
        public static PlatformResourceMetaActionUpdateDataContract TransformToUpdate(PlatformResourceMetaActionModel model)

        {
            PlatformResourceMetaActionUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new PlatformResourceMetaActionUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.ResourceName != null && model.ResourceName.HasValue)
                {
                    dc.ResourceName = model.ResourceName.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Update-list counterpart, returning null for a missing or childless tree and one update
        /// contract per child otherwise.
        /// </summary>
        public static CustomListDataContract<PlatformResourceMetaActionUpdateDataContract> TransformToUpdate(NodeBase<PlatformResourceMetaActionModelValueNode> models)
        {
            CustomListDataContract<PlatformResourceMetaActionUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PlatformResourceMetaActionUpdateDataContract>();
                dcs.Items = new CustomList<PlatformResourceMetaActionUpdateDataContract>();
                foreach (var posm in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(posm.Value));
                }
            }
            return dcs;
        }


        /// <summary>
        /// Reverse of the full-contract overload: it copies Id and ResourceName into both Value and
        /// OriginalValue, then copies audit fields from the contract with
        /// ModelAdapterHelper.FillModelAudit. A null dc leaves the model as passed. A null model is
        /// replaced by a new one.
        /// </summary>
        public static PlatformResourceMetaActionModel Transform(PlatformResourceMetaActionModel model, PlatformResourceMetaActionDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PlatformResourceMetaActionModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ResourceName.Value = dc.ResourceName;
                model.ResourceName.OriginalValue = model.ResourceName.Value;

                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID procedure as the query result tree overload, applied to
        /// PlatformResourceMetaActionModel nodes. Empty input leaves the tree untouched, and
        /// matched entries are updated in place rather than duplicated.
        /// </summary>
        public static NodeBase<PlatformResourceMetaActionModelValueNode> Transform(NodeBase<PlatformResourceMetaActionModelValueNode> list,
                                                                                   CustomListDataContract<PlatformResourceMetaActionDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PlatformResourceMetaActionModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new PlatformResourceMetaActionModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated in place, so the node already in the tree
                        // sees the new values without being replaced.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }




        }
}

/*
 * Converts page configuration and filtered user profile query results between MVC models held in
 * tree nodes and service data contracts, and builds a create/update/delete contract for menu item
 * parameters. For each result set, a single-model Transform feeds a list Transform that walks a
 * node's children, while the reverse single-item Transform feeds a merge that folds a contract
 * list into a node. The merge matches entries by InternalUID, so models already in the node are
 * updated in place rather than added twice. TransformToCUDList sorts parameters by Id and adds
 * removed Ids as deletions.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Each field wrapper that is null or has no value is
        /// skipped, so the matching contract member keeps whatever value a new contract starts
        /// with.
        /// </summary>
        public static GetPageConfigurationAllQueryResultSetDataContract Transform(GetPageConfigurationAllQueryResultSetModel model)
        {
            GetPageConfigurationAllQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetPageConfigurationAllQueryResultSetDataContract();
                if (model != null)
                {
                    // InternalUID is copied whenever a contract is made; the merge methods below
                    // use it as the key that pairs incoming contracts with models already in a
                    // node.
                    dc.InternalUID = model.InternalUID;
                }
                if (model.DPScreenCode != null && model.DPScreenCode.HasValue)
                {
                    dc.DPScreenCode = model.DPScreenCode.Value;
                }
                if (model.DPAName != null && model.DPAName.HasValue)
                {
                    dc.DPAName = model.DPAName.Value;
                }
                if (model.DIName != null && model.DIName.HasValue)
                {
                    dc.DIName = model.DIName.Value;
                }
                if (model.DP_Id != null && model.DP_Id.HasValue)
                {
                    // The Id wrapper's Value is unwrapped a second time to get the plain type the
                    // contract member holds; the HasValue check comes first.
                    dc.DP_Id = model.DP_Id.Value.Value;
                }
                if (model.DPA_Id != null && model.DPA_Id.HasValue)
                {
                    dc.DPA_Id = model.DPA_Id.Value.Value;
                }
                if (model.DI_Id != null && model.DI_Id.HasValue)
                {
                    dc.DI_Id = model.DI_Id.Value.Value;
                }

            }
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children, so callers
        /// must handle a null result. Children are converted in their node order through the
        /// single-model Transform above.
        /// </summary>
        public static CustomListDataContract<GetPageConfigurationAllQueryResultSetDataContract> Transform(NodeBase<GetPageConfigurationAllQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetPageConfigurationAllQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetPageConfigurationAllQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetPageConfigurationAllQueryResultSetDataContract>();
                foreach (GetPageConfigurationAllQueryResultSetModelValueNode valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(valueNode.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// With a null contract the model is returned as given, which may be null; otherwise a null
        /// model is replaced by a new one before copying. Each field gets the same value in Value
        /// and OriginalValue, so after loading every field matches what the contract held.
        /// </summary>
        public static GetPageConfigurationAllQueryResultSetModel Transform(GetPageConfigurationAllQueryResultSetModel model, GetPageConfigurationAllQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetPageConfigurationAllQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.DPScreenCode.Value = dc.DPScreenCode;
                model.DPScreenCode.OriginalValue = model.DPScreenCode.Value;
                model.DPAName.Value = dc.DPAName;
                model.DPAName.OriginalValue = model.DPAName.Value;
                model.DIName.Value = dc.DIName;
                model.DIName.OriginalValue = model.DIName.Value;
                model.DP_Id.Value = dc.DP_Id;
                model.DP_Id.OriginalValue = model.DP_Id.Value;
                model.DPA_Id.Value = dc.DPA_Id;
                model.DPA_Id.OriginalValue = model.DPA_Id.Value;
                model.DI_Id.Value = dc.DI_Id;
                model.DI_Id.OriginalValue = model.DI_Id.Value;

            }
            return model;
        }
        /// <summary>
        /// Merges incoming contracts into the node and returns it. A null or empty contract list
        /// returns the node unchanged, possibly null, and HasMoreChildNodes is only updated when at
        /// least one contract arrives.
        /// </summary>
        public static NodeBase<GetPageConfigurationAllQueryResultSetModelValueNode> Transform(NodeBase<GetPageConfigurationAllQueryResultSetModelValueNode> list, CustomListDataContract<GetPageConfigurationAllQueryResultSetDataContract> dcs)
        {
            if (dcs != null)
            {
                if (dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<GetPageConfigurationAllQueryResultSetModelValueNode>();
                    }
                    list.HasMoreChildNodes = dcs.HasMoreEntities;
                    // Indexes the node's existing models by InternalUID; ToDictionary throws if
                    // two existing children share the same InternalUID.
                    Dictionary<Guid, GetPageConfigurationAllQueryResultSetModel> modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                    GetPageConfigurationAllQueryResultSetModel model = null;
                    GetPageConfigurationAllQueryResultSetModelValueNode valueNode = null;
                    foreach (GetPageConfigurationAllQueryResultSetDataContract dc in dcs.Items)
                    {
                        // For example, if the node holds models with UIDs A and B and the
                        // contracts carry A and C, A is overwritten in place, C is appended as a
                        // new child, and B stays as it was, since nothing is removed here.
                        if (!modelDictionary.ContainsKey(dc.InternalUID))
                        {
                            // The cast selects the single-model overload, which builds a fresh
                            // model when handed null.
                            model = Transform((GetPageConfigurationAllQueryResultSetModel)null, dc);
                            valueNode = new GetPageConfigurationAllQueryResultSetModelValueNode(model);
                            list.AddChildNode(valueNode);
                            // Recording the new model means a UID that appears again later in the
                            // same batch updates this model instead of adding a second node.
                            modelDictionary.Add(dc.InternalUID, model);
                        }
                        else
                        {
                            Transform(modelDictionary[dc.InternalUID], dc);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same shape as the page configuration conversion: a null model gives null, and only
        /// wrappers that exist and have a value are copied.
        /// </summary>
        public static GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract Transform(GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel model)
        {
            GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // The Id wrapper holds a value that is unwrapped once more to reach the contract's
                // plain Id type.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }

            }
            return dc;
        }
        /// <summary>
        /// Returns null when there are no child nodes, otherwise one contract per child in node
        /// order.
        /// </summary>
        public static CustomListDataContract<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract> Transform(NodeBase<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract>();
                foreach (GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNode valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(valueNode.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Copies Id and Description into a new or given model, setting OriginalValue equal to
        /// Value for each; a null contract returns the model untouched.
        /// </summary>
        public static GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel Transform(GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel model, GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;

            }
            return model;
        }
        /// <summary>
        /// Merge for user profiles, following the same rules as the page configuration merge: match
        /// by InternalUID, update existing models in place, append new ones, leave the rest alone.
        /// </summary>
        public static NodeBase<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null)
            {
                if (dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNode>();
                    }
                    list.HasMoreChildNodes = dcs.HasMoreEntities;
                    // ToDictionary throws if two existing children carry the same InternalUID.
                    Dictionary<Guid, GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel> modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                    GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel model = null;
                    GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNode valueNode = null;
                    foreach (GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract dc in dcs.Items)
                    {
                        if (!modelDictionary.ContainsKey(dc.InternalUID))
                        {
                            model = Transform((GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel)null, dc);
                            valueNode = new GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNode(model);
                            list.AddChildNode(valueNode);
                            // Adding the new model lets a repeated UID within the same batch reach
                            // it in the else branch.
                            modelDictionary.Add(dc.InternalUID, model);
                        }
                        else
                        {
                            Transform(modelDictionary[dc.InternalUID], dc);
                        }
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Returns null when the collection is null or yields nothing to create, update or delete.
        /// The result and each of its three lists are created only when the first entry of that
        /// kind appears, so a missing list means no entries of that kind.
        /// </summary>
        public static MenuItemParameterCUDListDataContract TransformToCUDList(MenuItemParameterModelValueNodeCollectionValueNode model)
        {
            MenuItemParameterCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (MenuItemParameterModelValueNode valueNode in model.Value)
                    {
                        // A parameter with no Id or an Id of zero or less is treated as new; for
                        // example Ids of 0 and -3 go to NewEntities, while an Id of 12 goes to
                        // ExistingEntities.
                        if (!valueNode.Value.Id.HasValue || valueNode.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new MenuItemParameterCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<MenuItemParameterCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<MenuItemParameterCreateDataContract>();
                            }
                            // Each new parameter is converted by TransformToCreate and added to
                            // the NewEntities list.
                            dc.NewEntities.Add(TransformToCreate(valueNode.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new MenuItemParameterCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<MenuItemParameterUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<MenuItemParameterUpdateDataContract>();
                            }
                            // Each parameter with a positive Id is converted by TransformToUpdate
                            // and added to the ExistingEntities list.
                            dc.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
                        }
                    }
                }
                // Removed Ids are handled outside the HasValue check, so deletions are still sent
                // when the collection holds no current parameters.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new MenuItemParameterCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Removed Ids are added in the order the collection lists them, with no check
                    // for repeats.
                    foreach (long removdeEntityId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removdeEntityId);
                    }
                }
            }
            return dc;
        }
    }
}

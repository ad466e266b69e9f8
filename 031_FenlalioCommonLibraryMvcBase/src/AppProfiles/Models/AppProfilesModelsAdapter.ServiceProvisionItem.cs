/*
 * Converts service provision item models to and from service data contracts. The Create and Update
 * paths copy each model field that holds a value into a new create or update contract. Their list
 * overloads walk a tree node's children and call the single-item overload for each. The reverse
 * path fills a model from a contract, setting each field's Value and OriginalValue alike. Its list
 * overload merges contracts into an existing node by InternalUID. Nested ServiceItems are handed
 * to TransformToCUDList or to the Transform overload for that nested type.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        #region Create

        /// <summary>
        /// Returns null for a null model. Otherwise a field is copied only when its wrapper is
        /// non-null and HasValue, so unset fields keep whatever the new contract starts with.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCreateDataContract TransformToCreate(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ServiceProvisionItemModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCreateDataContract returnValue = null;
            if (model != null)
            {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCreateDataContract();
                // InternalUID is copied only when the model is an MVCModelBase; otherwise the
                // contract keeps its own initial InternalUID.
                if (model is Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase) returnValue.InternalUID = ((Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase)model).InternalUID;
                if (model.Reference != null && model.Reference.HasValue) returnValue.Reference = model.Reference.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue) returnValue.CompanyCode = model.CompanyCode.Value;
                if (model.UserCode != null && model.UserCode.HasValue) returnValue.UserCode = model.UserCode.Value;
                if (model.ResponsibleCompanyCode != null && model.ResponsibleCompanyCode.HasValue) returnValue.ResponsibleCompanyCode = model.ResponsibleCompanyCode.Value;
                if (model.ResponsibleUserCode != null && model.ResponsibleUserCode.HasValue) returnValue.ResponsibleUserCode = model.ResponsibleUserCode.Value;
                // ServiceItems is checked only for null, not HasValue, and the whole wrapper is
                // passed to TransformToCUDList.
                if (model.ServiceItems != null)returnValue.ServiceItems = TransformToCUDList(model.ServiceItems);
                // The last three fields unwrap twice, taking the wrapper's Value and then that
                // value's Value. The fields above assign the wrapper's Value directly.
                if (model.HasExternalIntegration != null && model.HasExternalIntegration.HasValue) returnValue.HasExternalIntegration = model.HasExternalIntegration.Value.Value;
                if (model.Action != null && model.Action.HasValue) returnValue.Action = model.Action.Value.Value;
                if (model.Id != null && model.Id.HasValue) returnValue.Id = model.Id.Value.Value;
            }
            return returnValue;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Each child
        /// adds one entry in ChildNodes order. A child whose Value is null adds a null entry,
        /// because TransformToCreate(null) returns null.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ServiceProvisionItemModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCreateDataContract> returnValue = null;
            if (models != null && models.HasChildNodes)
            {
                returnValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCreateDataContract>();
                returnValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCreateDataContract>();
                foreach(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ServiceProvisionItemModelValueNode model in models.ChildNodes)
                {
                    returnValue.Items.Add(TransformToCreate(model.Value));
                }
            }
            return returnValue;
        }

        #endregion Create

        #region Update

        /// <summary>
        /// Follows the same field rules as TransformToCreate, with VersionNumber copied as well.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemUpdateDataContract TransformToUpdate(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ServiceProvisionItemModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemUpdateDataContract returnValue = null;
            if(model != null)
            {
                returnValue = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemUpdateDataContract();
                if (model is Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase) returnValue.InternalUID = ((Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase)model).InternalUID;
                if (model.Reference != null && model.Reference.HasValue) returnValue.Reference = model.Reference.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue) returnValue.CompanyCode = model.CompanyCode.Value;
                if (model.UserCode != null && model.UserCode.HasValue) returnValue.UserCode = model.UserCode.Value;
                if (model.ResponsibleCompanyCode != null && model.ResponsibleCompanyCode.HasValue) returnValue.ResponsibleCompanyCode = model.ResponsibleCompanyCode.Value;
                if (model.ResponsibleUserCode != null && model.ResponsibleUserCode.HasValue) returnValue.ResponsibleUserCode = model.ResponsibleUserCode.Value;
                if (model.ServiceItems != null)returnValue.ServiceItems = TransformToCUDList(model.ServiceItems);
                if (model.HasExternalIntegration != null && model.HasExternalIntegration.HasValue) returnValue.HasExternalIntegration = model.HasExternalIntegration.Value.Value;
                if (model.Action != null && model.Action.HasValue) returnValue.Action = model.Action.Value.Value;
                if (model.Id != null && model.Id.HasValue) returnValue.Id = model.Id.Value.Value;
                // VersionNumber is copied only on this update path; the create contract does not
                // receive it.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) returnValue.VersionNumber = model.VersionNumber.Value.Value;
            }
            return returnValue;
        }

        /// <summary>
        /// Mirrors the create list overload: null for a null or childless node, otherwise one
        /// update contract per child, in order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ServiceProvisionItemModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemUpdateDataContract> returnValue = null;
            if (models != null && models.HasChildNodes)
            {
                returnValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemUpdateDataContract>();
                returnValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemUpdateDataContract>();
                foreach (Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ServiceProvisionItemModelValueNode model in models.ChildNodes)
                {
                    returnValue.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return returnValue;
        }

        #endregion Update

        #region DataContract -> Model

        /// <summary>
        /// When dc is null, the model is returned as given, possibly null. Otherwise a null model
        /// is replaced by a new instance, and every listed field is overwritten from dc without any
        /// HasValue check.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ServiceProvisionItemModel Transform(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ServiceProvisionItemModel model, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ServiceProvisionItemModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded makes the two match for every
                // field after this call.
                model.Id.OriginalValue = model.Id.Value;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.ResponsibleCompanyCode.Value = dc.ResponsibleCompanyCode;
                model.ResponsibleCompanyCode.OriginalValue = model.ResponsibleCompanyCode.Value;
                model.ResponsibleUserCode.Value = dc.ResponsibleUserCode;
                model.ResponsibleUserCode.OriginalValue = model.ResponsibleUserCode.Value;
                // The current ServiceItems value is passed in as the target, so the nested
                // Transform overload receives the existing node instead of always starting from
                // null.
                model.ServiceItems.Value = Transform(model.ServiceItems.Value, dc.ServiceItems);
                model.ServiceItems.OriginalValue = model.ServiceItems.Value;
                model.HasExternalIntegration.Value = dc.HasExternalIntegration;
                model.HasExternalIntegration.OriginalValue = model.HasExternalIntegration.Value;
                model.Action.Value = dc.Action;
                model.Action.OriginalValue = model.Action.Value;
                // Audit data is filled from dc by FillModelAudit after all data fields have been
                // set.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges dcs into list and returns it. When dcs is null or has zero items, list comes back
        /// unchanged, possibly null. Existing nodes are never removed, only updated or appended to.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ServiceProvisionItemModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ServiceProvisionItemModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemDataContract> dcs)
        {
            if (dcs != null)
            {
                if (dcs.Count > 0)
                {
                    if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ServiceProvisionItemModelValueNode>();
                    // HasMoreChildNodes mirrors the contract list's HasMoreEntities flag, and it
                    // is overwritten on every non-empty merge.
                    list.HasMoreChildNodes = dcs.HasMoreEntities;
                    // Indexes existing children by their model's InternalUID. ToDictionary throws
                    // if two existing children share one. Example: list holds A and B, and dcs
                    // holds B and C. B is updated in place and C is appended, giving A, B, C.
                    System.Collections.Generic.Dictionary<System.Guid, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ServiceProvisionItemModel> cache = System.Linq.Enumerable.ToDictionary(list, o => o.Value.InternalUID, o => o.Value);
                    foreach (Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemDataContract dc in dcs.Items)
                    {
                        // Unknown InternalUIDs produce a new model and node. Known ones are
                        // transformed into the cached model, so the node keeps its model instance.
                        if (!cache.ContainsKey(dc.InternalUID))
                        {
                            Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ServiceProvisionItemModel model;
                            model = Transform(null, dc);
                            list.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ServiceProvisionItemModelValueNode(model));
                            // Recording the new model means a later contract in the same batch
                            // with the same InternalUID updates this model instead of adding a
                            // second node.
                            cache.Add(dc.InternalUID, model);
                        }
                        else Transform(cache[dc.InternalUID], dc);
                    }
                }
            }
            // Returns the same list instance that was passed in, or the one created above for a
            // null list.
            return list;
        }

        #endregion DataContract -> Model
    }
}

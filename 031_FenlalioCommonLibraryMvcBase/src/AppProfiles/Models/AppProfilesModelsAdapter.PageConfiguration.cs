/*
 * Converts page configuration view models to and from service data contracts. The outbound
 * direction has full, create and update variants. Each variant copies only the fields whose model
 * wrapper exists and holds a value, and each has a list overload that converts every child node of
 * a tree in order. The inbound direction refreshes or creates models from returned contracts and
 * sets each field's current and original value to the same thing. It can also merge a contract
 * list into an existing node tree, matching entries by InternalUID. Element collections are handed
 * to other overloads of the same partial class.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        #region Transform
        /// <summary>
        /// Builds a full contract from a model and returns null for a null model. A wrapped field
        /// is copied only when its wrapper is non-null and HasValue is true, so an unset field
        /// keeps the contract's default instead of being overwritten. This is the only outbound
        /// variant that also copies audit data.
        /// </summary>
        public static PageConfigurationDataContract Transform(PageConfigurationModel model)
        {
            PageConfigurationDataContract dc = null;
            if (model != null)
            {
                dc = new PageConfigurationDataContract();
                #region IEntityDataContract
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                #endregion
                #region AppProfilesIPageConfigurationDataContract
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.DynamicPageId != null && model.DynamicPageId.HasValue)
                {
                    // The wrapper's Value is itself nullable, so the second Value unwraps it into
                    // the contract's plain field.
                    dc.DynamicPageId = model.DynamicPageId.Value.Value;
                }
                if (model.Elements != null)
                {
                    // Elements are converted whenever the collection object exists, even if it is
                    // empty. TransformToCUDList decides how the items map into the contract's
                    // element list.
                    dc.Elements = TransformToCUDList(model.Elements);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.ApplicationUserProfilePageConfigurationsId != null && model.ApplicationUserProfilePageConfigurationsId.HasValue)
                {
                    dc.ApplicationUserProfilePageConfigurationsId = model.ApplicationUserProfilePageConfigurationsId.Value;
                }
                #endregion
                // Audit fields are filled after all business fields are set. TransformToCreate and
                // TransformToUpdate skip this step.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when the tree is null or has no child nodes.
        /// Otherwise each child is converted in order, so the result has one entry per child. A
        /// child whose Value is null yields a null entry, because Transform returns null for a null
        /// model.
        /// </summary>
        public static CustomListDataContract<PageConfigurationDataContract> Transform(NodeBase<PageConfigurationModelValueNode> models)
        {
            CustomListDataContract<PageConfigurationDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PageConfigurationDataContract>();
                dcs.Items = new Collections.CustomList<PageConfigurationDataContract>();
                foreach (PageConfigurationModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        
        /// <summary>
        /// Uses the same field mapping as Transform but fills the create contract. It copies no
        /// audit data and no VersionNumber.
        /// </summary>
        public static PageConfigurationCreateDataContract TransformToCreate(PageConfigurationModel model)
        {
            PageConfigurationCreateDataContract dc = null;
            if (model != null)
            {
                dc = new PageConfigurationCreateDataContract();
                #region IEntityDataContract
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                #endregion
                #region AppProfilesIPageConfigurationDataContract
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.DynamicPageId != null && model.DynamicPageId.HasValue)
                {
                    dc.DynamicPageId = model.DynamicPageId.Value.Value;
                }
                if (model.Elements != null)
                {
                    dc.Elements = TransformToCUDList(model.Elements);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.ApplicationUserProfilePageConfigurationsId != null && model.ApplicationUserProfilePageConfigurationsId.HasValue)
                {
                    dc.ApplicationUserProfilePageConfigurationsId = model.ApplicationUserProfilePageConfigurationsId.Value;
                }
                #endregion
            }
            return dc;
        }

        /// <summary>
        /// Mirrors the Transform list overload: a null or childless tree gives null, and otherwise
        /// there is one create contract per child node, in order.
        /// </summary>
        public static CustomListDataContract<PageConfigurationCreateDataContract> TransformToCreate(NodeBase<PageConfigurationModelValueNode> models)
        {
            CustomListDataContract<PageConfigurationCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PageConfigurationCreateDataContract>();
                dcs.Items = new Collections.CustomList<PageConfigurationCreateDataContract>();
                foreach (PageConfigurationModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;
        }
        
        /// <summary>
        /// Uses the same guarded field mapping for the update contract, and is the only variant
        /// that also copies VersionNumber.
        /// </summary>
        public static PageConfigurationUpdateDataContract TransformToUpdate(PageConfigurationModel model)
        {
            PageConfigurationUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new PageConfigurationUpdateDataContract();
                #region IEntityDataContract
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                #endregion
                #region AppProfilesIPageConfigurationDataContract
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.DynamicPageId != null && model.DynamicPageId.HasValue)
                {
                    dc.DynamicPageId = model.DynamicPageId.Value.Value;
                }
                if (model.Elements != null)
                {
                    dc.Elements = TransformToCUDList(model.Elements);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.ApplicationUserProfilePageConfigurationsId != null && model.ApplicationUserProfilePageConfigurationsId.HasValue)
                {
                    dc.ApplicationUserProfilePageConfigurationsId = model.ApplicationUserProfilePageConfigurationsId.Value;
                }
                // VersionNumber is unwrapped the same way as the other nested nullable fields and
                // is sent only when the model holds one.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
                #endregion
            }
            return dc;
        }

        /// <summary>
        /// Mirrors the other list overloads: a null or childless tree gives null, and otherwise
        /// there is one update contract per child node.
        /// </summary>
        public static CustomListDataContract<PageConfigurationUpdateDataContract> TransformToUpdate(NodeBase<PageConfigurationModelValueNode> models)
        {
            CustomListDataContract<PageConfigurationUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PageConfigurationUpdateDataContract>();
                dcs.Items = new Collections.CustomList<PageConfigurationUpdateDataContract>();
                foreach (PageConfigurationModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }
        #endregion

        #region Models instance Transformation - for update data source/save in session

        /// <summary>
        /// Copies contract values back into a model. If dc is null, the model is returned untouched
        /// and may be null. A null model is replaced by a new one, so callers must use the return
        /// value. Setting OriginalValue right after Value makes the loaded data the baseline, so
        /// the field counts as unchanged until someone edits it.
        /// </summary>
        public static PageConfigurationModel Transform(PageConfigurationModel model, PageConfigurationDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PageConfigurationModel();
                }
                #region MVCModelBase
                model.InternalUID = dc.InternalUID;
                #endregion
                #region PageConfigurationModel
                // Id, Name, DynamicPageId and ActivationState are always overwritten, even with
                // default values. Their wrappers are dereferenced without checks, so they must
                // already exist on the model.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // Description is refreshed only when the contract has one. A null in the contract
                // leaves the model's previous value and baseline in place.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.DynamicPageId.Value = dc.DynamicPageId;
                model.DynamicPageId.OriginalValue = model.DynamicPageId.Value;
                if (dc.Elements != null)
                {
                    // Merges the contract's elements into the current element tree, which may be
                    // null, through the list overload. The merged tree then becomes both the value
                    // and the baseline.
                    model.Elements.Value = Transform(model.Elements.Value, dc.Elements);
                    model.Elements.OriginalValue = model.Elements.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // Same rule as Description: a null id in the contract keeps whatever the model
                // already held.
                if (dc.ApplicationUserProfilePageConfigurationsId != null)
                {
                    model.ApplicationUserProfilePageConfigurationsId.Value = dc.ApplicationUserProfilePageConfigurationsId;
                    model.ApplicationUserProfilePageConfigurationsId.OriginalValue = model.ApplicationUserProfilePageConfigurationsId.Value;
                }
                #endregion
                // Casts both objects to their entity base types so the shared helper can copy the
                // audit fields from the contract onto the model.
                ModelAdapterHelper.FillModelAudit((Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase)model, (Fenlalio.CommonLibrary.SOA.EntityDataContract)dc);
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into a node tree keyed by InternalUID. A null or empty contract list
        /// returns the tree as given, possibly null, and leaves HasMoreChildNodes unchanged.
        /// Otherwise nodes with a matching key are updated in place, and unknown keys are appended
        /// at the end in contract order.
        /// </summary>
        public static NodeBase<PageConfigurationModelValueNode> Transform(NodeBase<PageConfigurationModelValueNode> list, CustomListDataContract<PageConfigurationDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PageConfigurationModelValueNode>();
                }
                // Copies the paging flag from the contract list, so the tree reports whether the
                // service holds more entities than this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID, so the incoming
                // tree must hold unique keys. The lookup lets each contract find its model without
                // scanning the tree.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                PageConfigurationModel model;
                foreach (PageConfigurationDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new PageConfigurationModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates this node instead of appending a
                        // second one. For example, a tree holding A that receives contracts A, B,
                        // B refreshes A, appends B once and then refreshes B again, leaving two
                        // nodes.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the existing model is updated in
                        // place, and its node already sits in the tree.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
    }
}

/*
 * Maps service provision item data contracts, in create and update form, into editable MVC models,
 * and maps user-profile edit-mode models back into data contracts. Each scalar field gets its
 * Value from the contract and then has OriginalValue set from it. The list overloads merge
 * contracts into an existing tree node by InternalUID: children that match are updated in place
 * and the rest are appended as new nodes. The reverse direction builds a new contract from only
 * the model fields that hold a value, and its list form converts the child nodes one by one.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    using Collections;
    using SOA;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using System.Collections.Generic;
    using System.Linq;


    public static partial class AppProfilesModelsAdapter
    {

        #region ServiceProvisionItemModel Members

        #region Transform from Create DataContract

        public static ServiceProvisionItemModel Transform(ServiceProvisionItemModel model, ServiceProvisionItemCreateDataContract dc)
        {
            // A null contract leaves the model untouched and returns it exactly as passed in,
            // which may itself be null.
            if( dc != null )
            {
                if( model == null )
                    model = new ServiceProvisionItemModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue straight after Value means both sides agree once loading
                // is done, for this field and each field below.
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

                // Nested items go through the matching list overload, which merges into the
                // existing child tree rather than replacing it. If the contract list is null or
                // empty, the current tree, possibly null, is kept. OriginalValue is then taken
                // from whatever Value holds after the merge.
                model.ServiceItems.Value = Transform(model.ServiceItems.Value, dc.ServiceItems);
                model.ServiceItems.OriginalValue = model.ServiceItems.Value;

                model.HasExternalIntegration.Value = dc.HasExternalIntegration;
                model.HasExternalIntegration.OriginalValue = model.HasExternalIntegration.Value;
                model.Action.Value = dc.Action;
                model.Action.OriginalValue = model.Action.Value;
               
            }

            return model;
        }

        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ServiceProvisionItemModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ServiceProvisionItemModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<ServiceProvisionItemCreateDataContract> dcs)
        {
            // A null or empty contract list returns the input unchanged, so a null list stays null
            // and HasMoreChildNodes is not updated.
            if( dcs != null && dcs.Count > 0 )
            {
                if( list == null )
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ServiceProvisionItemModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are indexed by InternalUID so that incoming contracts can be
                // matched to them. ToDictionary throws if two existing children share an
                // InternalUID.
                Dictionary<System.Guid, ServiceProvisionItemModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach( ServiceProvisionItemCreateDataContract dc in dcs.Items )
                {
                    // An unmatched contract becomes a new model and a new child node. A matched
                    // one is written into the existing model, which keeps its node and position.
                    if ( !models.ContainsKey(dc.InternalUID) )
                    {
                        ServiceProvisionItemModel newModel = Transform(null, dc);
                        list.AddChildNode(new ServiceProvisionItemModelValueNode(newModel));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates it instead of appending a second node. For
                        // example, contracts A, B, A give two child nodes, and the second A's
                        // fields overwrite the first.
                        models.Add(dc.InternalUID, newModel);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }
            return list;
        }
        #endregion
        #region Transform from Update DataContract

        /// <summary>
        /// Maps the same fields as the create overload and also carries VersionNumber, which the
        /// create mapping never touches.
        /// </summary>
        public static ServiceProvisionItemModel Transform(ServiceProvisionItemModel model, ServiceProvisionItemUpdateDataContract dc)
        {
            if( dc != null )
            {
                if( model == null )
                    model = new ServiceProvisionItemModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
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

                model.ServiceItems.Value = Transform(model.ServiceItems.Value, dc.ServiceItems);
                model.ServiceItems.OriginalValue = model.ServiceItems.Value;

                model.HasExternalIntegration.Value = dc.HasExternalIntegration;
                model.HasExternalIntegration.OriginalValue = model.HasExternalIntegration.Value;
                model.Action.Value = dc.Action;
                model.Action.OriginalValue = model.Action.Value;
                // Only update contracts set VersionNumber, so a model first filled from a create
                // contract keeps whatever VersionNumber it already had.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
               
            }

            return model;
        }

        /// <summary>
        /// Performs the same merge by InternalUID as the create list overload, with each contract
        /// mapped through the update overload so VersionNumber is included.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ServiceProvisionItemModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ServiceProvisionItemModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<ServiceProvisionItemUpdateDataContract> dcs)
        {
            if( dcs != null && dcs.Count > 0 )
            {
                if( list == null )
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ServiceProvisionItemModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<System.Guid, ServiceProvisionItemModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach( ServiceProvisionItemUpdateDataContract dc in dcs.Items )
                {
                    if ( !models.ContainsKey(dc.InternalUID) )
                    {
                        ServiceProvisionItemModel newModel = Transform(null, dc);
                        list.AddChildNode(new ServiceProvisionItemModelValueNode(newModel));
                        models.Add(dc.InternalUID, newModel);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }
            return list;
        }
        #endregion
        #endregion

        #region ApplicationUserProfileEditModeModel Members

        /// <summary>
        /// Returns null for a null model. Otherwise it returns a new contract filled only from
        /// fields that are present.
        /// </summary>
        public static ApplicationUserProfileEditModeDataContract Transform(ApplicationUserProfileEditModeModel model)
        {
            ApplicationUserProfileEditModeDataContract res = null;

            if( model != null )
            {
                res = new ApplicationUserProfileEditModeDataContract();

                //AppDataContract
				if( model != null ) res.InternalUID = model.InternalUID;
                // Each field is copied only when its wrapper exists and reports HasValue.
                // Otherwise the contract property keeps its default.
                if( model.CurrentMode != null && model.CurrentMode.HasValue )
					res.CurrentMode = model.CurrentMode.Value.Value;
                if( model.CurrentAction != null && model.CurrentAction.HasValue )
					res.CurrentAction = model.CurrentAction.Value.Value;
                if( model.Id != null && model.Id.HasValue )
					res.Id = model.Id.Value.Value;
                // Audit data is added here and not in TransformToCreate.
                ModelHelper.FillAuditData(res, model);
            }

            return res;
        }

        /// <summary>
        /// Returns null rather than an empty list when the node is null or has no children.
        /// </summary>
        public static CustomListDataContract<ApplicationUserProfileEditModeDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ApplicationUserProfileEditModeModelValueNode> models)
        {
            CustomListDataContract<ApplicationUserProfileEditModeDataContract> res = null;

            if( models != null && models.HasChildNodes )
            {
                res = new CustomListDataContract<ApplicationUserProfileEditModeDataContract>();
                res.Items = new CustomList<ApplicationUserProfileEditModeDataContract>();

                // Child nodes are converted in order through the single-model Transform, so a node
                // whose Value is null yields a null entry in Items.
                foreach( ApplicationUserProfileEditModeModelValueNode node in models.ChildNodes )
                    res.Items.Add(Transform(node.Value));
            }

            return res;
        }

        /// <summary>
        /// Builds a create contract with InternalUID and the same three optional fields as
        /// Transform. Unlike Transform, it fills no audit data.
        /// </summary>
        public static ApplicationUserProfileEditModeCreateDataContract TransformToCreate(ApplicationUserProfileEditModeModel model)
        {
            ApplicationUserProfileEditModeCreateDataContract res = null;

            if( model != null )
            {
                res = new ApplicationUserProfileEditModeCreateDataContract();

                //AppDataContract
				if( model != null ) res.InternalUID = model.InternalUID;
                if( model.CurrentMode != null && model.CurrentMode.HasValue )
					res.CurrentMode = model.CurrentMode.Value.Value;
                if( model.CurrentAction != null && model.CurrentAction.HasValue )
					res.CurrentAction = model.CurrentAction.Value.Value;
                // Id is copied only when present, so a model without an Id leaves the contract's
                // Id at its default.
                if( model.Id != null && model.Id.HasValue )
					res.Id = model.Id.Value.Value;
            }

            return res;
        }
        #endregion

    }
}

/*
 * Converts menu configuration view models and service data contracts in both directions, and
 * converts menu item parameter models into their contracts. Each list or tree method loops over
 * its items and hands each one to the single-item overload for the same type, so field rules live
 * only in the single-item methods. Tree-building overloads merge incoming contracts into an
 * existing node tree by InternalUID rather than rebuilding it. The three menu configuration
 * contract kinds differ in what they carry over: only the plain contract fills audit data, and
 * only the update contract sets VersionNumber.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. InternalUID is always copied, but every other field is
        /// copied only when its wrapper exists and HasValue is true, so unset fields keep the
        /// contract's defaults. Id and VersionNumber are unwrapped twice because their wrappers
        /// hold a nullable value. No audit data is copied here.
        /// </summary>
        public static MenuConfigurationUpdateDataContract TransformToUpdate(MenuConfigurationModel model)
        {
            var ret = default(MenuConfigurationUpdateDataContract);
            if(model != null)
            {
                ret = new MenuConfigurationUpdateDataContract();
                if(model != null)
                {
                    ret.InternalUID = model.InternalUID;
                }
                if(model.Name != null && model.Name.HasValue)
                {
                    ret.Name = model.Name.Value;
                }
                if(model.Description != null && model.Description.HasValue)
                {
                    ret.Description = model.Description.Value;
                }
                if(model.Id != null && model.Id.HasValue)
                {
                    ret.Id = model.Id.Value.Value;
                }
                if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    ret.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if(model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    ret.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return ret;
        }
        
        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children, so callers
        /// must check for null. Each child's Value is converted in ChildNodes order; grandchildren
        /// are not visited.
        /// </summary>
        public static CustomListDataContract<MenuConfigurationUpdateDataContract> TransformToUpdate(NodeBase<MenuConfigurationModelValueNode> models)
        {
            var ret = default(CustomListDataContract<MenuConfigurationUpdateDataContract>);
            if((models != null) 
                        && models.HasChildNodes)
            {
                ret = new CustomListDataContract<MenuConfigurationUpdateDataContract>();
                ret.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MenuConfigurationUpdateDataContract>();
                foreach(MenuConfigurationModelValueNode node in models.ChildNodes)
                {
                    ret.Items.Add(AppProfilesModelsAdapter.TransformToUpdate(node.Value));
                }
            }
            return ret;
        }
        
        /// <summary>
        /// With a null contract the model passed in is returned untouched, and that may be null.
        /// Otherwise a missing model is created and then filled in place.
        /// </summary>
        public static MenuConfigurationModel Transform(MenuConfigurationModel model, MenuConfigurationDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                {
                    model = new MenuConfigurationModel();
                }
                model.InternalUID = dc.InternalUID;
                // Each field sets OriginalValue to the value just loaded, so after loading the two
                // match and any later comparison of them starts from the service's data.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // A null Description leaves whatever description the model already held, both
                // value and original, instead of clearing it.
                if(dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // Only this contract kind carries audit data onto the model; the create and update
                // overloads below skip this step.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into the tree rather than replacing it. A null or empty contract list
        /// returns the tree as given, possibly null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<MenuConfigurationModelValueNode> Transform(NodeBase<MenuConfigurationModelValueNode> list, CustomListDataContract<MenuConfigurationDataContract> dcs)
        {
            if((dcs != null) 
                        && (dcs.Count > 0))
            {
                if(list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MenuConfigurationModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup indexes existing children by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID.
                var existingValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach(MenuConfigurationDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A and the contracts are A, B, B. A is updated in
                    // place and keeps its node and position, the first B adds a new child, and the
                    // second B finds that child through the lookup and updates it, so the tree
                    // ends with two children.
                    if(!existingValues.ContainsKey(dc.InternalUID))
                    {
                        var model = AppProfilesModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new MenuConfigurationModelValueNode(model));
                        // Adding the new model to the lookup is what stops a repeated InternalUID
                        // later in the same batch from adding a second node.
                        existingValues.Add(dc.InternalUID, model);
                        continue;
                    }
                    AppProfilesModelsAdapter.Transform(existingValues[dc.InternalUID], dc);
                }
            }
            return list;
        }
        
        /// <summary>
        /// Same rules as the plain-contract overload: a null contract returns the model untouched
        /// and a missing model is created. The difference is that no audit fields and no
        /// VersionNumber are set.
        /// </summary>
        public static MenuConfigurationModel Transform(MenuConfigurationModel model, MenuConfigurationCreateDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                {
                    model = new MenuConfigurationModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // As above, a null Description keeps the model's existing description.
                if(dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the plain-contract tree overload, keyed by InternalUID, with new models
        /// built by the create-contract overload. A null or empty list returns the tree unchanged,
        /// possibly null.
        /// </summary>
        public static NodeBase<MenuConfigurationModelValueNode> Transform(NodeBase<MenuConfigurationModelValueNode> list, CustomListDataContract<MenuConfigurationCreateDataContract> dcs)
        {
            if((dcs != null) 
                        && (dcs.Count > 0))
            {
                if(list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MenuConfigurationModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var existingValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach(MenuConfigurationCreateDataContract dc in dcs.Items)
                {
                    if(!existingValues.ContainsKey(dc.InternalUID))
                    {
                        var model = AppProfilesModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new MenuConfigurationModelValueNode(model));
                        existingValues.Add(dc.InternalUID, model);
                        continue;
                    }
                    AppProfilesModelsAdapter.Transform(existingValues[dc.InternalUID], dc);
                }
            }
            return list;
        }
        
        /// <summary>
        /// Like the other single-item overloads, but it also loads VersionNumber with a matching
        /// OriginalValue, and it does not fill audit data.
        /// </summary>
        public static MenuConfigurationModel Transform(MenuConfigurationModel model, MenuConfigurationUpdateDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                {
                    model = new MenuConfigurationModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                if(dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge by InternalUID, with new models built by the update-contract overload, so
        /// merged models also receive VersionNumber.
        /// </summary>
        public static NodeBase<MenuConfigurationModelValueNode> Transform(NodeBase<MenuConfigurationModelValueNode> list, CustomListDataContract<MenuConfigurationUpdateDataContract> dcs)
        {
            if((dcs != null) 
                        && (dcs.Count > 0))
            {
                if(list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MenuConfigurationModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var existingValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach(MenuConfigurationUpdateDataContract dc in dcs.Items)
                {
                    if(!existingValues.ContainsKey(dc.InternalUID))
                    {
                        var model = AppProfilesModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new MenuConfigurationModelValueNode(model));
                        existingValues.Add(dc.InternalUID, model);
                        continue;
                    }
                    AppProfilesModelsAdapter.Transform(existingValues[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Despite the name Transform, this goes from model to contract. A null model gives null.
        /// InternalUID is always copied, and the other fields are copied only when their wrapper
        /// exists and has a value. UseCurrentContextUrl and Id are unwrapped twice, like the
        /// nullable fields above.
        /// </summary>
        public static MenuItemParameterDataContract Transform(MenuItemParameterModel model)
        {
            var ret = default(MenuItemParameterDataContract);
            if(model != null)
            {
                ret = new MenuItemParameterDataContract();
                if(model != null)
                {
                    ret.InternalUID = model.InternalUID;
                }
                if(model.Key != null && model.Key.HasValue)
                {
                    ret.Key = model.Key.Value;
                }
                if(model.Value != null && model.Value.HasValue)
                {
                    ret.Value = model.Value.Value;
                }
                if(model.UseCurrentContextUrl != null && model.UseCurrentContextUrl.HasValue)
                {
                    ret.UseCurrentContextUrl = model.UseCurrentContextUrl.Value.Value;
                }
                if(model.Id != null && model.Id.HasValue)
                {
                    ret.Id = model.Id.Value.Value;
                }
                // Audit data is copied after the field values, from the model onto the new
                // contract.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(ret, model);
            }
            return ret;
        }
        
        /// <summary>
        /// Returns null for a null or childless tree, otherwise one contract per direct child in
        /// ChildNodes order.
        /// </summary>
        public static CustomListDataContract<MenuItemParameterDataContract> Transform(NodeBase<MenuItemParameterModelValueNode> models)
        {
            var ret = default(CustomListDataContract<MenuItemParameterDataContract>);
            if((models != null) 
                        && models.HasChildNodes)
            {
                ret = new CustomListDataContract<MenuItemParameterDataContract>();
                ret.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MenuItemParameterDataContract>();
                foreach(MenuItemParameterModelValueNode node in models.ChildNodes)
                {
                    ret.Items.Add(AppProfilesModelsAdapter.Transform(node.Value));
                }
            }
            return ret;
        }
    }
}

/*
 * Converts between app-profile service data contracts and MVC models for dynamic page areas and
 * application profile search results. The contract-to-model overloads copy each contract field
 * into the model's Value and OriginalValue. The list overloads merge a contract list into a node
 * tree, matching items by InternalUID and reusing the single-item overloads. Search results are
 * also converted the other way, from model to contract, where the list form calls the single-model
 * overload once per child node. A null or empty input gives back the passed-in model or list
 * unchanged, or null in the model-to-contract direction.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

using VCL_AppProfile_DC = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// When dc is null the given model is returned as-is, even if it is null. Otherwise a null
        /// model is replaced by a new one, and an existing model is overwritten in place, so every
        /// holder of that instance sees the new values.
        /// </summary>
        public static DynamicPageAreaModel Transform(
          DynamicPageAreaModel model, VCL_AppProfile_DC.DynamicPageAreaCreateDataContract dc)
        {
          if (dc != null)
          {
            if (model == null)
            {
              model = new DynamicPageAreaModel();
            }
            // InternalUID is the key the list overloads use to pair incoming contracts with nodes
            // already in the tree.
            model.InternalUID = dc.InternalUID;
            model.Id.Value = new long?(dc.Id);
            // Each field gets OriginalValue set equal to the freshly copied Value, so the service
            // state becomes that field's baseline.
            model.Id.OriginalValue = model.Id.Value;
            model.Name.Value = dc.Name;
            model.Name.OriginalValue = model.Name.Value;
            model.Area.Value = new VCL_AppProfile_DC.DynamicPageAreaNameDataContract?(dc.Area);
            model.Area.OriginalValue = model.Area.Value;
            model.Orientation.Value = new VCL_AppProfile_DC.DynamicPageAreaOrientationDataContract?(dc.Orientation);
            model.Orientation.OriginalValue = model.Orientation.Value;
            model.MaxItemCount.Value = new short?(dc.MaxItemCount);
            model.MaxItemCount.OriginalValue = model.MaxItemCount.Value;
            // AllowedItemsIds and DynamicPageAreasId are copied only when the contract supplies
            // them. Otherwise a reused model keeps whatever it held before for these two fields.
            if (dc.AllowedItemsIds != null)
            {
              model.AllowedItemsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AllowedItemsIds);
              model.AllowedItemsIds.OriginalValue = model.AllowedItemsIds.Value;
              // Only this collection field is additionally marked as saved after its baseline is
              // set. The scalar fields rely on the Value/OriginalValue pair alone.
              model.AllowedItemsIds.MarkAsSaved();
            }
            model.ActivationState.Value = new Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?(dc.ActivationState);
            model.ActivationState.OriginalValue = model.ActivationState.Value;
            if (dc.DynamicPageAreasId.HasValue)
            {
              model.DynamicPageAreasId.Value = dc.DynamicPageAreasId;
              model.DynamicPageAreasId.OriginalValue = model.DynamicPageAreasId.Value;
            }
          }
          return model;
        }
        
        /// <summary>
        /// Merges dcs into list. Example: if the list holds nodes A and B and dcs carries B and C,
        /// then B's model is updated in place, C is appended as a new node, and A is left
        /// untouched. Nodes are never removed. If dcs is null or empty, list comes back exactly as
        /// passed, including its HasMoreChildNodes flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DynamicPageAreaModelValueNode>
        Transform(
          Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DynamicPageAreaModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<VCL_AppProfile_DC.DynamicPageAreaCreateDataContract> dcs)
        {
          if (dcs != null && dcs.Count > 0)
          {
            if (list == null)
            {
              list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DynamicPageAreaModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            // ToDictionary throws ArgumentException if two existing nodes share an InternalUID.
            Dictionary<Guid, DynamicPageAreaModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (VCL_AppProfile_DC.DynamicPageAreaCreateDataContract dc in dcs.Items)
            {
              if (!dictionary.ContainsKey(dc.InternalUID))
              {
                var transformedModel = AppProfilesModelsAdapter.Transform((DynamicPageAreaModel) null, dc);
                list.AddChildNode(new DynamicPageAreaModelValueNode(transformedModel));
                // Registering the new model means a later contract in dcs with the same
                // InternalUID updates this model instead of adding a second node.
                dictionary.Add(dc.InternalUID, transformedModel);
              }
              else
              {
                // The return value is not needed here because the existing model is filled in
                // place.
                AppProfilesModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
              }
            }
          }
          return list;
        }
        
        /// <summary>
        /// Same steps as the create overload above, with the extra step of copying VersionNumber,
        /// which the update contract carries.
        /// </summary>
        public static DynamicPageAreaModel Transform(
          DynamicPageAreaModel model, VCL_AppProfile_DC.DynamicPageAreaUpdateDataContract dc)
        {
          if (dc != null)
          {
            if (model == null)
            {
              model = new DynamicPageAreaModel();
            }
            model.InternalUID = dc.InternalUID;
            model.Id.Value = new long?(dc.Id);
            model.Id.OriginalValue = model.Id.Value;
            model.Name.Value = dc.Name;
            model.Name.OriginalValue = model.Name.Value;
            model.Area.Value = new VCL_AppProfile_DC.DynamicPageAreaNameDataContract?(dc.Area);
            model.Area.OriginalValue = model.Area.Value;
            model.Orientation.Value = new VCL_AppProfile_DC.DynamicPageAreaOrientationDataContract?(dc.Orientation);
            model.Orientation.OriginalValue = model.Orientation.Value;
            model.MaxItemCount.Value = new short?(dc.MaxItemCount);
            model.MaxItemCount.OriginalValue = model.MaxItemCount.Value;
            if (dc.AllowedItemsIds != null)
            {
              model.AllowedItemsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AllowedItemsIds);
              model.AllowedItemsIds.OriginalValue = model.AllowedItemsIds.Value;
              model.AllowedItemsIds.MarkAsSaved();
            }
            model.ActivationState.Value = new Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?(dc.ActivationState);
            model.ActivationState.OriginalValue = model.ActivationState.Value;
            if (dc.DynamicPageAreasId.HasValue)
            {
              model.DynamicPageAreasId.Value = dc.DynamicPageAreasId;
              model.DynamicPageAreasId.OriginalValue = model.DynamicPageAreasId.Value;
            }
            // VersionNumber is the only field this overload copies that the create overload does
            // not.
            model.VersionNumber.Value = new int?(dc.VersionNumber);
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
          }
          return model;
        }
        
        /// <summary>
        /// Mirrors the create-list merge, but routes each item through the update overload, so
        /// matched nodes also receive the contract's VersionNumber.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DynamicPageAreaModelValueNode>
        Transform(
          Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DynamicPageAreaModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<VCL_AppProfile_DC.DynamicPageAreaUpdateDataContract> dcs)
        {
          if (dcs != null && dcs.Count > 0)
          {
            if (list == null)
            {
              list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DynamicPageAreaModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            Dictionary<Guid, DynamicPageAreaModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (VCL_AppProfile_DC.DynamicPageAreaUpdateDataContract dc in dcs.Items)
            {
              if (!dictionary.ContainsKey(dc.InternalUID))
              {
                var transformedModel = AppProfilesModelsAdapter.Transform((DynamicPageAreaModel) null, dc);
                list.AddChildNode(new DynamicPageAreaModelValueNode(transformedModel));
                dictionary.Add(dc.InternalUID, transformedModel);
              }
              else
              {
                AppProfilesModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
              }
            }
          }
          return list;
        }
        
        /// <summary>
        /// Model-to-contract direction: a null model yields null. Only the current Value of each
        /// field is read, and OriginalValue is ignored.
        /// </summary>
        public static VCL_AppProfile_DC.ApplicationProfileSearchQueryResultSetDataContract 
        Transform(
          ApplicationProfileSearchQueryResultSetModel model)
        {
          VCL_AppProfile_DC.ApplicationProfileSearchQueryResultSetDataContract dc = null;
          if (model != null)
          {
            dc = new VCL_AppProfile_DC.ApplicationProfileSearchQueryResultSetDataContract();
            if (model != null)
            {
              dc.InternalUID = model.InternalUID;
            }
            // Id and Description are copied only when their wrapper exists and holds a value.
            // Otherwise the contract keeps its default, for example an Id of 0 if it is a plain
            // long.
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
        /// Returns null, not an empty list, when models is null or has no child nodes. Items keep
        /// the order of ChildNodes. HasMoreEntities is left unset, so any paging flag on the node
        /// tree is not carried over.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<VCL_AppProfile_DC.ApplicationProfileSearchQueryResultSetDataContract> 
        Transform(
          Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ApplicationProfileSearchQueryResultSetModelValueNode> models)
        {
          Fenlalio.CommonLibrary.SOA.CustomListDataContract<VCL_AppProfile_DC.ApplicationProfileSearchQueryResultSetDataContract> list = null;
          if (models != null && models.HasChildNodes)
          {
            list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchQueryResultSetDataContract>();
            list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchQueryResultSetDataContract>();
            foreach (var node in models.ChildNodes)
            {
              list.Items.Add(Transform(node.Value));
            }
          }
          return list;
        }
        
        /// <summary>
        /// Contract-to-model for a single search result. It follows the same pattern as the dynamic
        /// page area overloads: a null dc returns the model untouched, and Value and OriginalValue
        /// are both set so the loaded data is the baseline.
        /// </summary>
        public static ApplicationProfileSearchQueryResultSetModel 
        Transform(
          ApplicationProfileSearchQueryResultSetModel model, VCL_AppProfile_DC.ApplicationProfileSearchQueryResultSetDataContract dc)
        {
          if (dc != null)
          {
            if (model == null)
            {
              model = new ApplicationProfileSearchQueryResultSetModel();
            }
            model.InternalUID = dc.InternalUID;
            model.Id.Value = new long?(dc.Id);
            model.Id.OriginalValue = model.Id.Value;
            model.Description.Value = dc.Description;
            model.Description.OriginalValue = model.Description.Value;
          }
          return model;
        }
    }

}

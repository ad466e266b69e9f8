/*
 * Converts application-profile service contracts in their read, create and update shapes into
 * editable MVC models and tree nodes, and converts page-configuration-element parameter models
 * back into contracts. The single-contract Transform overloads fill a given model, or a new one
 * when none is passed, copying each field into Value and then into OriginalValue. The list
 * overloads build on them: they index the child nodes already in the tree by InternalUID, update
 * matching models in place and append nodes for unseen ones, so repeated calls merge successive
 * result pages into one tree. The reverse overloads copy only the model fields that hold a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Maps a read contract onto a model. A null contract returns the model argument untouched,
        /// which may itself be null; a null model with a contract yields a fresh model.
        /// </summary>
        public static CompanyPlatformApplicationProfileModel Transform(CompanyPlatformApplicationProfileModel model, CompanyPlatformApplicationProfileDataContract dc)
        { 
            
            if (dc != null)
            {
                if (model == null) model = new CompanyPlatformApplicationProfileModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set to the value just loaded, so the field starts out equal to
                // its baseline.
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.ApplicationProfileName.Value = dc.ApplicationProfileName;
                model.ApplicationProfileName.OriginalValue = model.ApplicationProfileName.Value;
                // A null description is skipped rather than copied, so a reused model keeps
                // whatever description it held before.
                if (dc.ApplicationProfileDescription!=null) {
                            model.ApplicationProfileDescription.Value = dc.ApplicationProfileDescription;
                            model.ApplicationProfileDescription.OriginalValue = model.ApplicationProfileDescription.Value;
                }
                // Only this read-contract overload fills audit data; the create and update
                // overloads do not call it.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
                
            }
            return model;
        }
        
        /// <summary>
        /// Merges a page of read contracts into a node tree and returns it. A null or empty
        /// contract list returns the list argument unchanged, even when that is null, and leaves
        /// HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<CompanyPlatformApplicationProfileModelValueNode> Transform(NodeBase<CompanyPlatformApplicationProfileModelValueNode> list, CustomListDataContract<CompanyPlatformApplicationProfileDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<CompanyPlatformApplicationProfileModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes existing children by InternalUID; ToDictionary throws if two existing
                // children share one.
                Dictionary<Guid, CompanyPlatformApplicationProfileModel> items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A and the contracts carry A then B, so A's model is
                    // refreshed in place and one node for B is appended after it, keeping contract
                    // order for new nodes.
                    if (!items.ContainsKey(dc.InternalUID))
                    {
                        var tmp = Transform(null, dc);
                        list.AddChildNode(new CompanyPlatformApplicationProfileModelValueNode(tmp));
                        // Registering the new model means a repeated InternalUID later in the same
                        // page updates this node instead of adding a second one.
                        items.Add(dc.InternalUID, tmp);
                    }
                    else
                    {
                        Transform(items[dc.InternalUID], dc);
                    }
                }

            }
            return list;
        }

        /// <summary>
        /// Same mapping for the create contract, without audit data.
        /// </summary>
        public static CompanyPlatformApplicationProfileModel Transform(CompanyPlatformApplicationProfileModel model, CompanyPlatformApplicationProfileCreateDataContract dc)
        { 
            
            if (dc != null)
            {
                if (model == null) model = new CompanyPlatformApplicationProfileModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.ApplicationProfileName.Value = dc.ApplicationProfileName;
                model.ApplicationProfileName.OriginalValue = model.ApplicationProfileName.Value;
                if (dc.ApplicationProfileDescription!=null) {
                            model.ApplicationProfileDescription.Value = dc.ApplicationProfileDescription;
                            model.ApplicationProfileDescription.OriginalValue = model.ApplicationProfileDescription.Value;
                }
                
            }
            return model;
        }
        
        /// <summary>
        /// Same merge as the read-contract list overload, driven by create contracts and their
        /// single-item overload.
        /// </summary>
        public static NodeBase<CompanyPlatformApplicationProfileModelValueNode> Transform(NodeBase<CompanyPlatformApplicationProfileModelValueNode> list, CustomListDataContract<CompanyPlatformApplicationProfileCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<CompanyPlatformApplicationProfileModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CompanyPlatformApplicationProfileModel> items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!items.ContainsKey(dc.InternalUID))
                    {
                        var tmp = Transform(null, dc);
                        list.AddChildNode(new CompanyPlatformApplicationProfileModelValueNode(tmp));
                        items.Add(dc.InternalUID, tmp);
                    }
                    else
                    {
                        Transform(items[dc.InternalUID], dc);
                    }
                }

            }
            return list;
        }

        /// <summary>
        /// Same mapping for the update contract, which also carries VersionNumber.
        /// </summary>
        public static CompanyPlatformApplicationProfileModel Transform(CompanyPlatformApplicationProfileModel model, CompanyPlatformApplicationProfileUpdateDataContract dc)
        { 
            
            if (dc != null)
            {
                if (model == null) model = new CompanyPlatformApplicationProfileModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.ApplicationProfileName.Value = dc.ApplicationProfileName;
                model.ApplicationProfileName.OriginalValue = model.ApplicationProfileName.Value;
                if (dc.ApplicationProfileDescription!=null) {
                            model.ApplicationProfileDescription.Value = dc.ApplicationProfileDescription;
                            model.ApplicationProfileDescription.OriginalValue = model.ApplicationProfileDescription.Value;
                }
                // VersionNumber is copied even when null, unlike the description, and becomes the
                // field's baseline too.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                
            }
            return model;
        }
        
        /// <summary>
        /// Same merge as the other list overloads, with update contracts; existing models are
        /// refreshed through the update overload, so their VersionNumber changes as well.
        /// </summary>
        public static NodeBase<CompanyPlatformApplicationProfileModelValueNode> Transform(NodeBase<CompanyPlatformApplicationProfileModelValueNode> list, CustomListDataContract<CompanyPlatformApplicationProfileUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<CompanyPlatformApplicationProfileModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CompanyPlatformApplicationProfileModel> items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!items.ContainsKey(dc.InternalUID))
                    {
                        var tmp = Transform(null, dc);
                        list.AddChildNode(new CompanyPlatformApplicationProfileModelValueNode(tmp));
                        items.Add(dc.InternalUID, tmp);
                    }
                    else
                    {
                        Transform(items[dc.InternalUID], dc);
                    }
                }

            }
            return list;
        }

        /// <summary>
        /// Builds a new contract from a parameter model; a null model returns null.
        /// </summary>
        public static PageConfigurationElementParameterDataContract Transform(PageConfigurationElementParameterModel model)
        {
            PageConfigurationElementParameterDataContract dc = null;
            if (model!=null) {
                    dc = new PageConfigurationElementParameterDataContract();
                    if (model != null) dc.InternalUID = model.InternalUID;

                    // Each optional field is copied only when its wrapper exists and HasValue is
                    // true; otherwise the contract keeps the default for that property.
                    if (model.DynamicItemParameterId != null && model.DynamicItemParameterId.HasValue) dc.DynamicItemParameterId = model.DynamicItemParameterId.Value.Value;
                    if (model.Type != null && model.Type.HasValue) dc.Type = model.Type.Value.Value;
                    if (model.Value != null && model.Value.HasValue) dc.Value = model.Value.Value;
                    if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                    if (model.ActivationState != null && model.ActivationState.HasValue) dc.ActivationState = model.ActivationState.Value.Value;
                    if (model.PageConfigurationElementParametersId != null && model.PageConfigurationElementParametersId.HasValue) dc.PageConfigurationElementParametersId = model.PageConfigurationElementParametersId.Value;

                // Audit data is filled after the field copies, from the same model.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        /// <summary>
        /// Flattens the root's direct children into a list contract in child order. A null root or
        /// one without children returns null rather than an empty list.
        /// </summary>
        public static CustomListDataContract<PageConfigurationElementParameterDataContract> Transform(NodeBase<PageConfigurationElementParameterModelValueNode> models)
        {
            CustomListDataContract<PageConfigurationElementParameterDataContract> dcs = null;
            if (models != null && models.HasChildNodes )
            {
                dcs = new CustomListDataContract<PageConfigurationElementParameterDataContract>();
                // Items is assigned a fresh list before the loop adds to it.
                dcs.Items = new CommonLibrary.Collections.CustomList<PageConfigurationElementParameterDataContract>();
                foreach (var tmp in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, since the single overload
                    // returns null for it.
                    dcs.Items.Add(Transform(tmp.Value));
                }
            }
            return dcs;
        }
    }
}

/*
 * Maps dynamic item parameter data contracts from the service layer into DynamicItemParameterModel
 * instances, with one variant each for the read, create and update contract types. Each
 * single-item Transform copies the contract's fields into the model's tracked fields and sets both
 * Value and OriginalValue, so the baseline matches what was loaded. Each list Transform merges a
 * CustomListDataContract into a NodeBase tree node, matching items by InternalUID. Unseen items
 * get a new model and child node through the single-item overload, while known items are refreshed
 * in place. Only the read variant fills audit data, and only the update variant copies
 * VersionNumber.
 */
#pragma warning disable 1591
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    
    
    /// <summary>
    /// Adapter class for transforming between Data Contracts and MV Models.
    /// </summary>
    public static partial class AppProfilesModelsAdapter
    {
        
        /// <summary>
        /// Transforms a data contract to a model instance.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.DynamicItemParameterModel Transform(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.DynamicItemParameterModel model, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterDataContract dc)
        {
            // A null contract leaves the passed model untouched and returns it as is, which may
            // itself be null.
            if ((dc != null))
            {
                if ((model == null))
                {
                    // When no model is supplied a fresh one is created, so callers may pass null
                    // to build a new model or pass an existing instance to refresh it.
                    model = new DynamicItemParameterModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value makes the field's baseline equal the
                // loaded value; the same pair is repeated for every copied field.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.IsMandatory.Value = dc.IsMandatory;
                model.IsMandatory.OriginalValue = model.IsMandatory.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // The parent id is copied only when the contract carries one; otherwise the model
                // keeps whatever it held. For example, a reused model with DynamicItemParametersId
                // 5 merged with a contract whose id is null still holds 5.
                if (dc.DynamicItemParametersId.HasValue)
                {
                    model.DynamicItemParametersId.Value = dc.DynamicItemParametersId;
                    model.DynamicItemParametersId.OriginalValue = model.DynamicItemParametersId.Value;
                }
                // Audit information is filled only in this read-contract overload; the create and
                // update overloads do not call FillModelAudit.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        
        /// <summary>
        /// Transforms a list of data contracts to a node of model instances.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DynamicItemParameterModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DynamicItemParameterModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterDataContract> dcs)
        {
            // A null or empty contract list returns the node unchanged, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (((dcs != null) && (dcs.Count > 0)))
            {
                if ((list == null))
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DynamicItemParameterModelValueNode>();
                }
                // The paging flag comes from the contract, so the node reports whether the service
                // holds more items than were returned.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the node's existing children by InternalUID so incoming items can be
                // matched; existing children must have distinct InternalUID values, since
                // ToDictionary throws ArgumentException on a duplicate key.
                var dictionaryItem = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterDataContract dc in dcs.Items)
                {
                    if ((dictionaryItem.ContainsKey(dc.InternalUID) == false))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new DynamicItemParameterModelValueNode(model));
                        // Registering the new model keeps the index current within this loop, so a
                        // second contract with the same InternalUID in dcs updates the model just
                        // added instead of adding another node.
                        dictionaryItem.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Known items are refreshed in place; the return value is ignored because
                        // the existing model instance is mutated directly.
                        Transform(dictionaryItem[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Transforms a Data Contract to a Model instance.
        /// </summary>
        public static DynamicItemParameterModel Transform(DynamicItemParameterModel model, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterCreateDataContract dc)
        {
            if ((dc != null))
            {
                if ((model == null))
                {
                    model = new DynamicItemParameterModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.IsMandatory.Value = dc.IsMandatory;
                model.IsMandatory.OriginalValue = model.IsMandatory.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                if (dc.DynamicItemParametersId.HasValue)
                {
                    model.DynamicItemParametersId.Value = dc.DynamicItemParametersId;
                    model.DynamicItemParametersId.OriginalValue = model.DynamicItemParametersId.Value;
                }
            }
            // Returns the passed or newly built model; with a null contract it comes back
            // unchanged.
            return model;
        }
        
        /// <summary>
        /// Transforms a list of data contracts to a node of model instances.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DynamicItemParameterModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DynamicItemParameterModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterCreateDataContract> dcs)
        {
            if (((dcs != null) && (dcs.Count > 0)))
            {
                if ((list == null))
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DynamicItemParameterModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same InternalUID merge as the read list overload, but new and refreshed models
                // come from the create-contract Transform, so they carry neither audit data nor a
                // VersionNumber.
                var dictionaryItem = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterCreateDataContract dc in dcs.Items)
                {
                    if ((dictionaryItem.ContainsKey(dc.InternalUID) == false))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new DynamicItemParameterModelValueNode(model));
                        dictionaryItem.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The matched model is updated through the create-contract overload, so
                        // its audit fields keep whatever values they already had.
                        Transform(dictionaryItem[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Transforms a Data Contract to a Model instance.
        /// </summary>
        public static DynamicItemParameterModel Transform(DynamicItemParameterModel model, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterUpdateDataContract dc)
        {
            if ((dc != null))
            {
                if ((model == null))
                {
                    model = new DynamicItemParameterModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.IsMandatory.Value = dc.IsMandatory;
                model.IsMandatory.OriginalValue = model.IsMandatory.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                if (dc.DynamicItemParametersId.HasValue)
                {
                    model.DynamicItemParametersId.Value = dc.DynamicItemParametersId;
                    model.DynamicItemParametersId.OriginalValue = model.DynamicItemParametersId.Value;
                }
                // Only the update overload copies VersionNumber, with its baseline set alongside
                // it like the other fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        
        /// <summary>
        /// Transforms a list of data contracts to a node of model instances.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DynamicItemParameterModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DynamicItemParameterModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterUpdateDataContract> dcs)
        {
            if (((dcs != null) && (dcs.Count > 0)))
            {
                if ((list == null))
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DynamicItemParameterModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Merging here routes every item through the update-contract Transform, so both
                // new and matched models receive the contract's VersionNumber.
                var dictionaryItem = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterUpdateDataContract dc in dcs.Items)
                {
                    if ((dictionaryItem.ContainsKey(dc.InternalUID) == false))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new DynamicItemParameterModelValueNode(model));
                        dictionaryItem.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionaryItem[dc.InternalUID], dc);
                    }
                }
            }
            // The returned node is the same instance passed in when one was supplied, or a new
            // node when list was null and dcs had items.
            return list;
        }
    }
}
#pragma warning restore 1591

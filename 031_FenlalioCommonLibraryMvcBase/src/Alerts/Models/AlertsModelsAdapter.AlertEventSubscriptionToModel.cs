/*
 * Merges service data contracts for alert event subscriptions into editable subscription models,
 * one contract type at a time (plain, update and create). Each list overload builds a lookup of
 * the models already held under a tree node, keyed by InternalUID, then walks the incoming
 * contracts. For each contract it either creates a model through the matching single-item overload
 * and appends it as a new child node, or refreshes the model already present. The single-item
 * overloads copy contract values into both Value and OriginalValue, so every refreshed field reads
 * as unmodified afterwards.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    public static partial class AlertsModelsAdapter
    {
        #region AlertEventSubscriptionModel

        /// <summary>
        /// AlertEventSubscriptionDataContract selection transform
        /// </summary> 
        public static NodeBase<AlertEventSubscriptionModelValueNode> Transform(NodeBase<AlertEventSubscriptionModelValueNode> list, CustomListDataContract<AlertEventSubscriptionDataContract> dcs)
        {
            // A null or empty contract list returns the node unchanged, and that node may be null;
            // HasMoreChildNodes is also left as it was in that case.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AlertEventSubscriptionModelValueNode>();
                }
                // The paging flag is overwritten on every non-empty merge, so the node's flag
                // reflects only the most recent batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing child nodes share an InternalUID, so the
                // node must already hold unique keys when this runs.
                var existingItemsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                //transform
                foreach (AlertEventSubscriptionDataContract dc in dcs.Items)
                {
                    // The dictionary gains each new key as it is added, so a later contract with
                    // the same InternalUID in one batch lands in the update branch. For example,
                    // with an empty node and contracts A, B, A, the result is two children, and
                    // the second A refreshes the model that the first A created.
                    if (!existingItemsDict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new AlertEventSubscriptionModelValueNode(model));
                        existingItemsDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is changed in place, and no new node is added; its
                        // position among the children stays the same.
                        Transform(existingItemsDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// AlertEventSubscriptionUpdateDataContract selection transform
        /// </summary> 
        public static AlertEventSubscriptionModel Transform(AlertEventSubscriptionModel model, AlertEventSubscriptionUpdateDataContract dc)
        {
            // A null contract leaves the passed model untouched and returns it as is, which may be
            // null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AlertEventSubscriptionModel();
                }
                // InternalUID is the key that the list overloads match on, so it is copied before
                // any field values.
                model.InternalUID = dc.InternalUID;
                            // Setting OriginalValue to the newly assigned Value makes this field's
                            // baseline the server state, so it counts as unedited after the
                            // refresh.
                            model.Id.Value = dc.Id;
                            model.Id.OriginalValue = model.Id.Value;
                            // String-like fields are copied only when the contract carries a
                            // value, so a null in the contract keeps whatever the model already
                            // held rather than clearing it.
                            if (dc.EventTypeName != null) {
                            model.EventTypeName.Value = dc.EventTypeName;
                            model.EventTypeName.OriginalValue = model.EventTypeName.Value;
                            }
                            // OwnerCode is copied without a null check, unlike the restriction
                            // fields above and below it.
                            model.OwnerCode.Value = dc.OwnerCode;
                            model.OwnerCode.OriginalValue = model.OwnerCode.Value;
                            if (dc.RestrictedByEventSourceIdentifier != null) {
                            model.RestrictedByEventSourceIdentifier.Value = dc.RestrictedByEventSourceIdentifier;
                            model.RestrictedByEventSourceIdentifier.OriginalValue = model.RestrictedByEventSourceIdentifier.Value;
                            }
                            if (dc.RestrictedByEventSourceClassName != null) {
                            model.RestrictedByEventSourceClassName.Value = dc.RestrictedByEventSourceClassName;
                            model.RestrictedByEventSourceClassName.OriginalValue = model.RestrictedByEventSourceClassName.Value;
                            }
                            if (dc.RestrictedByEventAuthorCode != null) {
                            model.RestrictedByEventAuthorCode.Value = dc.RestrictedByEventAuthorCode;
                            model.RestrictedByEventAuthorCode.OriginalValue = model.RestrictedByEventAuthorCode.Value;
                            }
                            if (dc.RestrictedByEventAuthorCompanyCode != null) {
                            model.RestrictedByEventAuthorCompanyCode.Value = dc.RestrictedByEventAuthorCompanyCode;
                            model.RestrictedByEventAuthorCompanyCode.OriginalValue = model.RestrictedByEventAuthorCompanyCode.Value;
                            }
                            if (dc.RestrictedByEventBoxAddress != null) {
                            model.RestrictedByEventBoxAddress.Value = dc.RestrictedByEventBoxAddress;
                            model.RestrictedByEventBoxAddress.OriginalValue = model.RestrictedByEventBoxAddress.Value;
                            }
                            // The version value is refreshed along with the other fields, so the
                            // model tracks the contract's current version after an update.
                            model.VersionNumber.Value = dc.VersionNumber;
                            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                }
            return model;
        }


        /// <summary>
        /// AlertEventSubscriptionUpdateDataContract selection transform
        /// </summary> 
        public static NodeBase<AlertEventSubscriptionModelValueNode> Transform(NodeBase<AlertEventSubscriptionModelValueNode> list, CustomListDataContract<AlertEventSubscriptionUpdateDataContract> dcs)
        {
            // The merge works the same way as the plain-contract list overload, but it dispatches
            // to the update-contract item overload.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AlertEventSubscriptionModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // This lookup is built from the current children before the loop, so models added
                // during this call are found only because of the explicit Add below.
                var existingItemsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                //transform
                foreach (AlertEventSubscriptionUpdateDataContract dc in dcs.Items)
                {
                    if (!existingItemsDict.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the item overload allocate a fresh model.
                        var model = Transform(null, dc);
                        list.AddChildNode(new AlertEventSubscriptionModelValueNode(model));
                        existingItemsDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Update contracts reapply every non-null field and both unconditional
                        // fields to the matched model.
                        Transform(existingItemsDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// AlertEventSubscriptionCreateDataContract selection transform
        /// </summary> 
        public static AlertEventSubscriptionModel Transform(AlertEventSubscriptionModel model, AlertEventSubscriptionCreateDataContract dc)
        {
            // A null contract returns the model argument unchanged.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AlertEventSubscriptionModel();
                }
                // The key and the field copies mirror the update overload, except that nothing
                // here touches VersionNumber.
                model.InternalUID = dc.InternalUID;
                            // Id is copied without a null check, whatever the contract holds.
                            model.Id.Value = dc.Id;
                            model.Id.OriginalValue = model.Id.Value;
                            // As in the update overload, a null contract value leaves the existing
                            // model value in place.
                            if (dc.EventTypeName != null) {
                            model.EventTypeName.Value = dc.EventTypeName;
                            model.EventTypeName.OriginalValue = model.EventTypeName.Value;
                            }
                            model.OwnerCode.Value = dc.OwnerCode;
                            model.OwnerCode.OriginalValue = model.OwnerCode.Value;
                            if (dc.RestrictedByEventSourceIdentifier != null) {
                            model.RestrictedByEventSourceIdentifier.Value = dc.RestrictedByEventSourceIdentifier;
                            model.RestrictedByEventSourceIdentifier.OriginalValue = model.RestrictedByEventSourceIdentifier.Value;
                            }
                            if (dc.RestrictedByEventSourceClassName != null) {
                            model.RestrictedByEventSourceClassName.Value = dc.RestrictedByEventSourceClassName;
                            model.RestrictedByEventSourceClassName.OriginalValue = model.RestrictedByEventSourceClassName.Value;
                            }
                            if (dc.RestrictedByEventAuthorCode != null) {
                            model.RestrictedByEventAuthorCode.Value = dc.RestrictedByEventAuthorCode;
                            model.RestrictedByEventAuthorCode.OriginalValue = model.RestrictedByEventAuthorCode.Value;
                            }
                            if (dc.RestrictedByEventAuthorCompanyCode != null) {
                            model.RestrictedByEventAuthorCompanyCode.Value = dc.RestrictedByEventAuthorCompanyCode;
                            model.RestrictedByEventAuthorCompanyCode.OriginalValue = model.RestrictedByEventAuthorCompanyCode.Value;
                            }
                            // This is the last field copied for create contracts; a model
                            // refreshed from one keeps its prior VersionNumber Value and
                            // OriginalValue.
                            if (dc.RestrictedByEventBoxAddress != null) {
                            model.RestrictedByEventBoxAddress.Value = dc.RestrictedByEventBoxAddress;
                            model.RestrictedByEventBoxAddress.OriginalValue = model.RestrictedByEventBoxAddress.Value;
                            }
                }
            return model;
        }


        /// <summary>
        /// AlertEventSubscriptionCreateDataContract selection transform
        /// </summary> 
        public static NodeBase<AlertEventSubscriptionModelValueNode> Transform(NodeBase<AlertEventSubscriptionModelValueNode> list, CustomListDataContract<AlertEventSubscriptionCreateDataContract> dcs)
        {
            // An empty or null batch of create contracts leaves the node, and its paging flag,
            // unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AlertEventSubscriptionModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The key lookup has the same unique-key requirement as in the other list
                // overloads.
                var existingItemsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                //transform
                foreach (AlertEventSubscriptionCreateDataContract dc in dcs.Items)
                {
                    if (!existingItemsDict.ContainsKey(dc.InternalUID))
                    {
                        // New children are appended in the order the contracts arrive in the
                        // batch.
                        var model = Transform(null, dc);
                        list.AddChildNode(new AlertEventSubscriptionModelValueNode(model));
                        existingItemsDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A matching model is refreshed in place from the create contract, and its
                        // VersionNumber is not touched.
                        Transform(existingItemsDict[dc.InternalUID], dc);
                    }
                }
            }
            // The returned node is the one passed in, or a newly created node if null was passed
            // and the batch was non-empty.
            return list;
        }
        #endregion

    }
}

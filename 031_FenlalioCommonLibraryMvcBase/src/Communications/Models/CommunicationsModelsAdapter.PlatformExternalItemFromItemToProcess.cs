/*
 * Merges lists of platform external item data contracts into a tree of PlatformExternalItemModel
 * nodes, and copies one item-to-process contract onto a model. Each list overload indexes the
 * nodes already in the tree by InternalUID, updates matching models in place, and appends a new
 * node for each unseen InternalUID. New and existing models alike are filled through the
 * single-item Transform. After a copy, every copied field's OriginalValue equals its Value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// Auto-generated adapter class: CommunicationsModelsAdapter
    /// </summary>
    public static partial class CommunicationsModelsAdapter
    {
    
        /// <summary>
        /// The existing children must have distinct InternalUIDs, because ToDictionary throws on a
        /// repeated key. A null or empty dcs returns list untouched, which may still be null.
        /// </summary>
        public static NodeBase<PlatformExternalItemModelValueNode> Transform(NodeBase<PlatformExternalItemModelValueNode> list, CustomListDataContract<PlatformExternalItemDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                // The tree is created only when there is at least one contract to add, so an empty
                // input never turns a null list into an empty tree.
                if (list == null) list = new NodeBase<PlatformExternalItemModelValueNode>();
                // This is overwritten on every non-empty call, so the latest batch decides whether
                // more entities remain.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The dictionary lets each contract find its model without walking the tree. It
                // holds the same model objects as the nodes, so updating an entry changes the
                // tree.
                Dictionary<Guid, PlatformExternalItemModel> insertedEntities = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (PlatformExternalItemDataContract dc in dcs.Items)
                {
                    //Optimization
                    if (!insertedEntities.ContainsKey(dc.InternalUID))
                    {
                        // Transfrom single model to single view
                        PlatformExternalItemModel model = Transform(null, dc);
                        // Add the current value to the list (if model is null refactor the Transform method)
                        list.AddChildNode(new PlatformExternalItemModelValueNode(model));
                        //Optimization: Add the inserted entity;
                        insertedEntities.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        //Optimization: Update the existing model
                        Transform(insertedEntities[dc.InternalUID], dc);
                    }

                }
            }
            return list;
        }

        /// <summary>
        /// With a null dc the model is returned as passed, possibly null. With a null model a fresh
        /// one is created and filled.
        /// </summary>
        public static PlatformExternalItemModel Transform(PlatformExternalItemModel model, PlatformExternalItemItemToProcessDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new PlatformExternalItemModel();
                // InternalUID is the key the list overloads use to match contracts to nodes. It is
                // a plain property, so it has no OriginalValue.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded makes each copied field start
                // with the two values equal.
                model.Id.OriginalValue = model.Id.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.InternalIdentifier.Value = dc.InternalIdentifier;
                model.InternalIdentifier.OriginalValue = model.InternalIdentifier.Value;
                model.InternalData.Value = dc.InternalData;
                model.InternalData.OriginalValue = model.InternalData.Value;
                // Only fields guarded like this keep their earlier value when the contract's field
                // is null, which matters when an existing model is being updated. Fields copied
                // without a check are always overwritten.
                if (dc.ContextData != null)
                {
                    model.ContextData.Value = dc.ContextData;
                    model.ContextData.OriginalValue = model.ContextData.Value;
                }
                model.OperationUniqueName.Value = dc.OperationUniqueName;
                model.OperationUniqueName.OriginalValue = model.OperationUniqueName.Value;
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                if (dc.ExecutedBy != null)
                {
                    model.ExecutedBy.Value = dc.ExecutedBy;
                    model.ExecutedBy.OriginalValue = model.ExecutedBy.Value;
                }
                model.RetryCounter.Value = dc.RetryCounter;
                model.RetryCounter.OriginalValue = model.RetryCounter.Value;
                if (dc.ErrorMessage != null)
                {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }
                model.IntegrationName.Value = dc.IntegrationName;
                model.IntegrationName.OriginalValue = model.IntegrationName.Value;
                if (dc.CatalogName != null)
                {
                    model.CatalogName.Value = dc.CatalogName;
                    model.CatalogName.OriginalValue = model.CatalogName.Value;
                }
                if (dc.CatalogVersion != null)
                {
                    model.CatalogVersion.Value = dc.CatalogVersion;
                    model.CatalogVersion.OriginalValue = model.CatalogVersion.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Works like the list overload above, but for item-to-process contracts. Example: the tree
        /// holds A and dcs holds A, B, B. A is updated in place, and B is added once. The second B
        /// finds the first B's model in the dictionary and updates it, so the tree ends with A and
        /// B.
        /// </summary>
        public static NodeBase<PlatformExternalItemModelValueNode> Transform(NodeBase<PlatformExternalItemModelValueNode> list, CustomListDataContract<PlatformExternalItemItemToProcessDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<PlatformExternalItemModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The dictionary grows as new models are added. This is why a repeated InternalUID
                // within one batch updates the model instead of adding a second node.
                Dictionary<Guid, PlatformExternalItemModel> insertedEntities = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (PlatformExternalItemItemToProcessDataContract dc in dcs.Items)
                {
                    //Optimization
                    if (!insertedEntities.ContainsKey(dc.InternalUID))
                    {
                        // Transfrom single model to single view
                        PlatformExternalItemModel model = Transform(null, dc);
                        // Add the current value to the list (if model is null refactor the Transform method)
                        list.AddChildNode(new PlatformExternalItemModelValueNode(model));
                        //Optimization: Add the inserted entity;
                        insertedEntities.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        //Optimization: Update the existing model
                        Transform(insertedEntities[dc.InternalUID], dc);
                    }

                }
            }
            // The list may be a newly created tree rather than the one passed in, so callers must
            // use the returned value.
            return list;
        }
    
    }
}

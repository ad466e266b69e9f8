/*
 * Converts package sender records between service data contracts and the MVC tree model, in both
 * directions. The single-item Transform overloads copy each field of a read, update or create
 * contract into a model's Value and OriginalValue. The list overloads merge a contract list into a
 * NodeBase tree keyed by InternalUID, using the single-item overloads either to build new child
 * nodes or to refresh models already in the tree. TransformToCreate goes the other way and turns
 * each child node of a tree into a create contract. Every method hands back its target unchanged,
 * possibly null, when its input is null or empty, so callers must handle a null result.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Receiver.Services.Contracts.Core;
    /// <summary>
    /// 	Adapter between the core models and the service data contracts.
    /// </summary>
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Transforms and Fenlalio.Receiver.Mvc data contract to Fenlalio.Receiver.Service data contract.
        /// </summary>
        /// <param name="models">The  Fenlalio.Receiver.Mvc model to be transformed.</param>
        /// <returns>The transformed Fenlalio.Receiver.Service data contract.</returns>
        public static CustomListDataContract<FenlalioReceiverPackageSenderCreateDataContract> TransformToCreate(NodeBase<FenlalioReceiverPackageSenderModelValueNode> models)
        {
            // Stays null rather than becoming an empty list when there is nothing to convert, so a
            // null tree or a tree with no child nodes yields null.
            CustomListDataContract<FenlalioReceiverPackageSenderCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                // Items is set explicitly because the wrapper is built here with an empty
                // CustomList, which the loop then fills.
                dcs = new CustomListDataContract<FenlalioReceiverPackageSenderCreateDataContract> { Items = new CustomList<FenlalioReceiverPackageSenderCreateDataContract>() };
                // Only the direct ChildNodes of the given node are visited, in tree order; the
                // loop does not recurse into deeper nodes.
                foreach (var node in models.ChildNodes)
                {
                    // Each child's Value goes through the single-value TransformToCreate overload,
                    // giving one create contract per child node.
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transforms the specified Fenlalio.Receiver.Service FenlalioReceiverPackageSenderDataContract using the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>The transformed Fenlalio.Receiver.Mvc model.</returns>
        public static FenlalioReceiverPackageSenderModel Transform(FenlalioReceiverPackageSenderModel model, FenlalioReceiverPackageSenderDataContract dc)
        {
            // A null contract leaves the model untouched and returns it as passed, which may be
            // null.
            if (dc != null)
            {
                if (model == null)
                {
                    // A new model is created only when none is passed in; otherwise the given
                    // instance is updated in place and returned, so a tree node holding it sees
                    // the new values.
                    model = new FenlalioReceiverPackageSenderModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set from Value right after each copy, so every copied field
                // ends with Value equal to OriginalValue.
                model.Id.OriginalValue = model.Id.Value;
                model.PartyExternalId.Value = dc.PartyExternalId;
                model.PartyExternalId.OriginalValue = model.PartyExternalId.Value;
                model.PartyExternalIdType.Value = dc.PartyExternalIdType;
                model.PartyExternalIdType.OriginalValue = model.PartyExternalIdType.Value;
                model.PartyUniqueIdentifier.Value = dc.PartyUniqueIdentifier;
                model.PartyUniqueIdentifier.OriginalValue = model.PartyUniqueIdentifier.Value;
                // PartyName is copied only when the contract carries one; a null keeps the model's
                // current name and its OriginalValue, so a refresh never blanks it.
                if (dc.PartyName != null)
                {
                    model.PartyName.Value = dc.PartyName;
                    model.PartyName.OriginalValue = model.PartyName.Value;
                }

                model.PartyCountry.Value = dc.PartyCountry;
                model.PartyCountry.OriginalValue = model.PartyCountry.Value;
                model.SenderUserCode.Value = dc.SenderUserCode;
                model.SenderUserCode.OriginalValue = model.SenderUserCode.Value;
                // Same rule as PartyName: a null SenderEmail keeps whatever email the model
                // already holds.
                if (dc.SenderEmail != null)
                {
                    model.SenderEmail.Value = dc.SenderEmail;
                    model.SenderEmail.OriginalValue = model.SenderEmail.Value;
                }

                // Audit fields are filled only by this read-contract overload; the update and
                // create overloads below skip this step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transforms the specified Fenlalio.Receiver.Service list of FenlalioReceiverPackageSenderDataContract using the specified model.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The dcs.</param>
        /// <returns>The transformed Fenlalio.Receiver.Mvc model.</returns>
        public static NodeBase<FenlalioReceiverPackageSenderModelValueNode> Transform(NodeBase<FenlalioReceiverPackageSenderModelValueNode> list, CustomListDataContract<FenlalioReceiverPackageSenderDataContract> dcs)
        {
            // A null or empty contract list returns list as passed, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FenlalioReceiverPackageSenderModelValueNode>();
                }

                // HasMoreChildNodes follows the latest batch, overwriting any value set by an
                // earlier merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the tree by InternalUID. ToDictionary throws if
                // two existing nodes share an InternalUID, so the tree must hold unique ids before
                // this call.
                Dictionary<Guid, FenlalioReceiverPackageSenderModel> ids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (FenlalioReceiverPackageSenderDataContract item in dcs.Items)
                {
                    // Example: the tree holds A and the contracts are [B, A, B]. B is appended, A
                    // is refreshed in place, and the second B updates the model just added rather
                    // than adding another node. The tree ends as A, B, and nodes not named in the
                    // contracts are kept.
                    if (!ids.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new FenlalioReceiverPackageSenderModelValueNode(model));
                        // Registering the new model here is what lets a later item with the same
                        // InternalUID in this batch update it instead of adding a second node.
                        ids.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the existing model is updated in
                        // place.
                        Transform(ids[item.InternalUID], item);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transform the specified Fenlalio.Receiver.Mvc FenlalioReceiverPackageSenderModel using the specified Fenlalio.Receiver.Service data contract.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>The transformed Fenlalio.Receiver.Mvc model.</returns>
        public static FenlalioReceiverPackageSenderModel Transform(FenlalioReceiverPackageSenderModel model, FenlalioReceiverPackageSenderUpdateDataContract dc)
        {
            // Same null handling and field copying as the read overload, plus VersionNumber; no
            // audit fields are filled here.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FenlalioReceiverPackageSenderModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.PartyExternalId.Value = dc.PartyExternalId;
                model.PartyExternalId.OriginalValue = model.PartyExternalId.Value;
                model.PartyExternalIdType.Value = dc.PartyExternalIdType;
                model.PartyExternalIdType.OriginalValue = model.PartyExternalIdType.Value;
                model.PartyUniqueIdentifier.Value = dc.PartyUniqueIdentifier;
                model.PartyUniqueIdentifier.OriginalValue = model.PartyUniqueIdentifier.Value;
                // A null PartyName keeps the model's current name, as in the read overload.
                if (dc.PartyName != null)
                {
                    model.PartyName.Value = dc.PartyName;
                    model.PartyName.OriginalValue = model.PartyName.Value;
                }

                model.PartyCountry.Value = dc.PartyCountry;
                model.PartyCountry.OriginalValue = model.PartyCountry.Value;
                model.SenderUserCode.Value = dc.SenderUserCode;
                model.SenderUserCode.OriginalValue = model.SenderUserCode.Value;
                // A null SenderEmail likewise leaves the existing email and its OriginalValue as
                // they were.
                if (dc.SenderEmail != null)
                {
                    model.SenderEmail.Value = dc.SenderEmail;
                    model.SenderEmail.OriginalValue = model.SenderEmail.Value;
                }

                // VersionNumber is copied only by this update overload, and it also gets a
                // matching OriginalValue.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Transform the specified Fenlalio.Receiver.Mvc NodeBase&lt;FenlalioReceiverPackageSenderModelValueNode&gt; using the specified Fenlalio.Receiver.Service list of data contracts.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The dcs.</param>
        /// <returns>The transformed Fenlalio.Receiver.Mvc model.</returns>
        public static NodeBase<FenlalioReceiverPackageSenderModelValueNode> Transform(NodeBase<FenlalioReceiverPackageSenderModelValueNode> list, CustomListDataContract<FenlalioReceiverPackageSenderUpdateDataContract> dcs)
        {
            // Same merge as the read list overload, but each item goes through the update
            // overload, so VersionNumber is refreshed and audit fields are not.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FenlalioReceiverPackageSenderModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws on duplicate InternalUIDs among the existing nodes, so they
                // must be unique before merging.
                Dictionary<Guid, FenlalioReceiverPackageSenderModel> ids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (FenlalioReceiverPackageSenderUpdateDataContract item in dcs.Items)
                {
                    // An unseen InternalUID gets a new node; a repeated one within the same batch
                    // updates the model added earlier.
                    if (!ids.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new FenlalioReceiverPackageSenderModelValueNode(model));
                        ids.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(ids[item.InternalUID], item);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transform the specified Fenlalio.Receiver.Mvc FenlalioReceiverPackageSenderModel using the specified Fenlalio.Receiver.Service data contract.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>The transformed Fenlalio.Receiver.Mvc model.</returns>
        public static FenlalioReceiverPackageSenderModel Transform(FenlalioReceiverPackageSenderModel model, FenlalioReceiverPackageSenderCreateDataContract dc)
        {
            // Copies the same fields as the update overload except VersionNumber, and fills no
            // audit fields, so a reused model keeps its existing version and audit values.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FenlalioReceiverPackageSenderModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.PartyExternalId.Value = dc.PartyExternalId;
                model.PartyExternalId.OriginalValue = model.PartyExternalId.Value;
                model.PartyExternalIdType.Value = dc.PartyExternalIdType;
                model.PartyExternalIdType.OriginalValue = model.PartyExternalIdType.Value;
                model.PartyUniqueIdentifier.Value = dc.PartyUniqueIdentifier;
                model.PartyUniqueIdentifier.OriginalValue = model.PartyUniqueIdentifier.Value;
                // A null PartyName keeps the model's current name rather than clearing it.
                if (dc.PartyName != null)
                {
                    model.PartyName.Value = dc.PartyName;
                    model.PartyName.OriginalValue = model.PartyName.Value;
                }

                model.PartyCountry.Value = dc.PartyCountry;
                model.PartyCountry.OriginalValue = model.PartyCountry.Value;
                model.SenderUserCode.Value = dc.SenderUserCode;
                model.SenderUserCode.OriginalValue = model.SenderUserCode.Value;
                // A null SenderEmail keeps the model's current email rather than clearing it.
                if (dc.SenderEmail != null)
                {
                    model.SenderEmail.Value = dc.SenderEmail;
                    model.SenderEmail.OriginalValue = model.SenderEmail.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Transform the specified Fenlalio.Receiver.Mvc NodeBase&lt;FenlalioReceiverPackageSenderModelValueNode&gt; using the specified Fenlalio.Receiver.Service list of data contracts.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The dcs.</param>
        /// <returns>The transformed Fenlalio.Receiver.Mvc model.</returns>
        public static NodeBase<FenlalioReceiverPackageSenderModelValueNode> Transform(NodeBase<FenlalioReceiverPackageSenderModelValueNode> list, CustomListDataContract<FenlalioReceiverPackageSenderCreateDataContract> dcs)
        {
            // Same merge rule as the other list overloads, with each item going through the create
            // overload.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FenlalioReceiverPackageSenderModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes must have unique InternalUIDs, or ToDictionary throws before any
                // item is merged.
                Dictionary<Guid, FenlalioReceiverPackageSenderModel> ids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (FenlalioReceiverPackageSenderCreateDataContract item in dcs.Items)
                {
                    if (!ids.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new FenlalioReceiverPackageSenderModelValueNode(model));
                        ids.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The matching model is updated in place; its VersionNumber and audit
                        // fields stay as they were, because the create overload does not touch
                        // them.
                        Transform(ids[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
    }
}

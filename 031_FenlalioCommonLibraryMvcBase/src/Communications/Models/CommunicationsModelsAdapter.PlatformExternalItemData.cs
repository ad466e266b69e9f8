/*
 * Converts between the platform external item data model and three service contract shapes:
 * create, update and the plain data contract. The model's fields are wrappers with a Value, a
 * HasValue flag and an OriginalValue. TransformToCreate and TransformToUpdate go from model to
 * contract and copy only the fields that hold a value. The Transform overloads go the other way,
 * filling a model or creating one. Each single-item method has a list counterpart over a tree
 * node's children, and the list Transform overloads merge into an existing node by InternalUID
 * instead of rebuilding it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// Contains functionality and helper methods to transform Models to Contracts and back
    /// </summary>
    public static partial class CommunicationsModelsAdapter
    {
        #region TransformToCreate

        /// <summary>
        /// Transform Model to CreateDataContract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static PlatformExternalItemDataCreateDataContract TransformToCreate(PlatformExternalItemDataModel model)
        {
            // Stays null when model is null, so callers get null rather than an empty contract.
            PlatformExternalItemDataCreateDataContract result = null;

            if (model != null)
            {
                result = new PlatformExternalItemDataCreateDataContract();

                if (model != null)
                {
                    // InternalUID is copied unconditionally, unlike the wrapped fields below, and
                    // it is the key the list Transform overloads match on.
                    result.InternalUID = model.InternalUID;
                }
                // Each wrapped field is copied only when its wrapper exists and HasValue is true;
                // otherwise the contract property keeps its default. The create contract gets no
                // VersionNumber, unlike TransformToUpdate.
                if (model.PlatformExternalId != null && model.PlatformExternalId.HasValue)
                {
                    result.PlatformExternalId = (Int64)model.PlatformExternalId.Value;
                }
                if (model.ExternalAction != null && model.ExternalAction.HasValue)
                {
                    result.ExternalAction = (String)model.ExternalAction.Value;
                }
                if (model.PreviousOperationUniqueName != null && model.PreviousOperationUniqueName.HasValue)
                {
                    result.PreviousOperationUniqueName = (String)model.PreviousOperationUniqueName.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = (Int64)model.Id.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Transform ModelList to ContractList
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<PlatformExternalItemDataCreateDataContract> TransformToCreate(NodeBase<PlatformExternalItemDataModelValueNode> models)
        {
            // Null, not an empty list, is returned when models is null or has no child nodes.
            CustomListDataContract<PlatformExternalItemDataCreateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<PlatformExternalItemDataCreateDataContract>();
                result.Items = new CustomList<PlatformExternalItemDataCreateDataContract>();

                // Each child is converted by the single-item overload in child order. A child
                // whose Value is null adds a null item, because that overload returns null for a
                // null model.
                foreach (PlatformExternalItemDataModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(node.Value));
                }
            }

            return result;
        }

        #endregion TransformToCreate

        #region TransformToUpdate

        /// <summary>
        /// Transform Model to UpdateDataContract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static PlatformExternalItemDataUpdateDataContract TransformToUpdate(PlatformExternalItemDataModel model)
        {
            // As in TransformToCreate, a null model yields a null contract.
            PlatformExternalItemDataUpdateDataContract result = null;

            if (model != null)
            {
                result = new PlatformExternalItemDataUpdateDataContract();

                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.PlatformExternalId != null && model.PlatformExternalId.HasValue)
                {
                    result.PlatformExternalId = (Int64)model.PlatformExternalId.Value;
                }
                if (model.ExternalAction != null && model.ExternalAction.HasValue)
                {
                    result.ExternalAction = (String)model.ExternalAction.Value;
                }
                if (model.PreviousOperationUniqueName != null && model.PreviousOperationUniqueName.HasValue)
                {
                    result.PreviousOperationUniqueName = (String)model.PreviousOperationUniqueName.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = (Int64)model.Id.Value;
                }
                // VersionNumber is the one field the update contract carries beyond the create
                // contract, and it is copied under the same HasValue rule.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    result.VersionNumber = (Int32)model.VersionNumber.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Transform ModelList to ContractList
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<PlatformExternalItemDataUpdateDataContract> TransformToUpdate(NodeBase<PlatformExternalItemDataModelValueNode> models)
        {
            CustomListDataContract<PlatformExternalItemDataUpdateDataContract> result = null;

            // As in the create list overload, null comes back when there is nothing to convert.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<PlatformExternalItemDataUpdateDataContract>();
                result.Items = new CustomList<PlatformExternalItemDataUpdateDataContract>();

                // No InternalUID matching happens in this direction, so every child yields exactly
                // one item, duplicates included.
                foreach (PlatformExternalItemDataModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return result;
        }

        #endregion TransformToUpdate

        #region Transform

        /// <summary>
        /// Transforms DataContract to Model
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static PlatformExternalItemDataModel Transform(PlatformExternalItemDataModel model, PlatformExternalItemDataDataContract dc)
        {
            // A null dc leaves model untouched and returns it as passed, which may be null.
            if (dc != null)
            {
                if (model == null)
                {
                    // A fresh model is made only when none was given. Otherwise the caller's
                    // instance is updated in place and the same reference is returned.
                    model = new PlatformExternalItemDataModel();
                }

                model.InternalUID = dc.InternalUID;
                // The wrappers are dereferenced without checks, so the model must already hold
                // them. Each Value is copied into OriginalValue, so after the call both match for
                // every field set here.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.PlatformExternalId.Value = dc.PlatformExternalId;
                model.PlatformExternalId.OriginalValue = model.PlatformExternalId.Value;
                model.ExternalAction.Value = dc.ExternalAction;
                model.ExternalAction.OriginalValue = model.ExternalAction.Value;
                model.PreviousOperationUniqueName.Value = dc.PreviousOperationUniqueName;
                model.PreviousOperationUniqueName.OriginalValue = model.PreviousOperationUniqueName.Value;

                // Audit fields are filled only from the plain data contract; the create and update
                // overloads below skip this step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transforms ListDataContract to ListModel
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<PlatformExternalItemDataModelValueNode> Transform(NodeBase<PlatformExternalItemDataModelValueNode> list, CustomListDataContract<PlatformExternalItemDataDataContract> dcs)
        {
            // A null or empty dcs returns list unchanged, possibly null, and leaves its
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PlatformExternalItemDataModelValueNode>();
                }

                // HasMoreChildNodes is overwritten from this batch alone, before any merging.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the list by InternalUID. ToDictionary throws if
                // two existing nodes share an InternalUID, so the list must hold each key once.
                Dictionary<Guid, PlatformExternalItemDataModel> existent = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (PlatformExternalItemDataDataContract dc in dcs.Items)
                {
                    // Unknown keys add a new node at the end, and known keys update the existing
                    // model in place. Nodes absent from dcs are never removed. Example: list A, B
                    // with dcs B, C, C leaves A as is, updates B, adds C once and then updates it
                    // from the second C, giving A, B, C.
                    if (!existent.ContainsKey(dc.InternalUID))
                    {
                        PlatformExternalItemDataModel node = Transform(null, dc);

                        list.AddChildNode(new PlatformExternalItemDataModelValueNode(node));

                        // Registering the new model means a second contract with the same
                        // InternalUID in this batch updates this node instead of adding a
                        // duplicate.
                        existent.Add(dc.InternalUID, node);
                    }
                    else
                    {
                        Transform(existent[dc.InternalUID], dc);
                    }
                }
            }
            // When a list was passed in, the same instance comes back. A new node is returned only
            // when list was null and dcs had items.
            return list;
        }
        /// <summary>
        /// Transforms CreateDataContract to Model
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static PlatformExternalItemDataModel Transform(PlatformExternalItemDataModel model, PlatformExternalItemDataCreateDataContract dc)
        {
            // Mirrors the data contract overload but without FillModelAudit, so an existing
            // model's audit fields are left as they were.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PlatformExternalItemDataModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.PlatformExternalId.Value = dc.PlatformExternalId;
                model.PlatformExternalId.OriginalValue = model.PlatformExternalId.Value;
                model.ExternalAction.Value = dc.ExternalAction;
                model.ExternalAction.OriginalValue = model.ExternalAction.Value;
                model.PreviousOperationUniqueName.Value = dc.PreviousOperationUniqueName;
                model.PreviousOperationUniqueName.OriginalValue = model.PreviousOperationUniqueName.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms ListDataContract to ListModel
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<PlatformExternalItemDataModelValueNode> Transform(NodeBase<PlatformExternalItemDataModelValueNode> list, CustomListDataContract<PlatformExternalItemDataCreateDataContract> dcs)
        {
            // Same merge by InternalUID as the data contract list overload, converting each item
            // with the create overload above.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PlatformExternalItemDataModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, PlatformExternalItemDataModel> existent = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (PlatformExternalItemDataCreateDataContract dc in dcs.Items)
                {
                    if (!existent.ContainsKey(dc.InternalUID))
                    {
                        PlatformExternalItemDataModel node = Transform(null, dc);

                        list.AddChildNode(new PlatformExternalItemDataModelValueNode(node));

                        existent.Add(dc.InternalUID, node);
                    }
                    else
                    {
                        Transform(existent[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Transforms UpdateDataContract to Model
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static PlatformExternalItemDataModel Transform(PlatformExternalItemDataModel model, PlatformExternalItemDataUpdateDataContract dc)
        {
            // Unlike the create overload, this one also sets VersionNumber. Converting a create
            // contract leaves a model's VersionNumber untouched.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PlatformExternalItemDataModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.PlatformExternalId.Value = dc.PlatformExternalId;
                model.PlatformExternalId.OriginalValue = model.PlatformExternalId.Value;
                model.ExternalAction.Value = dc.ExternalAction;
                model.ExternalAction.OriginalValue = model.ExternalAction.Value;
                model.PreviousOperationUniqueName.Value = dc.PreviousOperationUniqueName;
                model.PreviousOperationUniqueName.OriginalValue = model.PreviousOperationUniqueName.Value;
                // VersionNumber gets the same Value-to-OriginalValue copy as the other fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms ListDataContract to ListModel
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<PlatformExternalItemDataModelValueNode> Transform(NodeBase<PlatformExternalItemDataModelValueNode> list, CustomListDataContract<PlatformExternalItemDataUpdateDataContract> dcs)
        {
            // Same merge as the other list overloads, so a model already in list keeps its node
            // and has its fields overwritten, VersionNumber included.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PlatformExternalItemDataModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, PlatformExternalItemDataModel> existent = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (PlatformExternalItemDataUpdateDataContract dc in dcs.Items)
                {
                    if (!existent.ContainsKey(dc.InternalUID))
                    {
                        PlatformExternalItemDataModel node = Transform(null, dc);

                        list.AddChildNode(new PlatformExternalItemDataModelValueNode(node));

                        existent.Add(dc.InternalUID, node);
                    }
                    else
                    {
                        // Updates the matched model in place; its node and position in the list
                        // stay the same.
                        Transform(existent[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion Transform
    }
}

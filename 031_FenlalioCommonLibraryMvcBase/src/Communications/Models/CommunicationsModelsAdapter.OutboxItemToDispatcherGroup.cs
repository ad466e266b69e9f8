/*
 * Converts outbox item models to and from service data contracts in both directions. Going out,
 * TransformToDispatcherGroup copies a small subset of model fields into a dispatcher group
 * contract, either for one model or for every child node of a model tree. Coming in, Transform
 * fills an outbox item model from a contract, writing each field's Value and then copying it into
 * OriginalValue. The list overload of Transform merges a contract list into an existing node tree.
 * It matches items on InternalUID, updating matching models in place and appending new nodes for
 * unknown items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Transforms the model to outbox item dispatcher group data contract.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static OutboxItemDispatcherGroupDataContract TransformToDispatcherGroup(OutboxItemModel model)
        {
            // Stays null when no model is given, so callers receive null rather than an empty
            // contract.
            OutboxItemDispatcherGroupDataContract output = null;

            if (model != null)
            {
                output = new OutboxItemDispatcherGroupDataContract();

                if (model != null)
                {
                    output.InternalUID = model.InternalUID;
                }

                // Each field is copied only when its wrapper exists and reports HasValue; skipped
                // fields keep the contract's defaults. Id, State and VersionNumber need a second
                // .Value to reach the contract's type, while ErrorMessage and ContentClassName
                // need only one.
                if (model.Id != null && model.Id.HasValue)
                {
                    output.Id = model.Id.Value.Value;
                }

                if (model.ErrorMessage != null && model.ErrorMessage.HasValue)
                {
                    output.ErrorMessage = model.ErrorMessage.Value;
                }

                if (model.State != null && model.State.HasValue)
                {
                    output.State = model.State.Value.Value;
                }

                if (model.ContentClassName != null && model.ContentClassName.HasValue)
                {
                    output.ContentClassName = model.ContentClassName.Value;
                }

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    output.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return output;
        }

        /// <summary>
        /// Transforms the models to outbox item dispatcher group data contract.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static CustomListDataContract<OutboxItemDispatcherGroupDataContract> TransformToDispatcherGroup(NodeBase<OutboxItemModelValueNode> models)
        {
            // Null and childless trees both yield null, not an empty list, so callers must check
            // for null.
            CustomListDataContract<OutboxItemDispatcherGroupDataContract> output = null;

            if (models != null && models.HasChildNodes)
            {
                output = new CustomListDataContract<OutboxItemDispatcherGroupDataContract>();
                output.Items = new Collections.CustomList<OutboxItemDispatcherGroupDataContract>();

                foreach (OutboxItemModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, so a child whose
                    // Value is null adds a null entry and keeps its position in the list.
                    output.Items.Add(TransformToDispatcherGroup(model.Value));
                }
            }

            return output;
        }

        #region Transform from Data Contract

        /// <summary>
        /// Transforms the specified data contract into the model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static OutboxItemModel Transform(OutboxItemModel model, OutboxItemDataContract dc)
        {
            // A null contract returns the given model untouched, which may itself be null.
            if (dc != null)
            {
                // mandatory informations
                if (model == null)
                {
                    // A supplied model is updated in place and returned, which is what lets the
                    // list overload merge into models it already holds.
                    model = new OutboxItemModel();
                }

                model.InternalUID = dc.InternalUID;

                // Every assignment is followed by copying Value into OriginalValue, so right after
                // the transform both hold the same data.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.Timestamp.Value = dc.Timestamp;
                model.Timestamp.OriginalValue = model.Timestamp.Value;
                model.AcknowledgeType.Value = dc.AcknowledgeType;
                model.AcknowledgeType.OriginalValue = model.AcknowledgeType.Value;
                model.RetryCounter.Value = dc.RetryCounter;
                model.RetryCounter.OriginalValue = model.RetryCounter.Value;
                // Optional reference fields are only written when the contract carries them. When
                // an existing model is updated and the contract's ErrorMessage is null, the model
                // keeps its earlier message instead of being cleared.
                if (dc.ErrorMessage != null)
                {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }
                model.GlobalIdentifier.Value = dc.GlobalIdentifier;
                model.GlobalIdentifier.OriginalValue = model.GlobalIdentifier.Value;

                // Complex informations
                if (dc.Recipients != null)
                {
                    // The nested Transform gets the current Recipients value, so existing
                    // recipient data is merged rather than replaced.
                    model.Recipients.Value = Transform(model.Recipients.Value, dc.Recipients);
                    model.Recipients.OriginalValue = model.Recipients.Value;
                }
                if (dc.Sender != null)
                {
                    // Sender is handled the same way as Recipients: it is merged into the existing
                    // value, and a null Sender in the contract leaves the model's sender as it
                    // was.
                    model.Sender.Value = Transform(model.Sender.Value, dc.Sender);
                    model.Sender.OriginalValue = model.Sender.Value;
                }

                // optional informations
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
                model.ContentType.Value = dc.ContentType;
                model.ContentType.OriginalValue = model.ContentType.Value;

                // OriginalContentType and EventType are nullable on the contract, so HasValue is
                // the guard here, not a null check.
                if (dc.OriginalContentType.HasValue)
                {
                    model.OriginalContentType.Value = dc.OriginalContentType;
                    model.OriginalContentType.OriginalValue = model.OriginalContentType.Value;
                }

                if (dc.ContentClassName != null)
                {
                    model.ContentClassName.Value = dc.ContentClassName;
                    model.ContentClassName.OriginalValue = model.ContentClassName.Value;
                }
                // ContentData, like the other unguarded fields, is always overwritten, even with a
                // null or default value.
                model.ContentData.Value = dc.ContentData;
                model.ContentData.OriginalValue = model.ContentData.Value;
                model.IsExternalTransaction.Value = dc.IsExternalTransaction;
                model.IsExternalTransaction.OriginalValue = model.IsExternalTransaction.Value;
                if (dc.ObjectUniqueId != null)
                {
                    model.ObjectUniqueId.Value = dc.ObjectUniqueId;
                    model.ObjectUniqueId.OriginalValue = model.ObjectUniqueId.Value;
                }
                if (dc.ExternalId != null)
                {
                    model.ExternalId.Value = dc.ExternalId;
                    model.ExternalId.OriginalValue = model.ExternalId.Value;
                }
                if (dc.InternalId != null)
                {
                    model.InternalId.Value = dc.InternalId;
                    model.InternalId.OriginalValue = model.InternalId.Value;
                }
                if (dc.EventDescription != null)
                {
                    model.EventDescription.Value = dc.EventDescription;
                    model.EventDescription.OriginalValue = model.EventDescription.Value;
                }
                if (dc.EventType.HasValue)
                {
                    model.EventType.Value = dc.EventType;
                    model.EventType.OriginalValue = model.EventType.Value;
                }
                if (dc.ContentFilename != null)
                {
                    model.ContentFilename.Value = dc.ContentFilename;
                    model.ContentFilename.OriginalValue = model.ContentFilename.Value;
                }
                model.Priority.Value = dc.Priority;
                model.Priority.OriginalValue = model.Priority.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                // settings auditing
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns></returns>
        public static NodeBase<OutboxItemModelValueNode> Transform(NodeBase<OutboxItemModelValueNode> list, CustomListDataContract<OutboxItemDataContract> dcs)
        {
            OutboxItemModel model;
            IDictionary<Guid, OutboxItemModel> index;

            // A null or empty contract list returns the given tree unchanged, possibly null, and
            // does not touch HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<OutboxItemModelValueNode>();
                }

                // list settings
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing nodes by InternalUID. ToDictionary throws if two existing
                // nodes share an InternalUID.
                index = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!index.ContainsKey(dc.InternalUID))
                    {
                        // Unknown items become new models, built from an empty model.
                        model = Transform(null, dc);

                        list.AddChildNode(new OutboxItemModelValueNode(model));

                        // New models are added to the index right away, so a repeated InternalUID
                        // later in the same contract list updates that model instead of adding a
                        // second node. For example, items A, B, A produce two nodes, and the
                        // second A is merged into the first.
                        index.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value can be ignored because the indexed model is updated in
                        // place.
                        Transform(index[dc.InternalUID], dc);
                    }
                }
            }

            // The tree passed in is returned after it has been changed, or a new tree if none was
            // passed and the contract list had items.
            return list;
        }
        #endregion
    }
}

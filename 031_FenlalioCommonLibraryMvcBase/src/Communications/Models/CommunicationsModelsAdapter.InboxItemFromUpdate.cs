/*
 * Copies inbox item update contracts onto tracked inbox item models, either one at a time or
 * merged into a tree list of nodes. The single-item Transform creates a model when none is given,
 * writes each field's Value and then sets OriginalValue to the same value, so the applied data
 * becomes the unchanged baseline. Many reference fields are overwritten only when the contract
 * supplies a non-null value, while the rest are copied unconditionally. The list Transform matches
 * contracts to existing nodes by InternalUID, updates matched models in place through the
 * single-item overload and appends new nodes for unmatched ones.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// With a null contract the model is returned as passed, which may itself be null;
        /// otherwise the same instance, or a new one, is returned after the copy.
        /// </summary>
        public static InboxItemModel Transform(InboxItemModel model, InboxItemUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new InboxItemModel();
                }
                // InternalUID is assigned directly without an OriginalValue pair, and it is the
                // key the list overload uses to find this model again.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value makes the field read as unmodified, so
                // data taken from the contract is not reported as a pending edit.
                model.Id.OriginalValue = model.Id.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.Timestamp.Value = dc.Timestamp;
                model.Timestamp.OriginalValue = model.Timestamp.Value;
                model.AcknowledgeType.Value = dc.AcknowledgeType;
                model.AcknowledgeType.OriginalValue = model.AcknowledgeType.Value;
                model.RetryCounter.Value = dc.RetryCounter;
                model.RetryCounter.OriginalValue = model.RetryCounter.Value;
                // A null ErrorMessage in the contract leaves the model's existing error text in
                // place instead of clearing it.
                if (dc.ErrorMessage != null)
                {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }
                model.GlobalIdentifier.Value = dc.GlobalIdentifier;
                model.GlobalIdentifier.OriginalValue = model.GlobalIdentifier.Value;
                if (dc.Recipients != null)
                {
                    // The model's current Recipients value and the contract are handed to the
                    // matching Transform overload, and its result becomes both Value and baseline.
                    model.Recipients.Value = Transform(model.Recipients.Value, dc.Recipients);
                    model.Recipients.OriginalValue = model.Recipients.Value;
                }
                if (dc.Sender != null)
                {
                    model.Sender.Value = Transform(model.Sender.Value, dc.Sender);
                    model.Sender.OriginalValue = model.Sender.Value;
                }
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
                if (dc.OriginalContentType != null)
                {
                    model.OriginalContentType.Value = dc.OriginalContentType;
                    model.OriginalContentType.OriginalValue = model.OriginalContentType.Value;
                }
                if (dc.ContentClassName != null)
                {
                    model.ContentClassName.Value = dc.ContentClassName;
                    model.ContentClassName.OriginalValue = model.ContentClassName.Value;
                }
                // ContentData is copied even when null, unlike ContentFilename below, so an update
                // can clear it.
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
                if (dc.EventType != null)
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
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// With a null or empty contract list, the list is returned as passed, possibly null, and
        /// HasMoreChildNodes is left untouched.
        /// </summary>
        public static NodeBase<InboxItemModelValueNode> Transform(NodeBase<InboxItemModelValueNode> list, CustomListDataContract<InboxItemUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<InboxItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes are indexed by InternalUID; ToDictionary throws if two existing
                // nodes share the same InternalUID.
                var exist = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!exist.ContainsKey(dc.InternalUID))
                    {
                        // The cast fixes the first argument's type so the call binds to the
                        // single-item overload and builds a fresh model.
                        var root = Transform((InboxItemModel)null, dc);
                        list.AddChildNode(new InboxItemModelValueNode(root));
                        // Recording the new model means a repeated InternalUID later in the same
                        // batch updates it instead of adding a second node; for a batch with A, B,
                        // A on an empty list, the result is two nodes and the second A overwrites
                        // the first.
                        exist.Add(dc.InternalUID, root);
                    }
                    else
                    {
                        // The return value is ignored because a non-null model is updated in place
                        // and returned as the same instance.
                        Transform(exist[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}

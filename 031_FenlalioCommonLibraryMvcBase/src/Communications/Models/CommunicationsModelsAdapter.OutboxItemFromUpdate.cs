/*
 * Merges outbox item data contracts from the service into view models, either as a single
 * OutboxItemModel or as a tree of OutboxItemModelValueNode children. The list overloads index the
 * existing children by InternalUID. Each incoming contract then either updates its matching model
 * in place or is turned into a new model by the single-item overload and appended as a node. The
 * single-item overload writes every received field to both Value and OriginalValue, so a freshly
 * merged model shows no pending edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        #region OutboxItemDashBoardDataContract to OutboxItemModel

        /// <summary>
        /// Merges a page of dashboard contracts into an existing node list; the list's identity is
        /// kept so the caller can pass the same tree repeatedly as more data arrives.
        /// </summary>
        public static NodeBase<OutboxItemModelValueNode> Transform(NodeBase<OutboxItemModelValueNode> list, CustomListDataContract<OutboxItemDashBoardDataContract> dcs)
        {
            // A null or empty page returns the list untouched, which may still be null, and
            // HasMoreChildNodes keeps its previous value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<OutboxItemModelValueNode>();
                }
                // The paging flag is taken from the latest page only, so merging a final page
                // clears it even if earlier pages set it.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                //dictionary for quick search
                Dictionary<Guid, OutboxItemModel> dicavailableModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                // Existing children whose InternalUID is absent from this page are neither removed
                // nor changed.
                foreach (OutboxItemDashBoardDataContract item in dcs.Items)
                {
                    if (!dicavailableModels.ContainsKey(item.InternalUID))
                    {
                        //add new model
                        OutboxItemModel model = CommunicationsModelsAdapter.Transform(null, item);
                        list.AddChildNode(new OutboxItemModelValueNode(model));
                        // Registering the new model means a second contract with the same
                        // InternalUID later in the same page updates this model instead of adding
                        // a duplicate node; for example, two items with one UID yield one node
                        // holding the second item's data.
                        dicavailableModels.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is mutated through the shared reference, so the node
                        // already in the tree shows the new data without being replaced.
                        CommunicationsModelsAdapter.Transform(dicavailableModels[item.InternalUID], item);
                    }
                }
            }
            // Returns the list created here when the caller passed null and the page was
            // non-empty.
            return list;
        }

        #endregion

        #region OutboxItemUpdateDataContract to OutboxItemModel

        /// <summary>
        /// Copies one update contract onto a model, creating the model when null; a null contract
        /// returns the model argument unchanged.
        /// </summary>
        public static OutboxItemModel Transform(OutboxItemModel model, OutboxItemUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new OutboxItemModel();
                }
                // InternalUID is the key the list overloads use for matching, so it is always
                // overwritten, even on a reused model.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value records the received data as the
                // baseline for each field.
                model.Id.OriginalValue = model.Id.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.Timestamp.Value = dc.Timestamp;
                model.Timestamp.OriginalValue = model.Timestamp.Value;
                model.AcknowledgeType.Value = dc.AcknowledgeType;
                model.AcknowledgeType.OriginalValue = model.AcknowledgeType.Value;
                model.RetryCounter.Value = dc.RetryCounter;
                model.RetryCounter.OriginalValue = model.RetryCounter.Value;
                // Reference-typed and nullable fields are copied only when present, so on a reused
                // model a null in the contract keeps the previously merged value rather than
                // clearing it.
                if (dc.ErrorMessage != null)
                {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }
                model.GlobalIdentifier.Value = dc.GlobalIdentifier;
                model.GlobalIdentifier.OriginalValue = model.GlobalIdentifier.Value;
                if (dc.Recipients != null)
                {
                    // Passes the current recipients in so the nested overload can merge into them
                    // instead of building a fresh collection.
                    model.Recipients.Value = CommunicationsModelsAdapter.Transform(model.Recipients.Value, dc.Recipients);
                    model.Recipients.OriginalValue = model.Recipients.Value;
                }
                if (dc.Sender != null)
                {
                    // Same merge-in-place pattern as recipients, applied to the sender.
                    model.Sender.Value = CommunicationsModelsAdapter.Transform(model.Sender.Value, dc.Sender);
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
                // For nullable value types the HasValue check plays the role the null checks play
                // for references; the unwrapped value is stored.
                if (dc.OriginalContentType.HasValue)
                {
                    model.OriginalContentType.Value = dc.OriginalContentType.Value;
                    model.OriginalContentType.OriginalValue = model.OriginalContentType.Value;
                }
                if (dc.ContentClassName != null)
                {
                    model.ContentClassName.Value = dc.ContentClassName;
                    model.ContentClassName.OriginalValue = model.ContentClassName.Value;
                }
                // ContentData is copied unconditionally, so a null here does clear any earlier
                // content on a reused model.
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
                    model.EventType.Value = dc.EventType.Value;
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
                // VersionNumber is overwritten on every merge, so the model always carries the
                // version of the last contract applied.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            // Returns the created or updated model, or the original argument when dc was null.
            return model;
        }


        /// <summary>
        /// Same merge procedure as the dashboard list overload, but each item goes through the
        /// update-contract overload above.
        /// </summary>
        public static NodeBase<OutboxItemModelValueNode> Transform(NodeBase<OutboxItemModelValueNode> list, CustomListDataContract<OutboxItemUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<OutboxItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                //dictionary for quick search
                Dictionary<Guid, OutboxItemModel> dicavailableModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                // Items are applied in page order, so with repeated InternalUIDs the last
                // occurrence's non-null fields win.
                foreach (OutboxItemUpdateDataContract item in dcs.Items)
                {
                    if (!dicavailableModels.ContainsKey(item.InternalUID))
                    {
                        //add new model
                        OutboxItemModel model = CommunicationsModelsAdapter.Transform(null, item);
                        list.AddChildNode(new OutboxItemModelValueNode(model));
                        // Keeps the lookup in step with the tree so later items in this page find
                        // the model just added.
                        dicavailableModels.Add(item.InternalUID, model);
                    }
                    else
                    {
                        CommunicationsModelsAdapter.Transform(dicavailableModels[item.InternalUID], item);
                    }
                }
            }
            // The list is returned so callers can chain a null start into a populated tree.
            return list;
        }

        #endregion
    }      

}

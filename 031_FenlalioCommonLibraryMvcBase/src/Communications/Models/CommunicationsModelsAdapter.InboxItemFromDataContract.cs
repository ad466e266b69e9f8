/*
 * Copies inbox item data contracts into InboxItemModel objects and merges lists of them into a
 * node tree. The single-item Transform writes each contract field into the model's Value and then
 * copies it into OriginalValue, so a freshly loaded model starts with both equal. Fields that are
 * null on the contract are skipped and keep whatever the model already held. The collection
 * Transform indexes the existing nodes by InternalUID, updates matching models in place through
 * the single-item Transform, and appends new nodes for identifiers it has not seen.
 */
using System.Linq;
using System.Web;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        #region InboxItemModel

        /// <summary>
        /// Fills model from dc and returns it. With a null dc, the given model comes back
        /// untouched, even if it is null.
        /// </summary>
        public static InboxItemModel Transform(InboxItemModel model, InboxItemDataContract dc)
        {
            if (dc != null)
            {
                // A null model is replaced by a new instance, so callers can pass null to get a
                // new model.
                if (model == null)
                {
                    model = new InboxItemModel();
                }

                // InternalUID is a plain property with no OriginalValue pair, and the collection
                // overload uses it as the matching key.
                model.InternalUID = dc.InternalUID;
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
                // Reference-typed fields are guarded, so a null here leaves any earlier model
                // value in place instead of clearing it. The unguarded fields are overwritten on
                // every call.
                if (dc.ErrorMessage != null)
                {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }
                model.GlobalIdentifier.Value = dc.GlobalIdentifier;
                model.GlobalIdentifier.OriginalValue = model.GlobalIdentifier.Value;
                if (dc.Recipients != null)
                {
                    // Passes the current nested value to the matching Transform overload, so an
                    // existing recipients structure is updated rather than rebuilt. The same
                    // applies to Sender below.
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

                // Audit fields are filled last by the helper, from the same contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        #endregion

        #region Collections
        /// <summary>
        /// Transform a datacontract list into a list of value nodes
        /// </summary>
        public static NodeBase<InboxItemModelValueNode> Transform(NodeBase<InboxItemModelValueNode> list, CustomListDataContract<InboxItemDataContract> dcs)
        {
            // Null or empty input returns list as given, which may be null, and HasMoreChildNodes
            // is then left as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<InboxItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Keys come from the nodes already in list, so two existing nodes sharing an
                // InternalUID make ToDictionary throw.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        // The cast on null picks the single-item overload, which then creates the
                        // model.
                        var model = Transform((InboxItemModel)null, dc);
                        list.AddChildNode(new InboxItemModelValueNode(model));
                        // Recording the new model here makes a repeated InternalUID later in dcs
                        // update this model instead of adding a second node. For example, if list
                        // holds A and dcs holds A, B, B, then A is updated in place, B is added
                        // once, and the second B overwrites that same B model.
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model object, so the node already in the tree shows
                        // the new values without being replaced.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion
    }
}

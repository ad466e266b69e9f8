/*
 * Loads create-data-contract values into digest notification models whose properties each hold a
 * current Value and an OriginalValue. Both are set to the same value, so a freshly loaded model
 * starts with no pending changes. The single-item Transform fills a given model or creates one.
 * The list Transform merges a batch of contracts into a tree node, matching existing children by
 * InternalUID: matches are updated in place and the rest are appended.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// A null dc returns model untouched, which may be null. Otherwise the model, new or given,
        /// is filled and returned.
        /// </summary>
        public static DigestNotificationItemModel Transform(DigestNotificationItemModel model, DigestNotificationItemCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new DigestNotificationItemModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after each assignment makes the loaded
                // value the unchanged baseline for that property.
                model.Id.OriginalValue = model.Id.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.Timestamp.Value = dc.Timestamp;
                model.Timestamp.OriginalValue = model.Timestamp.Value;
                model.RetryCounter.Value = dc.RetryCounter;
                model.RetryCounter.OriginalValue = model.RetryCounter.Value;
                // Fields guarded by a null check are skipped when the contract omits them. On an
                // existing model they then keep both their earlier Value and OriginalValue, while
                // unguarded fields are always overwritten.
                if (dc.ErrorMessage != null)
                {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.UserEmail != null)
                {
                    model.UserEmail.Value = dc.UserEmail;
                    model.UserEmail.OriginalValue = model.UserEmail.Value;
                }
                if (dc.ContentClassName != null)
                {
                    model.ContentClassName.Value = dc.ContentClassName;
                    model.ContentClassName.OriginalValue = model.ContentClassName.Value;
                }
                if (dc.InterestTitle != null)
                {
                    model.InterestTitle.Value = dc.InterestTitle;
                    model.InterestTitle.OriginalValue = model.InterestTitle.Value;
                }
                if (dc.ContentData != null)
                {
                    model.ContentData.Value = dc.ContentData;
                    model.ContentData.OriginalValue = model.ContentData.Value;
                }
                if (dc.EventDescription != null)
                {
                    model.EventDescription.Value = dc.EventDescription;
                    model.EventDescription.OriginalValue = model.EventDescription.Value;
                }
                model.Periciodity.Value = dc.Periciodity;
                model.Periciodity.OriginalValue = model.Periciodity.Value;
                // The same keep-if-absent rule applies to this nullable id: HasValue false leaves
                // the model's current value.
                if (dc.AlertGroupId.HasValue)
                {
                    model.AlertGroupId.Value = dc.AlertGroupId;
                    model.AlertGroupId.OriginalValue = model.AlertGroupId.Value;
                }
                model.ResumeDigestOnly.Value = dc.ResumeDigestOnly;
                model.ResumeDigestOnly.OriginalValue = model.ResumeDigestOnly.Value;
                model.AlertGroupCode.Value = dc.AlertGroupCode;
                model.AlertGroupCode.OriginalValue = model.AlertGroupCode.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            }
            return model;
        }

        public static NodeBase<DigestNotificationItemModelValueNode> Transform(NodeBase<DigestNotificationItemModelValueNode> list, CustomListDataContract<DigestNotificationItemCreateDataContract> dcs)
        {
            // A null or empty batch returns list as passed, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<DigestNotificationItemModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes existing children by InternalUID. ToDictionary throws if two existing
                // children share one.
                var itemsDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                DigestNotificationItemModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!itemsDic.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new DigestNotificationItemModelValueNode(model));
                        // Registering the new model means a later contract in this batch with the
                        // same InternalUID updates this node instead of adding a second. For
                        // example, with contracts A, B, A, the second A overwrites the first A's
                        // fields, giving two nodes.
                        itemsDic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The result is not needed because the model is filled in place and is
                        // already a child node.
                        Transform(itemsDic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}

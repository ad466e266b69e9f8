/*
 * Copies create-contract data into field models, either into one PointActivityDetailModel or into
 * a tree node whose children each wrap one. Each field gets its Value and then an OriginalValue
 * equal to it, so the current and original values agree right after loading. The list overload
 * indexes existing children by InternalUID and calls the single-item Transform for each contract.
 * Matching children are updated in place and unseen ones are appended as new nodes. Null or empty
 * input returns the given model or list untouched.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    public static partial class AppProfilesModelsAdapter {

        /// <summary>
        /// A null dc returns model as passed, which may itself be null; a null model with a
        /// non-null dc gets a fresh instance.
        /// </summary>
        public static PointActivityDetailModel Transform(PointActivityDetailModel model, PointActivityDetailCreateDataContract dc) {

            if (dc != null) {
                if (model == null)
                    model = new PointActivityDetailModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after assignment makes each loaded field
                // start out matching its source.
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.CreditQueueId.Value = dc.CreditQueueId;
                model.CreditQueueId.OriginalValue = model.CreditQueueId.Value;
                model.UsedPoints.Value = dc.UsedPoints;
                model.UsedPoints.OriginalValue = model.UsedPoints.Value;
                // Nullable fields are copied only when the contract carries a value, so a null
                // leaves the model's existing value, for example on a node being updated by the
                // list overload.
                if (dc.CreditsJobMapped != null) {
                    model.CreditsJobMapped.Value = dc.CreditsJobMapped;
                    model.CreditsJobMapped.OriginalValue = model.CreditsJobMapped.Value;
                }
                if (dc.Period != null) {
                    model.Period.Value = dc.Period;
                    model.Period.OriginalValue = model.Period.Value;
                }
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                if (dc.ServiceCode != null) {
                    model.ServiceCode.Value = dc.ServiceCode;
                    model.ServiceCode.OriginalValue = model.ServiceCode.Value;
                }
                model.TransactionName.Value = dc.TransactionName;
                model.TransactionName.OriginalValue = model.TransactionName.Value;
                model.TransactionReference.Value = dc.TransactionReference;
                model.TransactionReference.OriginalValue = model.TransactionReference.Value;
                if (dc.ActionName != null) {
                    model.ActionName.Value = dc.ActionName;
                    model.ActionName.OriginalValue = model.ActionName.Value;
                }
                model.Date.Value = dc.Date;
                model.Date.OriginalValue = model.Date.Value;
                if (dc.ExpirationDate != null) {
                    model.ExpirationDate.Value = dc.ExpirationDate;
                    model.ExpirationDate.OriginalValue = model.ExpirationDate.Value;
                }
                model.NotCharged.Value = dc.NotCharged;
                model.NotCharged.OriginalValue = model.NotCharged.Value;
                model.Treated.Value = dc.Treated;
                model.Treated.OriginalValue = model.Treated.Value;
            }
            return model;
        }

        public static NodeBase<PointActivityDetailModelValueNode> Transform(NodeBase<PointActivityDetailModelValueNode> list, CustomListDataContract<PointActivityDetailCreateDataContract> dcs) {
            // A null or empty contract list leaves list as passed, possibly null, and
            // HasMoreChildNodes is not touched.
            if (dcs != null && dcs.Count > 0) {
                if (list == null)
                    list = new NodeBase<PointActivityDetailModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children must have distinct InternalUID values, because ToDictionary
                // throws on a duplicate key.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items) {
                    if (!dictionary.ContainsKey(dc.InternalUID)) {
                        var model = Transform(null, dc);
                        list.AddChildNode(new PointActivityDetailModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        dictionary.Add(dc.InternalUID, model);
                    } else {
                        // The result is discarded because the stored model is modified in place.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}

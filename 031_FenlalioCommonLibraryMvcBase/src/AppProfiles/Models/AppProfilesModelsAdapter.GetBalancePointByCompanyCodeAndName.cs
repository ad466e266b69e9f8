/*
 * Copies balance-point query results from service data contracts into MVC models, one field at a
 * time. After loading, each field's Value and OriginalValue hold the same value. The list overload
 * merges a batch into a tree node. It matches rows by InternalUID, so existing models are updated
 * in place and unknown rows are added as new child nodes.
 */
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    public static partial class AppProfilesModelsAdapter {
        /// <summary>
        /// The model is filled in place and returned. A null dc returns the model untouched, which
        /// can be null. A null model is replaced by a new one before copying.
        /// </summary>
        public static GetBalancePointByCompanyCodeAndNameQueryResultSetModel Transform(GetBalancePointByCompanyCodeAndNameQueryResultSetModel model,
                Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract dc) {
            if (dc != null) {
                if (model == null)
                    model = new GetBalancePointByCompanyCodeAndNameQueryResultSetModel();

                // InternalUID is a plain copy with no OriginalValue, and the list overload uses it
                // as the row key.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from the model's Value rather than from dc, so both
                // hold exactly what was just loaded.
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.CreditPoints.Value = dc.CreditPoints;
                model.CreditPoints.OriginalValue = model.CreditPoints.Value;
                model.DebitPoints.Value = dc.DebitPoints;
                model.DebitPoints.OriginalValue = model.DebitPoints.Value;
                model.NotChargedPoints.Value = dc.NotChargedPoints;
                model.NotChargedPoints.OriginalValue = model.NotChargedPoints.Value;
                model.FirstMovement.Value = dc.FirstMovement;
                model.FirstMovement.OriginalValue = model.FirstMovement.Value;
                model.LastMovement.Value = dc.LastMovement;
                model.LastMovement.OriginalValue = model.LastMovement.Value;
                model.BPIsVisible.Value = dc.BPIsVisible;
                model.BPIsVisible.OriginalValue = model.BPIsVisible.Value;
                model.Balance.Value = dc.Balance;
                model.Balance.OriginalValue = model.Balance.Value;
                model.PreviousBalance.Value = dc.PreviousBalance;
                model.PreviousBalance.OriginalValue = model.PreviousBalance.Value;
                model.CreditQueueName.Value = dc.CreditQueueName;
                model.CreditQueueName.OriginalValue = model.CreditQueueName.Value;
                model.CreditQueueId.Value = dc.CreditQueueId;
                model.CreditQueueId.OriginalValue = model.CreditQueueId.Value;
                model.FallBackCreditQueueName.Value = dc.FallBackCreditQueueName;
                model.FallBackCreditQueueName.OriginalValue = model.FallBackCreditQueueName.Value;
                model.CanGoNegative.Value = dc.CanGoNegative;
                model.CanGoNegative.OriginalValue = model.CanGoNegative.Value;
                model.UnLimited.Value = dc.UnLimited;
                model.UnLimited.OriginalValue = model.UnLimited.Value;
                model.IsVisible.Value = dc.IsVisible;
                model.IsVisible.OriginalValue = model.IsVisible.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        public static NodeBase<GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNode> Transform(NodeBase<GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNode> list,
               Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract> dcs) {
            // A null or empty batch leaves the list untouched, including HasMoreChildNodes. If the
            // list was null, null is returned.
            if (dcs != null && dcs.Count > 0) {
                if (list == null)
                    list = new NodeBase<GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes already share an InternalUID.
                var existingModelsdict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract dc in dcs.Items) {
                    // Example: the list holds A and B, and the batch is A, C. A is refreshed in
                    // place, C is appended, and B stays, because rows missing from the batch are
                    // never removed.
                    if (!existingModelsdict.ContainsKey(dc.InternalUID)) {
                        // Casting the null argument picks the single-model overload, which creates
                        // a fresh model.
                        var model = Transform((GetBalancePointByCompanyCodeAndNameQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNode(model));
                        // Recording the new model here means a repeated InternalUID later in the
                        // same batch updates that model instead of adding a second node.
                        existingModelsdict.Add(dc.InternalUID, model);
                    } else {
                        Transform(existingModelsdict[dc.InternalUID], dc);
                    }
                }
            }

            // This is either the instance passed in or the one created above.
            return list;
        }
    }
}

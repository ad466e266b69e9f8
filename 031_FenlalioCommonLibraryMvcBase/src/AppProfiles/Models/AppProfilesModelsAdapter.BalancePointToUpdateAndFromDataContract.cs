/*
 * Converts balance point data between the MVC model, whose fields are wrapper objects with a
 * current Value and an OriginalValue, and the service data contracts, in both directions. The
 * outbound path builds update contracts from a single model, or from the child nodes of a tree
 * node, by calling the single-model overload for each child. The inbound path fills a model from a
 * contract and gives each wrapper the same Value and OriginalValue. The list overload merges
 * incoming contracts into a tree node by InternalUID, so known entries are refreshed in place and
 * unknown ones are appended.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. InternalUID is always copied. Every other field is copied
        /// only when its wrapper is non-null and reports HasValue, so skipped fields keep whatever
        /// default the new contract has.
        /// </summary>
        public static BalancePointUpdateDataContract TransformToUpdate(BalancePointModel model)
        {
            BalancePointUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new BalancePointUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.UnLimited != null && model.UnLimited.HasValue)
                {
                    // The double .Value reads the wrapper's Value and then unwraps its nullable
                    // content. CompanyCode, UserCode and FallBackCreditQueueName are read with a
                    // single .Value.
                    dc.UnLimited = model.UnLimited.Value.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.CreditQueueId != null && model.CreditQueueId.HasValue)
                {
                    dc.CreditQueueId = model.CreditQueueId.Value.Value;
                }
                if (model.CreditPoints != null && model.CreditPoints.HasValue)
                {
                    dc.CreditPoints = model.CreditPoints.Value.Value;
                }
                if (model.DebitPoints != null && model.DebitPoints.HasValue)
                {
                    dc.DebitPoints = model.DebitPoints.Value.Value;
                }
                if (model.OriginalCreditPoints != null && model.OriginalCreditPoints.HasValue)
                {
                    dc.OriginalCreditPoints = model.OriginalCreditPoints.Value.Value;
                }
                if (model.OriginalDebitPoints != null && model.OriginalDebitPoints.HasValue)
                {
                    dc.OriginalDebitPoints = model.OriginalDebitPoints.Value.Value;
                }
                if (model.Balance != null && model.Balance.HasValue)
                {
                    dc.Balance = model.Balance.Value.Value;
                }
                if (model.PreviousBalance != null && model.PreviousBalance.HasValue)
                {
                    dc.PreviousBalance = model.PreviousBalance.Value.Value;
                }
                if (model.NotChargedPoints != null && model.NotChargedPoints.HasValue)
                {
                    dc.NotChargedPoints = model.NotChargedPoints.Value.Value;
                }
                if (model.FirstMovement != null && model.FirstMovement.HasValue)
                {
                    dc.FirstMovement = model.FirstMovement.Value.Value;
                }
                if (model.LastMovement != null && model.LastMovement.HasValue)
                {
                    dc.LastMovement = model.LastMovement.Value.Value;
                }
                if (model.IsVisible != null && model.IsVisible.HasValue)
                {
                    dc.IsVisible = model.IsVisible.Value.Value;
                }
                if (model.FallBackCreditQueueName != null && model.FallBackCreditQueueName.HasValue)
                {
                    dc.FallBackCreditQueueName = model.FallBackCreditQueueName.Value;
                }
                if (model.CanGoNegative != null && model.CanGoNegative.HasValue)
                {
                    dc.CanGoNegative = model.CanGoNegative.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Children are
        /// converted in ChildNodes order. A child whose Value is null adds a null entry, because
        /// the single-model overload returns null for it.
        /// </summary>
        public static CustomListDataContract<BalancePointUpdateDataContract> TransformToUpdate(NodeBase<BalancePointModelValueNode> models)
        {
            CustomListDataContract<BalancePointUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BalancePointUpdateDataContract>();
                dcs.Items = new Collections.CustomList<BalancePointUpdateDataContract>();
                foreach (BalancePointModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// If dc is null, the model argument comes back unchanged, and that may be null. Otherwise
        /// a new model is created when none was passed in, and the same instance that was filled is
        /// returned.
        /// </summary>
        public static BalancePointModel Transform(BalancePointModel model, BalancePointDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BalancePointModel();
                }
                model.InternalUID = dc.InternalUID;
                // The wrappers are used without null checks, so the model must already hold a
                // wrapper instance for every field set here. Copying Value into OriginalValue
                // right after each assignment leaves every loaded field with matching current and
                // original values.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.UnLimited.Value = dc.UnLimited;
                model.UnLimited.OriginalValue = model.UnLimited.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                // UserCode is only set when the contract's value is non-null. A reused model
                // therefore keeps its earlier Value and OriginalValue for this field when the
                // service sends null.
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                model.CreditQueueId.Value = dc.CreditQueueId;
                model.CreditQueueId.OriginalValue = model.CreditQueueId.Value;
                model.CreditPoints.Value = dc.CreditPoints;
                model.CreditPoints.OriginalValue = model.CreditPoints.Value;
                model.DebitPoints.Value = dc.DebitPoints;
                model.DebitPoints.OriginalValue = model.DebitPoints.Value;
                model.OriginalCreditPoints.Value = dc.OriginalCreditPoints;
                model.OriginalCreditPoints.OriginalValue = model.OriginalCreditPoints.Value;
                model.OriginalDebitPoints.Value = dc.OriginalDebitPoints;
                model.OriginalDebitPoints.OriginalValue = model.OriginalDebitPoints.Value;
                model.Balance.Value = dc.Balance;
                model.Balance.OriginalValue = model.Balance.Value;
                model.PreviousBalance.Value = dc.PreviousBalance;
                model.PreviousBalance.OriginalValue = model.PreviousBalance.Value;
                model.NotChargedPoints.Value = dc.NotChargedPoints;
                model.NotChargedPoints.OriginalValue = model.NotChargedPoints.Value;
                model.FirstMovement.Value = dc.FirstMovement;
                model.FirstMovement.OriginalValue = model.FirstMovement.Value;
                model.LastMovement.Value = dc.LastMovement;
                model.LastMovement.OriginalValue = model.LastMovement.Value;
                model.IsVisible.Value = dc.IsVisible;
                model.IsVisible.OriginalValue = model.IsVisible.Value;
                // Same rule as UserCode: a null FallBackCreditQueueName leaves the model's
                // existing wrapper values untouched.
                if (dc.FallBackCreditQueueName != null)
                {
                    model.FallBackCreditQueueName.Value = dc.FallBackCreditQueueName;
                    model.FallBackCreditQueueName.OriginalValue = model.FallBackCreditQueueName.Value;
                }
                model.CanGoNegative.Value = dc.CanGoNegative;
                model.CanGoNegative.OriginalValue = model.CanGoNegative.Value;
                // Runs after all field copies, with the filled model and the source contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// When dcs is null or has no entries, the list is returned as passed in, possibly null,
        /// and HasMoreChildNodes is not updated.
        /// </summary>
        public static NodeBase<BalancePointModelValueNode> Transform(NodeBase<BalancePointModelValueNode> list, CustomListDataContract<BalancePointDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BalancePointModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children's models by InternalUID. ToDictionary throws if
                // two existing children share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                BalancePointModel model;
                // Example: the list holds model A, and dcs contains A, B and a second B. A is
                // refreshed in place. The first B is appended as a new node. The second B then
                // finds the entry just added to the dictionary and overwrites that model instead
                // of adding another node.
                foreach (BalancePointDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new BalancePointModelValueNode(model));
                        // Adding the new model to the lookup here is what makes later contracts
                        // with the same InternalUID update it rather than append a duplicate.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is filled in place, so the return value is not needed
                        // and the node keeps its position in the list.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}

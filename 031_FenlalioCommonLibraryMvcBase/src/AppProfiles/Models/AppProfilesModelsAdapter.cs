/*
 * Converts balance point view models into service data contracts, either one at a time or as a
 * list built from the children of a tree node. Each single-item method copies InternalUID
 * unconditionally. It copies every other field only when that field's wrapper on the model is
 * non-null and reports HasValue; otherwise the contract keeps its default. The list methods call
 * the matching single-item overload for each child node. A null or childless node therefore
 * produces null rather than an empty list. Only the plain Transform path finishes with audit data;
 * the create variant copies the same fields without it.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Maps one model to a full data contract. A null model gives null, and a non-null model
        /// always gives a new contract, even if none of its optional fields are set.
        /// </summary>
        public static BalancePointDataContract Transform(BalancePointModel model)
        {
            // Stays null when the model is null, so callers must check the result before using it.
            BalancePointDataContract t = null;

            if (model != null)
            {
                t = new BalancePointDataContract();
                // Copied with no HasValue check, so whatever the model holds here, including null,
                // reaches the contract as is.
                t.InternalUID = model.InternalUID;
                // Each field needs both tests: the null test guards against a missing wrapper
                // object, and HasValue decides whether to copy. For example, a wrapper with
                // HasValue false leaves t.UnLimited at its default instead of overwriting it.
                if (model.UnLimited != null && model.UnLimited.HasValue)
                {
                    t.UnLimited = model.UnLimited.Value.Value;
                }
                // CompanyCode, UserCode and FallBackCreditQueueName read a single .Value, while
                // the other fields read .Value.Value through two levels of wrapping.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    t.CompanyCode = model.CompanyCode.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    t.UserCode = model.UserCode.Value;
                }
                if (model.CreditQueueId != null && model.CreditQueueId.HasValue)
                {
                    t.CreditQueueId = model.CreditQueueId.Value.Value;
                }
                if (model.CreditPoints != null && model.CreditPoints.HasValue)
                {
                    t.CreditPoints = model.CreditPoints.Value.Value;
                }
                if (model.DebitPoints != null && model.DebitPoints.HasValue)
                {
                    t.DebitPoints = model.DebitPoints.Value.Value;
                }
                if (model.OriginalCreditPoints != null && model.OriginalCreditPoints.HasValue)
                {
                    t.OriginalCreditPoints = model.OriginalCreditPoints.Value.Value;
                }
                if (model.OriginalDebitPoints != null && model.OriginalDebitPoints.HasValue)
                {
                    t.OriginalDebitPoints = model.OriginalDebitPoints.Value.Value;
                }
                if (model.Balance != null && model.Balance.HasValue)
                {
                    t.Balance = model.Balance.Value.Value;
                }
                if (model.PreviousBalance != null && model.PreviousBalance.HasValue)
                {
                    t.PreviousBalance = model.PreviousBalance.Value.Value;
                }
                if (model.NotChargedPoints != null && model.NotChargedPoints.HasValue)
                {
                    t.NotChargedPoints = model.NotChargedPoints.Value.Value;
                }
                if (model.FirstMovement != null && model.FirstMovement.HasValue)
                {
                    t.FirstMovement = model.FirstMovement.Value.Value;
                }
                if (model.LastMovement != null && model.LastMovement.HasValue)
                {
                    t.LastMovement = model.LastMovement.Value.Value;
                }
                if (model.IsVisible != null && model.IsVisible.HasValue)
                {
                    t.IsVisible = model.IsVisible.Value.Value;
                }
                if (model.FallBackCreditQueueName != null && model.FallBackCreditQueueName.HasValue)
                {
                    t.FallBackCreditQueueName = model.FallBackCreditQueueName.Value;
                }
                if (model.CanGoNegative != null && model.CanGoNegative.HasValue)
                {
                    t.CanGoNegative = model.CanGoNegative.Value.Value;
                }
                // Id is copied like any other optional field, so a model without an Id produces a
                // contract with the default Id.
                if (model.Id != null && model.Id.HasValue)
                {
                    t.Id = model.Id.Value.Value;
                }
                // Runs only after all fields are set and receives both the contract and the model.
                // This is the one step that separates Transform from TransformToCreate.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(t, model);
            }

            return t;
        }

        /// <summary>
        /// Builds a list contract by applying the single-item Transform to each child of the given
        /// node, keeping the children's order.
        /// </summary>
        public static CustomListDataContract<BalancePointDataContract> Transform(NodeBase<BalancePointModelValueNode> models)
        {
            CustomListDataContract<BalancePointDataContract> t = null;

            // A node with zero children returns null, not an empty list, so empty and missing
            // input look the same to the caller.
            if (models != null && (models.HasChildNodes))
            {
                t = new CustomListDataContract<BalancePointDataContract>();
                // Items is given a fresh CustomList before anything is added to it.
                t.Items = new CommonLibrary.Collections.CustomList<BalancePointDataContract>();
                // foreach converts each child explicitly to BalancePointModelValueNode, so a child
                // of any other type throws InvalidCastException.
                foreach (BalancePointModelValueNode node in models.ChildNodes)
                {
                    // A child whose Value is null adds a null item, so the item count always
                    // equals the child count. For example, three children with one null Value give
                    // three items, one of them null.
                    t.Items.Add(Transform(node.Value));
                }
            }
            return t;
        }

        /// <summary>
        /// Same field-by-field copy as Transform, but into the create contract and without the
        /// audit-data step. A null model gives null.
        /// </summary>
        public static BalancePointCreateDataContract TransformToCreate(BalancePointModel model)
        {
            BalancePointCreateDataContract t = null;

            if (model != null)
            {
                t = new BalancePointCreateDataContract();
                // As in Transform, InternalUID is the only field copied without a presence check.
                t.InternalUID = model.InternalUID;
                if (model.UnLimited != null && model.UnLimited.HasValue)
                {
                    t.UnLimited = model.UnLimited.Value.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    t.CompanyCode = model.CompanyCode.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    t.UserCode = model.UserCode.Value;
                }
                if (model.CreditQueueId != null && model.CreditQueueId.HasValue)
                {
                    t.CreditQueueId = model.CreditQueueId.Value.Value;
                }
                if (model.CreditPoints != null && model.CreditPoints.HasValue)
                {
                    t.CreditPoints = model.CreditPoints.Value.Value;
                }
                if (model.DebitPoints != null && model.DebitPoints.HasValue)
                {
                    t.DebitPoints = model.DebitPoints.Value.Value;
                }
                if (model.OriginalCreditPoints != null && model.OriginalCreditPoints.HasValue)
                {
                    t.OriginalCreditPoints = model.OriginalCreditPoints.Value.Value;
                }
                if (model.OriginalDebitPoints != null && model.OriginalDebitPoints.HasValue)
                {
                    t.OriginalDebitPoints = model.OriginalDebitPoints.Value.Value;
                }
                if (model.Balance != null && model.Balance.HasValue)
                {
                    t.Balance = model.Balance.Value.Value;
                }
                if (model.PreviousBalance != null && model.PreviousBalance.HasValue)
                {
                    t.PreviousBalance = model.PreviousBalance.Value.Value;
                }
                if (model.NotChargedPoints != null && model.NotChargedPoints.HasValue)
                {
                    t.NotChargedPoints = model.NotChargedPoints.Value.Value;
                }
                if (model.FirstMovement != null && model.FirstMovement.HasValue)
                {
                    t.FirstMovement = model.FirstMovement.Value.Value;
                }
                if (model.LastMovement != null && model.LastMovement.HasValue)
                {
                    t.LastMovement = model.LastMovement.Value.Value;
                }
                if (model.IsVisible != null && model.IsVisible.HasValue)
                {
                    t.IsVisible = model.IsVisible.Value.Value;
                }
                if (model.FallBackCreditQueueName != null && model.FallBackCreditQueueName.HasValue)
                {
                    t.FallBackCreditQueueName = model.FallBackCreditQueueName.Value;
                }
                if (model.CanGoNegative != null && model.CanGoNegative.HasValue)
                {
                    t.CanGoNegative = model.CanGoNegative.Value.Value;
                }
                // Id is carried into the create contract too, under the same null-and-HasValue
                // rule.
                if (model.Id != null && model.Id.HasValue)
                {
                    t.Id = model.Id.Value.Value;
                }
            }

            // Returns a contract whose unset fields keep their defaults, with no audit information
            // filled in.
            return t;
        }

        /// <summary>
        /// List counterpart of TransformToCreate, built the same way as the Transform list
        /// overload.
        /// </summary>
        public static CustomListDataContract<BalancePointCreateDataContract> TransformToCreate(NodeBase<BalancePointModelValueNode> models)
        {
            CustomListDataContract<BalancePointCreateDataContract> t = null;

            // Null or childless input yields null here as well.
            if (models != null && (models.HasChildNodes))
            {
                t = new CustomListDataContract<BalancePointCreateDataContract>();
                t.Items = new CommonLibrary.Collections.CustomList<BalancePointCreateDataContract>();
                foreach (BalancePointModelValueNode node in models.ChildNodes)
                {
                    // Each child goes through TransformToCreate, so the list items carry no audit
                    // data.
                    t.Items.Add(TransformToCreate(node.Value));
                }
            }
            return t;
        }
    }
}

/*
 * Converts point activity detail search models into their service data contracts, either one model
 * at a time or all child nodes of a tree in one call. The single-model overload copies each search
 * filter only when its wrapper is non-null and reports HasValue, so unset filters keep the
 * contract's initial values. The tree overload walks the node's child nodes and hands each node's
 * Value to the single-model overload, collecting results in child order. Both overloads return
 * null rather than an empty object when there is nothing to convert.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    #region AppProfilesModelsAdapter
    public static partial class AppProfilesModelsAdapter
    {
        #region PointActivityDetailSearchQueryParameters
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static PointActivityDetailSearchQueryParametersDataContract Transform(PointActivityDetailSearchQueryParametersModel model)
        {
            // Stays null when no model is given, so callers must handle a null contract.
            PointActivityDetailSearchQueryParametersDataContract result = null;
            if (model != null)
            {
                // InternalUID is copied without any HasValue test, unlike every filter below it.
                result = new PointActivityDetailSearchQueryParametersDataContract();
                if (model != null)
                    result.InternalUID = model.InternalUID;
                // Each filter follows the same pattern: both a null wrapper and one without a
                // value leave the contract property untouched.
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    result.AllWords2Search = model.AllWords2Search.Value;
                if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
                    result.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
                    result.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
                    result.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    result.CompanyCode = model.CompanyCode.Value;
                // Here the wrapper's Value holds another object whose own Value is the id, hence
                // the double unwrap; TransactionType and OrderParam are read the same way.
                if (model.BalancePointId != null && model.BalancePointId.HasValue)
                    result.BalancePointId = model.BalancePointId.Value.Value;
                if (model.CreditQueueId != null && model.CreditQueueId.HasValue)
                    result.CreditQueueId = model.CreditQueueId.Value;
                if (model.TransactionDateFrom != null && model.TransactionDateFrom.HasValue)
                    result.TransactionDateFrom = model.TransactionDateFrom.Value;
                if (model.TransactionDateTo != null && model.TransactionDateTo.HasValue)
                    result.TransactionDateTo = model.TransactionDateTo.Value;
                if (model.UserToDisplayName != null && model.UserToDisplayName.HasValue)
                    result.UserToDisplayName = model.UserToDisplayName.Value;
                if (model.Events != null && model.Events.HasValue)
                    result.Events = model.Events.Value;
                if (model.Reference != null && model.Reference.HasValue)
                    result.Reference = model.Reference.Value;
                if (model.TransactionType != null && model.TransactionType.HasValue)
                    result.TransactionType = model.TransactionType.Value.Value;
                if (model.ValueFrom != null && model.ValueFrom.HasValue)
                    result.ValueFrom = model.ValueFrom.Value;
                if (model.ValueTo != null && model.ValueTo.HasValue)
                    result.ValueTo = model.ValueTo.Value;
                if (model.NotChargedTransaction != null && model.NotChargedTransaction.HasValue)
                    result.NotChargedTransaction = model.NotChargedTransaction.Value;
                // StartIdx and EndIdx are copied independently, with no check here that the start
                // is not past the end.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                    result.StartIdx = model.StartIdx.Value;
                if (model.EndIdx != null && model.EndIdx.HasValue)
                    result.EndIdx = model.EndIdx.Value;
                if (model.OrderParam != null && model.OrderParam.HasValue)
                    result.OrderParam = model.OrderParam.Value.Value;
            }
            // Returns null for a null model.
            return result;
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static CustomListDataContract<PointActivityDetailSearchQueryParametersDataContract> Transform(NodeBase<PointActivityDetailSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<PointActivityDetailSearchQueryParametersDataContract> result = null;
            // A null node, or one with no children, yields null instead of an empty list.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<PointActivityDetailSearchQueryParametersDataContract>();
                // The list must be created before the loop, because Add is called on Items
                // directly.
                result.Items = new CommonLibrary.Collections.CustomList<PointActivityDetailSearchQueryParametersDataContract>();
                // The loop reads only ChildNodes, and a child whose Value is null adds a null
                // entry. For example, three children with the middle Value null give three items
                // with null in the middle.
                foreach (PointActivityDetailSearchQueryParametersModelValueNode model in models.ChildNodes)
                    result.Items.Add(AppProfilesModelsAdapter.Transform(model.Value));
            }
            // Returns null when no children were found, otherwise a list in child order.
            return result;
        }
        #endregion
    }
    #endregion
}

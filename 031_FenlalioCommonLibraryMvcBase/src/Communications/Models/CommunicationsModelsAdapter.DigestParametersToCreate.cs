/*
 * Converts digest-parameter view models into create data contracts for the service layer. The
 * single-model overload builds a new contract and copies each wrapped field only when its wrapper
 * exists and reports HasValue, so fields the model leaves unset keep the contract's own defaults.
 * The tree overload goes through the ChildNodes of a NodeBase and passes each node's Value to the
 * single-model overload. It collects the results, in iteration order, into a
 * CustomListDataContract. Both overloads return null rather than an empty contract when there is
 * nothing to convert.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// CommunicationsModelsAdapter Class.
    /// </summary>
    public static partial class CommunicationsModelsAdapter
    {
        #region Public Methods

        /// <summary>
        /// Transforms the model to DigestParametersCreateDataContract.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>DigestParametersCreateDataContract.</returns>
        public static DigestParametersCreateDataContract TransformToCreate(DigestParametersModel model)
        {
            // Starts as null so that a null model gives a null result instead of a contract with
            // every field at its default.
            DigestParametersCreateDataContract dataContract = null;
            if (model != null)
            {
                // A fresh contract is made on each call, so callers never share an instance
                // between conversions.
                dataContract = new DigestParametersCreateDataContract();
                if (model != null)
                {
                    // InternalUID is assigned directly with no HasValue test, so the contract
                    // always takes whatever the model holds here, unlike the wrapped fields below.
                    dataContract.InternalUID = model.InternalUID;
                }

                // Every wrapped field follows this pattern: the null test comes first so HasValue
                // is never read on a missing wrapper, and && stops there when the wrapper is null.
                // For example, if TopTitle is null or its HasValue is false, dataContract.TopTitle
                // is not touched and keeps its default.
                if ((model.TopTitle != null) && (model.TopTitle.HasValue))
                {
                    dataContract.TopTitle = model.TopTitle.Value;
                }

                if ((model.MarketLogo != null) && (model.MarketLogo.HasValue))
                {
                    dataContract.MarketLogo = model.MarketLogo.Value;
                }

                if ((model.HeaderTitle != null) && (model.HeaderTitle.HasValue))
                {
                    dataContract.HeaderTitle = model.HeaderTitle.Value;
                }

                if ((model.HeaderSecondTitle != null) && (model.HeaderSecondTitle.HasValue))
                {
                    dataContract.HeaderSecondTitle = model.HeaderSecondTitle.Value;
                }

                if ((model.MessageSense != null) && (model.MessageSense.HasValue))
                {
                    dataContract.MessageSense = model.MessageSense.Value;
                }

                // Totals and their descriptions are copied independently. A model can set
                // OpportunitiesAccessTotal without OpportunitiesAccessDesc, and the contract will
                // then carry only the total.
                if ((model.OpportunitiesAccessTotal != null) && (model.OpportunitiesAccessTotal.HasValue))
                {
                    dataContract.OpportunitiesAccessTotal = model.OpportunitiesAccessTotal.Value;
                }

                if ((model.OpportunitiesAccessDesc != null) && (model.OpportunitiesAccessDesc.HasValue))
                {
                    dataContract.OpportunitiesAccessDesc = model.OpportunitiesAccessDesc.Value;
                }

                if ((model.OpportunitiesTotal != null) && (model.OpportunitiesTotal.HasValue))
                {
                    dataContract.OpportunitiesTotal = model.OpportunitiesTotal.Value;
                }

                if ((model.OpportunitiesTotalDesc != null) && (model.OpportunitiesTotalDesc.HasValue))
                {
                    dataContract.OpportunitiesTotalDesc = model.OpportunitiesTotalDesc.Value;
                }

                if ((model.InvitationsHeader != null) && (model.InvitationsHeader.HasValue))
                {
                    dataContract.InvitationsHeader = model.InvitationsHeader.Value;
                }

                if ((model.InvitesTotal != null) && (model.InvitesTotal.HasValue))
                {
                    dataContract.InvitesTotal = model.InvitesTotal.Value;
                }

                if ((model.InvitesDesc != null) && (model.InvitesDesc.HasValue))
                {
                    dataContract.InvitesDesc = model.InvitesDesc.Value;
                }

                if ((model.InvitationsBody != null) && (model.InvitationsBody.HasValue))
                {
                    dataContract.InvitationsBody = model.InvitationsBody.Value;
                }

                if ((model.OpportunitiesInCategoriesHeader != null) && (model.OpportunitiesInCategoriesHeader.HasValue))
                {
                    dataContract.OpportunitiesInCategoriesHeader = model.OpportunitiesInCategoriesHeader.Value;
                }

                if ((model.OpportunitiesInCategoriesBody != null) && (model.OpportunitiesInCategoriesBody.HasValue))
                {
                    dataContract.OpportunitiesInCategoriesBody = model.OpportunitiesInCategoriesBody.Value;
                }

                if ((model.OthersOpportunitiesHeader != null) && (model.OthersOpportunitiesHeader.HasValue))
                {
                    dataContract.OthersOpportunitiesHeader = model.OthersOpportunitiesHeader.Value;
                }

                if ((model.OthersOpportunitiesBody != null) && (model.OthersOpportunitiesBody.HasValue))
                {
                    dataContract.OthersOpportunitiesBody = model.OthersOpportunitiesBody.Value;
                }

                if ((model.FooterInfo != null) && (model.FooterInfo.HasValue))
                {
                    dataContract.FooterInfo = model.FooterInfo.Value;
                }

                // The three SeeMore messages are separate fields, so each must be set on the model
                // to reach the contract.
                if ((model.SeeMoreMessageInvitations != null) && (model.SeeMoreMessageInvitations.HasValue))
                {
                    dataContract.SeeMoreMessageInvitations = model.SeeMoreMessageInvitations.Value;
                }

                if ((model.SeeMoreMessageInCategories != null) && (model.SeeMoreMessageInCategories.HasValue))
                {
                    dataContract.SeeMoreMessageInCategories = model.SeeMoreMessageInCategories.Value;
                }

                if ((model.SeeMoreMessageOpportunities != null) && (model.SeeMoreMessageOpportunities.HasValue))
                {
                    dataContract.SeeMoreMessageOpportunities = model.SeeMoreMessageOpportunities.Value;
                }

                if ((model.AwardsTotal != null) && (model.AwardsTotal.HasValue))
                {
                    dataContract.AwardsTotal = model.AwardsTotal.Value;
                }

                if ((model.AwardsTotalDesc != null) && (model.AwardsTotalDesc.HasValue))
                {
                    dataContract.AwardsTotalDesc = model.AwardsTotalDesc.Value;
                }

                if ((model.AwardsHeader != null) && (model.AwardsHeader.HasValue))
                {
                    dataContract.AwardsHeader = model.AwardsHeader.Value;
                }

                if ((model.AwardsBody != null) && (model.AwardsBody.HasValue))
                {
                    dataContract.AwardsBody = model.AwardsBody.Value;
                }

                if ((model.SeeMoreAwards != null) && (model.SeeMoreAwards.HasValue))
                {
                    dataContract.SeeMoreAwards = model.SeeMoreAwards.Value;
                }

                if ((model.OpportunitiesInEditionTotal != null) && (model.OpportunitiesInEditionTotal.HasValue))
                {
                    dataContract.OpportunitiesInEditionTotal = model.OpportunitiesInEditionTotal.Value;
                }

                if ((model.OpportunitiesInEditionTotalDesc != null) && (model.OpportunitiesInEditionTotalDesc.HasValue))
                {
                    dataContract.OpportunitiesInEditionTotalDesc = model.OpportunitiesInEditionTotalDesc.Value;
                }

                // The wrapper's Value is itself unwrapped once more to get the plain identifier
                // the contract expects. The outer HasValue test checks only the wrapper and does
                // not look at the inner value.
                if ((model.Id != null) && (model.Id.HasValue))
                {
                    dataContract.Id = model.Id.Value.Value;
                }
            }

            // Null here means the input model was null. Otherwise this is the populated contract.
            return dataContract;
        }

        /// <summary>
        /// Transforms the models to a list of DigestParametersCreateDataContract.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>CustomListDataContract&lt;DigestParametersCreateDataContract&gt;.</returns>
        public static CustomListDataContract<DigestParametersCreateDataContract> TransformToCreate(NodeBase<DigestParametersModelValueNode> models)
        {
            CustomListDataContract<DigestParametersCreateDataContract> dataContract = null;
            // Both a null tree and a tree with no child nodes produce null. Callers therefore get
            // null rather than an empty list and cannot tell these two cases apart from the
            // result.
            if ((models != null) && models.HasChildNodes)
            {
                // The contract and its Items list are created only when at least one child exists,
                // which keeps the empty case as null.
                dataContract = new CustomListDataContract<DigestParametersCreateDataContract>();
                // Items is given a new list before any Add, so each returned contract owns its own
                // collection.
                dataContract.Items = new CustomList<DigestParametersCreateDataContract>();
                // Child nodes are converted in the order ChildNodes yields them, and that order
                // carries over to Items. Only the nodes in this collection are visited.
                foreach (DigestParametersModelValueNode model in models.ChildNodes)
                {
                    // Each node's Value goes through the single-model overload. A node whose Value
                    // is null adds a null entry to Items instead of being skipped, so Items always
                    // has one entry per child node.
                    dataContract.Items.Add(TransformToCreate(model.Value));
                }
            }

            // Returns null for a null or childless tree. Otherwise it returns a list with exactly
            // as many entries as the tree had child nodes.
            return dataContract;
        }

        #endregion Public Methods
    }
}

/*
 * Converts a digest-parameters MVC model, or a tree of them, into service data contracts for the
 * Communications services. The single-model Transform creates a new contract and copies each model
 * field only when it is non-null and HasValue is true. It converts Id to long and finally hands
 * the contract and model to ModelHelper.FillAuditData. The tree overload visits the root's direct
 * child nodes and passes each node's Value through the single-model Transform, collecting the
 * results in a CustomListDataContract. Both overloads return null instead of throwing when there
 * is nothing to convert.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// This class converts model of type <see cref="Fenlalio.CommonLibrary.MvcBase.Communications.Models.DigestParametersModel"/> into data contract of type <see cref="Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestParametersDataContract"/>.
    /// </summary>
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Transform one model of type <see cref="Fenlalio.CommonLibrary.MvcBase.Communications.Models.DigestParametersModel"/> to the data contract of type <see cref="Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestParametersDataContract"/>
        /// </summary>
        /// <param name="model">Non <see langword="null"/> model of type <see cref="Fenlalio.CommonLibrary.MvcBase.Communications.Models.DigestParametersModel"/></param>
        /// <returns>New instance of type <see cref="Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestParametersDataContract"/> </returns>
        public static DigestParametersDataContract Transform(DigestParametersModel model)
        {
            // Starting from null means a null model yields a null result rather than an exception,
            // despite the summary's non-null wording, so callers should check the return value.
            DigestParametersDataContract resultDataContract = null;

            if (model != null)
            {
                // Every call builds a fresh contract, so the caller owns it and nothing is shared
                // between calls.
                resultDataContract = new DigestParametersDataContract();

                // InternalUID is copied as it stands, without the HasValue test applied to the
                // other fields.
                if (model != null)
                    resultDataContract.InternalUID = model.InternalUID;

                // Every field below follows the same rule: it is copied only when the model's
                // wrapper is non-null and holds a value. Otherwise the contract property keeps
                // whatever the contract constructor gave it. For example, a model with TopTitle
                // unset and MarketLogo set produces a contract with MarketLogo filled and TopTitle
                // left at its default.
                if (model.TopTitle != null && model.TopTitle.HasValue)
                    resultDataContract.TopTitle = model.TopTitle.Value;

                if (model.MarketLogo != null && model.MarketLogo.HasValue)
                    resultDataContract.MarketLogo = model.MarketLogo.Value;

                if (model.HeaderTitle != null && model.HeaderTitle.HasValue)
                    resultDataContract.HeaderTitle = model.HeaderTitle.Value;

                if (model.HeaderSecondTitle != null && model.HeaderSecondTitle.HasValue)
                    resultDataContract.HeaderSecondTitle = model.HeaderSecondTitle.Value;

                if (model.MessageSense != null && model.MessageSense.HasValue)
                    resultDataContract.MessageSense = model.MessageSense.Value;

                if (model.OpportunitiesAccessTotal != null && model.OpportunitiesAccessTotal.HasValue)
                    resultDataContract.OpportunitiesAccessTotal = model.OpportunitiesAccessTotal.Value;

                if (model.OpportunitiesAccessDesc != null && model.OpportunitiesAccessDesc.HasValue)
                    resultDataContract.OpportunitiesAccessDesc = model.OpportunitiesAccessDesc.Value;

                if (model.OpportunitiesTotal != null && model.OpportunitiesTotal.HasValue)
                    resultDataContract.OpportunitiesTotal = model.OpportunitiesTotal.Value;

                if (model.OpportunitiesTotalDesc != null && model.OpportunitiesTotalDesc.HasValue)
                    resultDataContract.OpportunitiesTotalDesc = model.OpportunitiesTotalDesc.Value;

                if (model.InvitationsHeader != null && model.InvitationsHeader.HasValue)
                    resultDataContract.InvitationsHeader = model.InvitationsHeader.Value;

                if (model.InvitesTotal != null && model.InvitesTotal.HasValue)
                    resultDataContract.InvitesTotal = model.InvitesTotal.Value;

                if (model.InvitesDesc != null && model.InvitesDesc.HasValue)
                    resultDataContract.InvitesDesc = model.InvitesDesc.Value;

                if (model.InvitationsBody != null && model.InvitationsBody.HasValue)
                    resultDataContract.InvitationsBody = model.InvitationsBody.Value;

                if (model.OpportunitiesInCategoriesHeader != null && model.OpportunitiesInCategoriesHeader.HasValue)
                    resultDataContract.OpportunitiesInCategoriesHeader = model.OpportunitiesInCategoriesHeader.Value;

                if (model.OpportunitiesInCategoriesBody != null && model.OpportunitiesInCategoriesBody.HasValue)
                    resultDataContract.OpportunitiesInCategoriesBody = model.OpportunitiesInCategoriesBody.Value;

                if (model.OthersOpportunitiesHeader != null && model.OthersOpportunitiesHeader.HasValue)
                    resultDataContract.OthersOpportunitiesHeader = model.OthersOpportunitiesHeader.Value;

                if (model.OthersOpportunitiesBody != null && model.OthersOpportunitiesBody.HasValue)
                    resultDataContract.OthersOpportunitiesBody = model.OthersOpportunitiesBody.Value;

                if (model.FooterInfo != null && model.FooterInfo.HasValue)
                    resultDataContract.FooterInfo = model.FooterInfo.Value;

                if (model.SeeMoreMessageInvitations != null && model.SeeMoreMessageInvitations.HasValue)
                    resultDataContract.SeeMoreMessageInvitations = model.SeeMoreMessageInvitations.Value;

                if (model.SeeMoreMessageInCategories != null && model.SeeMoreMessageInCategories.HasValue)
                    resultDataContract.SeeMoreMessageInCategories = model.SeeMoreMessageInCategories.Value;

                if (model.SeeMoreMessageOpportunities != null && model.SeeMoreMessageOpportunities.HasValue)
                    resultDataContract.SeeMoreMessageOpportunities = model.SeeMoreMessageOpportunities.Value;

                if (model.AwardsTotal != null && model.AwardsTotal.HasValue)
                    resultDataContract.AwardsTotal = model.AwardsTotal.Value;

                if (model.AwardsTotalDesc != null && model.AwardsTotalDesc.HasValue)
                    resultDataContract.AwardsTotalDesc = model.AwardsTotalDesc.Value;

                if (model.AwardsHeader != null && model.AwardsHeader.HasValue)
                    resultDataContract.AwardsHeader = model.AwardsHeader.Value;

                if (model.AwardsBody != null && model.AwardsBody.HasValue)
                    resultDataContract.AwardsBody = model.AwardsBody.Value;

                if (model.SeeMoreAwards != null && model.SeeMoreAwards.HasValue)
                    resultDataContract.SeeMoreAwards = model.SeeMoreAwards.Value;

                if (model.OpportunitiesInEditionTotal != null && model.OpportunitiesInEditionTotal.HasValue)
                    resultDataContract.OpportunitiesInEditionTotal = model.OpportunitiesInEditionTotal.Value;

                if (model.OpportunitiesInEditionTotalDesc != null && model.OpportunitiesInEditionTotalDesc.HasValue)
                    resultDataContract.OpportunitiesInEditionTotalDesc = model.OpportunitiesInEditionTotalDesc.Value;

                // The explicit cast turns the model's Id value into the long stored on the
                // contract; when Id is absent the contract keeps its default Id.
                if (model.Id != null && model.Id.HasValue)
                    resultDataContract.Id = (long) model.Id.Value;

                // This runs after all the field copies, so any contract property that
                // FillAuditData writes is set last and overrides an earlier value. It receives
                // both objects because it reads from the model and writes to the contract.
                ModelHelper.FillAuditData(resultDataContract, model);
            }
            // The result is either null, when the model was null, or the newly filled contract.
            return resultDataContract;
        }

        /// <summary>
        /// Transforms tree of models to list of data contract of type <see cref="Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestParametersDataContract"/>.
        /// </summary>
        /// <param name="models">Non <see langword="null"/> tree of type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> which contain models of type <see cref="Fenlalio.CommonLibrary.MvcBase.Communications.Models.DigestParametersModel"/></param>
        /// <returns>New instance of type <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract{Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestParametersDataContract}"/>.</returns>
        public static CustomListDataContract<DigestParametersDataContract> Transform(NodeBase<DigestParametersModelValueNode> models)
        {
            // The result stays null, not an empty list, when the tree is null or has no children,
            // so callers must handle null separately from an empty Items list.
            CustomListDataContract<DigestParametersDataContract> resultDataContract = null;

            if (models != null && models.HasChildNodes)
            {
                resultDataContract = new CustomListDataContract<DigestParametersDataContract>();
                // Items is given a new CustomList before the loop, so the Add calls below append
                // to a list created for this result.
                resultDataContract.Items = new CustomList<DigestParametersDataContract>();

                // Only the root's direct ChildNodes are visited, in their enumeration order, and
                // deeper descendants are not walked. For example, a root with three children
                // yields Items holding three contracts in the same order. A child whose Value is
                // null makes the single-model Transform return null, and that null is passed to
                // Add.
                foreach (DigestParametersModelValueNode modelNode in models.ChildNodes)
                    resultDataContract.Items.Add(Transform(modelNode.Value));
            }

            // This returns null for a null or childless tree; otherwise it returns a contract
            // whose Items holds one entry per direct child node.
            return resultDataContract;
        }
    }
}

/*
 * Turns a digest-parameters edit model into the update contract the service layer takes, copying
 * only the fields the model marks as set, so fields left unset keep whatever a newly built
 * contract holds. The single-model overload does the field-by-field copy. The tree overload walks
 * the child nodes of a value tree and sends each node's model through the single-model overload,
 * gathering the results into a list contract. A null or childless input gives null rather than an
 * empty contract.
 */
#region using directives

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        public static DigestParametersUpdateDataContract TransformToUpdate(DigestParametersModel model)
        {
            // Stays null when the model is null, so a null model yields a null contract and not an
            // empty one.
            DigestParametersUpdateDataContract dataContractUpdate = null;
            if (model != null)
            {
                // The contract is created before any field is looked at, so a model with no set
                // fields still yields a contract that has the InternalUID copied and every other
                // field as the new contract holds it.
                dataContractUpdate = new DigestParametersUpdateDataContract();
                if (model != null)
                    dataContractUpdate.InternalUID = model.InternalUID;
                // Each field is guarded twice, once for a missing wrapper and once for a wrapper
                // present but not set. For example, if TopTitle is set and HeaderTitle has a
                // wrapper with HasValue false, only TopTitle is copied and HeaderTitle keeps the
                // contract's own value.
                if (model.TopTitle != null && model.TopTitle.HasValue)
                    dataContractUpdate.TopTitle = model.TopTitle.Value;
                if (model.MarketLogo != null && model.MarketLogo.HasValue)
                    dataContractUpdate.MarketLogo = model.MarketLogo.Value;
                if (model.HeaderTitle != null && model.HeaderTitle.HasValue)
                    dataContractUpdate.HeaderTitle = model.HeaderTitle.Value;
                if (model.HeaderSecondTitle != null && model.HeaderSecondTitle.HasValue)
                    dataContractUpdate.HeaderSecondTitle = model.HeaderSecondTitle.Value;
                if (model.MessageSense != null && model.MessageSense.HasValue)
                    dataContractUpdate.MessageSense = model.MessageSense.Value;
                // The guard-and-copy pattern is the same for every field from here down. A new
                // model field needs its own guarded copy, or the field is never sent in an update.
                if (model.OpportunitiesAccessTotal != null && model.OpportunitiesAccessTotal.HasValue)
                    dataContractUpdate.OpportunitiesAccessTotal = model.OpportunitiesAccessTotal.Value;
                if (model.OpportunitiesAccessDesc != null && model.OpportunitiesAccessDesc.HasValue)
                    dataContractUpdate.OpportunitiesAccessDesc = model.OpportunitiesAccessDesc.Value;
                if (model.OpportunitiesTotal != null && model.OpportunitiesTotal.HasValue)
                    dataContractUpdate.OpportunitiesTotal = model.OpportunitiesTotal.Value;
                if (model.OpportunitiesTotalDesc != null && model.OpportunitiesTotalDesc.HasValue)
                    dataContractUpdate.OpportunitiesTotalDesc = model.OpportunitiesTotalDesc.Value;
                if (model.InvitationsHeader != null && model.InvitationsHeader.HasValue)
                    dataContractUpdate.InvitationsHeader = model.InvitationsHeader.Value;
                if (model.InvitesTotal != null && model.InvitesTotal.HasValue)
                    dataContractUpdate.InvitesTotal = model.InvitesTotal.Value;
                if (model.InvitesDesc != null && model.InvitesDesc.HasValue)
                    dataContractUpdate.InvitesDesc = model.InvitesDesc.Value;
                if (model.InvitationsBody != null && model.InvitationsBody.HasValue)
                    dataContractUpdate.InvitationsBody = model.InvitationsBody.Value;
                if (model.OpportunitiesInCategoriesHeader != null && model.OpportunitiesInCategoriesHeader.HasValue)
                    dataContractUpdate.OpportunitiesInCategoriesHeader = model.OpportunitiesInCategoriesHeader.Value;
                if (model.OpportunitiesInCategoriesBody != null && model.OpportunitiesInCategoriesBody.HasValue)
                    dataContractUpdate.OpportunitiesInCategoriesBody = model.OpportunitiesInCategoriesBody.Value;
                if (model.OthersOpportunitiesHeader != null && model.OthersOpportunitiesHeader.HasValue)
                    dataContractUpdate.OthersOpportunitiesHeader = model.OthersOpportunitiesHeader.Value;
                if (model.OthersOpportunitiesBody != null && model.OthersOpportunitiesBody.HasValue)
                    dataContractUpdate.OthersOpportunitiesBody = model.OthersOpportunitiesBody.Value;
                if (model.FooterInfo != null && model.FooterInfo.HasValue)
                    dataContractUpdate.FooterInfo = model.FooterInfo.Value;
                if (model.SeeMoreMessageInvitations != null && model.SeeMoreMessageInvitations.HasValue)
                    dataContractUpdate.SeeMoreMessageInvitations = model.SeeMoreMessageInvitations.Value;
                if (model.SeeMoreMessageInCategories != null && model.SeeMoreMessageInCategories.HasValue)
                    dataContractUpdate.SeeMoreMessageInCategories = model.SeeMoreMessageInCategories.Value;
                if (model.SeeMoreMessageOpportunities != null && model.SeeMoreMessageOpportunities.HasValue)
                    dataContractUpdate.SeeMoreMessageOpportunities = model.SeeMoreMessageOpportunities.Value;
                if (model.AwardsTotal != null && model.AwardsTotal.HasValue)
                    dataContractUpdate.AwardsTotal = model.AwardsTotal.Value;
                if (model.AwardsTotalDesc != null && model.AwardsTotalDesc.HasValue)
                    dataContractUpdate.AwardsTotalDesc = model.AwardsTotalDesc.Value;
                if (model.AwardsHeader != null && model.AwardsHeader.HasValue)
                    dataContractUpdate.AwardsHeader = model.AwardsHeader.Value;
                if (model.AwardsBody != null && model.AwardsBody.HasValue)
                    dataContractUpdate.AwardsBody = model.AwardsBody.Value;
                if (model.SeeMoreAwards != null && model.SeeMoreAwards.HasValue)
                    dataContractUpdate.SeeMoreAwards = model.SeeMoreAwards.Value;
                if (model.OpportunitiesInEditionTotal != null && model.OpportunitiesInEditionTotal.HasValue)
                    dataContractUpdate.OpportunitiesInEditionTotal = model.OpportunitiesInEditionTotal.Value;
                if (model.OpportunitiesInEditionTotalDesc != null && model.OpportunitiesInEditionTotalDesc.HasValue)
                    dataContractUpdate.OpportunitiesInEditionTotalDesc = model.OpportunitiesInEditionTotalDesc.Value;
                // Id and VersionNumber unwrap twice. The wrapper's Value is itself a value holder
                // whose inner Value is what the contract field takes, unlike the text and count
                // fields above that take the wrapper's Value directly.
                if (model.Id != null && model.Id.HasValue)
                    dataContractUpdate.Id = model.Id.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dataContractUpdate.VersionNumber = model.VersionNumber.Value.Value;
            }
            // Returns either null, for a null model, or a contract holding only the fields the
            // model marked as set.
            return dataContractUpdate;
        }

        /// <summary>
        /// Converts every direct child of the tree node into one update contract. The result lists
        /// them in the order ChildNodes enumerates them.
        /// </summary>
        public static CustomListDataContract<DigestParametersUpdateDataContract> TransformToUpdate(NodeBase<DigestParametersModelValueNode> models)
        {
            // Remains null when there is nothing to convert, so callers get null both for a null
            // tree and for one with no child nodes.
            CustomListDataContract<DigestParametersUpdateDataContract> updates = null;
            // HasChildNodes is checked after the null test. The order matters, because the null
            // test keeps the property read from running on a null node.
            if (models != null && models.HasChildNodes)
            {
                updates = new CustomListDataContract<DigestParametersUpdateDataContract>();
                // Items is given a fresh list here, before the loop adds to it, so the loop always
                // has a list to add to.
                updates.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DigestParametersUpdateDataContract>();
                foreach (DigestParametersModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload. A child whose
                    // Value is null therefore adds a null entry, so the list keeps one entry per
                    // child node.
                    updates.Items.Add(CommunicationsModelsAdapter.TransformToUpdate(model.Value));
                }
            }
            // Returns either null or a list holding exactly one entry for each child node visited.
            return updates;
        }
    }
}

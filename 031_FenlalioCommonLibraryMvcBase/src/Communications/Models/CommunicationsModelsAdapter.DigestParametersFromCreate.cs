/*
 * Maps digest-parameter create contracts onto editable DigestParametersModel instances, either one
 * at a time or merged into a node list. The list overload keys the nodes it already holds by
 * InternalUID. For each incoming contract, it either builds a new model through the single-item
 * overload and appends it as a child node, or reapplies the contract onto the matching model in
 * place. Every mapped field gets both its Value and its OriginalValue from the contract.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        #region Transform DigestParametersModel

        /// <summary>
        /// When dc is null, the model passed in comes back untouched, which is null if model was
        /// also null. Otherwise the method fills model, creating one if needed, and returns that
        /// same instance, so callers that pass a non-null model may ignore the result.
        /// </summary>
        public static DigestParametersModel Transform(DigestParametersModel model, DigestParametersCreateDataContract dc)  
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DigestParametersModel();
                }

                // InternalUID is assigned directly, not through Value and OriginalValue; the list
                // overload uses it as the key for matching contracts to existing models.
                model.InternalUID = dc.InternalUID; 
                // Writing the same contract value into both Value and OriginalValue leaves no
                // difference between the two once mapping ends; the same pairing repeats for every
                // field below.
                model.Id.Value = dc.Id; 
                model.Id.OriginalValue= dc.Id;
                model.TopTitle.Value = dc.TopTitle; 
                model.TopTitle.OriginalValue = dc.TopTitle;
                model.MarketLogo.Value = dc.MarketLogo; 
                model.MarketLogo.OriginalValue = dc.MarketLogo;
                model.HeaderTitle.Value = dc.HeaderTitle; 
                model.HeaderTitle.OriginalValue = dc.HeaderTitle;
                model.HeaderSecondTitle.Value = dc.HeaderSecondTitle; 
                model.HeaderSecondTitle.OriginalValue = dc.HeaderSecondTitle;
                model.MessageSense.Value = dc.MessageSense;
                model.MessageSense.OriginalValue = dc.MessageSense;
                model.OpportunitiesAccessTotal.Value = dc.OpportunitiesAccessTotal;
                model.OpportunitiesAccessTotal.OriginalValue = dc.OpportunitiesAccessTotal;
                model.OpportunitiesAccessDesc.Value = dc.OpportunitiesAccessDesc;
                model.OpportunitiesAccessDesc.OriginalValue = dc.OpportunitiesAccessDesc;
                model.OpportunitiesTotal.Value = dc.OpportunitiesTotal;
                model.OpportunitiesTotal.OriginalValue = dc.OpportunitiesTotal;
                model.OpportunitiesTotalDesc.Value = dc.OpportunitiesTotalDesc;
                model.OpportunitiesTotalDesc.OriginalValue = dc.OpportunitiesTotalDesc;
                model.InvitationsHeader.Value = dc.InvitationsHeader;
                model.InvitationsHeader.OriginalValue = dc.InvitationsHeader;
                model.InvitesTotal.Value = dc.InvitesTotal;
                model.InvitesTotal.OriginalValue = dc.InvitesTotal;
                model.InvitesDesc.Value = dc.InvitesDesc;
                model.InvitesDesc.OriginalValue = dc.InvitesDesc;
                model.InvitationsBody.Value = dc.InvitationsBody;
                model.InvitationsBody.OriginalValue = dc.InvitationsBody;
                model.OpportunitiesInCategoriesHeader.Value = dc.OpportunitiesInCategoriesHeader;
                model.OpportunitiesInCategoriesHeader.OriginalValue = dc.OpportunitiesInCategoriesHeader;
                model.OpportunitiesInCategoriesBody.Value = dc.OpportunitiesInCategoriesBody;
                model.OpportunitiesInCategoriesBody.OriginalValue = dc.OpportunitiesInCategoriesBody;
                model.OthersOpportunitiesHeader.Value = dc.OthersOpportunitiesHeader;
                model.OthersOpportunitiesHeader.OriginalValue = dc.OthersOpportunitiesHeader;
                model.OthersOpportunitiesBody.Value = dc.OthersOpportunitiesBody;
                model.OthersOpportunitiesBody.OriginalValue = dc.OthersOpportunitiesBody;
                model.FooterInfo.Value = dc.FooterInfo;
                model.FooterInfo.OriginalValue = dc.FooterInfo;
                model.SeeMoreMessageInvitations.Value = dc.SeeMoreMessageInvitations;
                model.SeeMoreMessageInvitations.OriginalValue = dc.SeeMoreMessageInvitations;
                model.SeeMoreMessageInCategories.Value = dc.SeeMoreMessageInCategories;
                model.SeeMoreMessageInCategories.OriginalValue = dc.SeeMoreMessageInCategories;
                model.SeeMoreMessageOpportunities.Value = dc.SeeMoreMessageOpportunities;
                model.SeeMoreMessageOpportunities.OriginalValue = dc.SeeMoreMessageOpportunities;
                model.AwardsTotal.Value = dc.AwardsTotal;
                model.AwardsTotal.OriginalValue = dc.AwardsTotal;
                model.AwardsTotalDesc.Value = dc.AwardsTotalDesc;
                model.AwardsTotalDesc.OriginalValue = dc.AwardsTotalDesc;
                model.AwardsHeader.Value = dc.AwardsHeader;
                model.AwardsHeader.OriginalValue = dc.AwardsHeader;
                model.AwardsBody.Value = dc.AwardsBody;
                model.AwardsBody.OriginalValue = dc.AwardsBody;
                model.SeeMoreAwards.Value = dc.SeeMoreAwards;
                model.SeeMoreAwards.OriginalValue = dc.SeeMoreAwards;
                model.OpportunitiesInEditionTotal.Value = dc.OpportunitiesInEditionTotal;
                model.OpportunitiesInEditionTotal.OriginalValue = dc.OpportunitiesInEditionTotal;
                model.OpportunitiesInEditionTotalDesc.Value = dc.OpportunitiesInEditionTotalDesc;
                model.OpportunitiesInEditionTotalDesc.OriginalValue = dc.OpportunitiesInEditionTotalDesc;
            }
 
            return model;
        }

        /// <summary>
        /// Merges contracts into a node list by InternalUID. A null or empty dcs returns list as
        /// passed, possibly null, and leaves HasMoreChildNodes unchanged. Nodes whose UID does not
        /// appear in dcs are kept, not removed.
        /// </summary>
        public static NodeBase<DigestParametersModelValueNode> Transform(NodeBase<DigestParametersModelValueNode> list, CustomListDataContract<DigestParametersCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list= new NodeBase<DigestParametersModelValueNode>();
                }
                
                // Taken from the contract's HasMoreEntities flag on every non-empty merge, so each
                // such call overwrites the value set by an earlier one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Built from the nodes already in list; ToDictionary throws if two existing nodes
                // share an InternalUID.
                Dictionary<System.Guid, DigestParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (DigestParametersCreateDataContract item in dcs.Items)
                {
                    if (!dict.ContainsKey(item.InternalUID))
                    {
                        DigestParametersModel listChild = CommunicationsModelsAdapter.Transform(null, item);
                        list.AddChildNode(new DigestParametersModelValueNode(listChild));
                        // Registering the new model stops a UID repeated within dcs from being
                        // appended twice. Example: existing UIDs A and B with incoming B, C, C
                        // updates B, adds one node for C, then reapplies the second C onto that
                        // same node.
                        dict.Add(listChild.InternalUID, listChild);

                    }
                    else
                    {
                        // The return value is not needed here: the existing model is non-null, so
                        // the single-item overload fills it in place.
                        CommunicationsModelsAdapter.Transform(dict[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
        #endregion

    }

}

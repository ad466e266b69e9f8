/*
 * Copies digest parameter data contracts from the service layer into MVC models, field by field.
 * Each tracked field gets both its Value and its OriginalValue from the contract, so a freshly
 * loaded model records its loaded value as the original. The list overload merges a page of
 * contracts into a tree node, matching on InternalUID. It updates the models already present
 * through the single-item Transform and appends nodes for the ones that are new.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Fills the given model, or a new one when model is null. A null contract leaves the model
        /// untouched, so passing two nulls returns null.
        /// </summary>
        public static DigestParametersModel Transform(DigestParametersModel model, DigestParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new DigestParametersModel();
                
                // InternalUID is copied as a plain value rather than as a tracked field, and it is
                // the key the list overload uses to match contracts to existing nodes.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue from the value just assigned records the loaded value as
                // the field's original. Every pair of lines below repeats this step, so a new
                // field added here needs both lines.
                model.Id.OriginalValue = model.Id.Value;
                model.TopTitle.Value = dc.TopTitle;
                model.TopTitle.OriginalValue = model.TopTitle.Value;
                model.MarketLogo.Value = dc.MarketLogo;
                model.MarketLogo.OriginalValue = model.MarketLogo.Value;
                model.HeaderTitle.Value = dc.HeaderTitle;
                model.HeaderTitle.OriginalValue = model.HeaderTitle.Value;
                model.HeaderSecondTitle.Value = dc.HeaderSecondTitle;
                model.HeaderSecondTitle.OriginalValue = model.HeaderSecondTitle.Value;
                model.MessageSense.Value = dc.MessageSense;
                model.MessageSense.OriginalValue = model.MessageSense.Value;

                model.OpportunitiesAccessTotal.Value = dc.OpportunitiesAccessTotal;
                model.OpportunitiesAccessTotal.OriginalValue = model.OpportunitiesAccessTotal.Value;
                model.OpportunitiesAccessDesc.Value = dc.OpportunitiesAccessDesc;
                model.OpportunitiesAccessDesc.OriginalValue = model.OpportunitiesAccessDesc.Value;

                model.OpportunitiesTotal.Value = dc.OpportunitiesTotal;
                model.OpportunitiesTotal.OriginalValue = model.OpportunitiesTotal.Value;
                model.OpportunitiesTotalDesc.Value = dc.OpportunitiesTotalDesc;
                model.OpportunitiesTotalDesc.OriginalValue = model.OpportunitiesTotalDesc.Value;

                model.InvitationsHeader.Value = dc.InvitationsHeader;
                model.InvitationsHeader.OriginalValue = model.InvitationsHeader.Value;

                model.InvitesTotal.Value = dc.InvitesTotal;
                model.InvitesTotal.OriginalValue = model.InvitesTotal.Value;
                model.InvitesDesc.Value = dc.InvitesDesc;
                model.InvitesDesc.OriginalValue = model.InvitesDesc.Value;
                model.InvitationsBody.Value = dc.InvitationsBody;
                model.InvitationsBody.OriginalValue = model.InvitationsBody.Value;

                model.OpportunitiesInCategoriesHeader.Value = dc.OpportunitiesInCategoriesHeader;
                model.OpportunitiesInCategoriesHeader.OriginalValue = model.OpportunitiesInCategoriesHeader.Value;
                model.OpportunitiesInCategoriesBody.Value = dc.OpportunitiesInCategoriesBody;
                model.OpportunitiesInCategoriesBody.OriginalValue = model.OpportunitiesInCategoriesBody.Value;

                model.OthersOpportunitiesHeader.Value = dc.OthersOpportunitiesHeader;
                model.OthersOpportunitiesHeader.OriginalValue = model.OthersOpportunitiesHeader.Value;
                model.OthersOpportunitiesBody.Value = dc.OthersOpportunitiesBody;
                model.OthersOpportunitiesBody.OriginalValue = model.OthersOpportunitiesBody.Value;

                model.FooterInfo.Value = dc.FooterInfo;
                model.FooterInfo.OriginalValue = model.FooterInfo.Value;

                model.SeeMoreMessageInvitations.Value = dc.SeeMoreMessageInvitations;
                model.SeeMoreMessageInvitations.OriginalValue = model.SeeMoreMessageInvitations.Value;

                model.SeeMoreMessageInCategories.Value = dc.SeeMoreMessageInCategories;
                model.SeeMoreMessageInCategories.OriginalValue = model.SeeMoreMessageInCategories.Value;

                model.SeeMoreMessageOpportunities.Value = dc.SeeMoreMessageOpportunities;
                model.SeeMoreMessageOpportunities.OriginalValue = model.SeeMoreMessageOpportunities.Value;

                model.AwardsTotal.Value = dc.AwardsTotal;
                model.AwardsTotal.OriginalValue = model.AwardsTotal.Value;

                model.AwardsTotalDesc.Value = dc.AwardsTotalDesc;
                model.AwardsTotalDesc.OriginalValue = model.AwardsTotalDesc.Value;
                model.AwardsHeader.Value = dc.AwardsHeader;
                model.AwardsHeader.OriginalValue = model.AwardsHeader.Value;
                model.AwardsBody.Value = dc.AwardsBody;
                model.AwardsBody.OriginalValue = model.AwardsBody.Value;

                model.SeeMoreAwards.Value = dc.SeeMoreAwards;
                model.SeeMoreAwards.OriginalValue = model.SeeMoreAwards.Value;

                model.OpportunitiesInEditionTotal.Value = dc.OpportunitiesInEditionTotal;
                model.OpportunitiesInEditionTotal.OriginalValue = model.OpportunitiesInEditionTotal.Value;

                model.OpportunitiesInEditionTotalDesc.Value = dc.OpportunitiesInEditionTotalDesc;
                model.OpportunitiesInEditionTotalDesc.OriginalValue = model.OpportunitiesInEditionTotalDesc.Value;

                // Audit data is copied by the shared helper after all content fields, for every
                // contract passed in.
                ModelAdapterHelper.FillModelAudit(model, dc);

            }

            // Returns either the same instance the caller passed or the one created above.
            return model;
        }

        /// <summary>
        /// Merges a list of contracts into the node's children. When dcs is null or empty, nothing
        /// changes, and list is returned as given, even if it is null.
        /// </summary>
        public static NodeBase<DigestParametersModelValueNode> Transform(NodeBase<DigestParametersModelValueNode> list, CustomListDataContract<DigestParametersDataContract> dcs)
        {
            
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<DigestParametersModelValueNode>();

                // Overwritten on every non-empty call, so it reflects only the latest batch of
                // contracts.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes current children by InternalUID. ToDictionary throws if two existing
                // children share an InternalUID.
                var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Example: items with UIDs A, B, A on an empty list add nodes for A and B. The
                    // third item then finds A in the dictionary and updates that model, so no
                    // duplicate node is created.
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        var newModel = CommunicationsModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new DigestParametersModelValueNode(newModel));
                        // Registering the new model here is what lets a later item with the same
                        // UID in this batch update it instead of adding a second node.
                        existing.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // Updates the model held by the existing node in place. Its return value
                        // is ignored because it is the same instance already in the tree.
                        CommunicationsModelsAdapter.Transform(existing[dc.InternalUID], dc);
                    }
                }

            }

            // Returns the node passed in, a newly created one, or null when both list and dcs were
            // empty or null.
            return list;
        }

    }
}

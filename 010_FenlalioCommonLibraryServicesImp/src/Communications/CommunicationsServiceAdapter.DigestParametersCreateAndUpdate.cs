/*
 * Converts digest parameter records between the service's data contracts and the DigestParameters
 * entity, in both directions. The two Transform overloads that take a single contract build a
 * fresh entity field by field, and TransformToUpdateAttributeGroup builds an update contract from
 * an entity. The list overloads pass each element to these single-item converters through the base
 * class helpers TransformDataContractListToEntityList and TransformEntityListToDataContractList.
 * Every single-item converter returns null for a null input. Only the update path carries
 * VersionNumber and the audit fields; the create contract copies neither.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {

        #region DigestParameters Transform Methods
        /// <summary>
        /// Builds a new entity from a create contract, copying InternalUID, every display field and
        /// Id; a null contract yields null rather than an empty entity.
        /// </summary>
        public static DigestParameters Transform(DigestParametersCreateDataContract dc)
        {
            DigestParameters ent = null;
            if (dc != null)
            {
                ent = new DigestParameters();
                ent.InternalUID = dc.InternalUID;
                // The check reads dc.Id because ent.Id is not assigned until the end of the block.
                // A positive Id calls MarkOld, while 0 or a negative Id leaves the entity as
                // constructed. For example, dc.Id = 7 calls MarkOld and then sets ent.Id to 7, but
                // dc.Id = 0 skips the call.
                if (dc.Id > 0) ent.MarkOld();
                ent.TopTitle= dc.TopTitle;
                ent.MarketLogo= dc.MarketLogo;
                ent.HeaderTitle= dc.HeaderTitle;
                ent.HeaderSecondTitle= dc.HeaderSecondTitle;
                ent.MessageSense= dc.MessageSense;
                ent.OpportunitiesAccessTotal= dc.OpportunitiesAccessTotal;
                ent.OpportunitiesAccessDesc= dc.OpportunitiesAccessDesc;
                ent.OpportunitiesTotal= dc.OpportunitiesTotal;
                ent.OpportunitiesTotalDesc= dc.OpportunitiesTotalDesc;
                ent.InvitationsHeader= dc.InvitationsHeader;
                ent.InvitesTotal= dc.InvitesTotal;
                ent.InvitesDesc= dc.InvitesDesc;
                ent.InvitationsBody= dc.InvitationsBody;
                ent.OpportunitiesInCategoriesHeader= dc.OpportunitiesInCategoriesHeader;
                ent.OpportunitiesInCategoriesBody= dc.OpportunitiesInCategoriesBody;
                ent.OthersOpportunitiesHeader= dc.OthersOpportunitiesHeader;
                ent.OthersOpportunitiesBody= dc.OthersOpportunitiesBody;
                ent.FooterInfo= dc.FooterInfo;
                ent.SeeMoreMessageInvitations= dc.SeeMoreMessageInvitations;
                ent.SeeMoreMessageInCategories= dc.SeeMoreMessageInCategories;
                ent.SeeMoreMessageOpportunities= dc.SeeMoreMessageOpportunities;
                ent.AwardsTotal= dc.AwardsTotal;
                ent.AwardsTotalDesc= dc.AwardsTotalDesc;
                ent.AwardsHeader= dc.AwardsHeader;
                ent.AwardsBody= dc.AwardsBody;
                ent.SeeMoreAwards= dc.SeeMoreAwards;
                ent.OpportunitiesInEditionTotal= dc.OpportunitiesInEditionTotal;
                ent.OpportunitiesInEditionTotalDesc= dc.OpportunitiesInEditionTotalDesc;
                // Unlike the update-contract overload below, no VersionNumber is copied here, so
                // it stays at whatever the new entity starts with.
                ent.Id = dc.Id;

            }
            return ent;
        }
        
        /// <summary>
        /// The Transform method group resolves to the create-contract overload, because the list's
        /// element type is DigestParametersCreateDataContract.
        /// </summary>
        public static EntityList<DigestParameters> Transform(CustomListDataContract<DigestParametersCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
    
        
        /// <summary>
        /// Builds an update contract from an entity; a null entity yields null. The field list
        /// matches the create overload, plus the audit fields and VersionNumber.
        /// </summary>
        public static DigestParametersUpdateDataContract TransformToUpdateAttributeGroup(DigestParameters ent)
        {
            DigestParametersUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new DigestParametersUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Copies the entity's audit fields onto the contract through SOAAdapter. This
                // happens before the display fields, so nothing assigned later in this block is
                // touched by it.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.TopTitle= ent.TopTitle;
                dc.MarketLogo= ent.MarketLogo;
                dc.HeaderTitle= ent.HeaderTitle;
                dc.HeaderSecondTitle= ent.HeaderSecondTitle;
                dc.MessageSense= ent.MessageSense;
                dc.OpportunitiesAccessTotal= ent.OpportunitiesAccessTotal;
                dc.OpportunitiesAccessDesc= ent.OpportunitiesAccessDesc;
                dc.OpportunitiesTotal= ent.OpportunitiesTotal;
                dc.OpportunitiesTotalDesc= ent.OpportunitiesTotalDesc;
                dc.InvitationsHeader= ent.InvitationsHeader;
                dc.InvitesTotal= ent.InvitesTotal;
                dc.InvitesDesc= ent.InvitesDesc;
                dc.InvitationsBody= ent.InvitationsBody;
                dc.OpportunitiesInCategoriesHeader= ent.OpportunitiesInCategoriesHeader;
                dc.OpportunitiesInCategoriesBody= ent.OpportunitiesInCategoriesBody;
                dc.OthersOpportunitiesHeader= ent.OthersOpportunitiesHeader;
                dc.OthersOpportunitiesBody= ent.OthersOpportunitiesBody;
                dc.FooterInfo= ent.FooterInfo;
                dc.SeeMoreMessageInvitations= ent.SeeMoreMessageInvitations;
                dc.SeeMoreMessageInCategories= ent.SeeMoreMessageInCategories;
                dc.SeeMoreMessageOpportunities= ent.SeeMoreMessageOpportunities;
                dc.AwardsTotal= ent.AwardsTotal;
                dc.AwardsTotalDesc= ent.AwardsTotalDesc;
                dc.AwardsHeader= ent.AwardsHeader;
                dc.AwardsBody= ent.AwardsBody;
                dc.SeeMoreAwards= ent.SeeMoreAwards;
                dc.OpportunitiesInEditionTotal= ent.OpportunitiesInEditionTotal;
                dc.OpportunitiesInEditionTotalDesc= ent.OpportunitiesInEditionTotalDesc;
                dc.Id = ent.Id;
                // VersionNumber goes out with the contract so that the update-contract Transform
                // below can put it back on the entity when the contract comes back in.
                dc.VersionNumber = ent.VersionNumber;

            }
            return dc;
        }


        /// <summary>
        /// Takes a CustomList of entities, not an EntityList, and maps each one through the
        /// single-entity overload above into a CustomListDataContract.
        /// </summary>
        public static CustomListDataContract<DigestParametersUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DigestParameters> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Mirrors the create-contract overload, but also restores VersionNumber. The audit fields
        /// written by TransformToUpdateAttributeGroup are not read back onto the entity.
        /// </summary>
        public static DigestParameters Transform(DigestParametersUpdateDataContract dc)
        {
            DigestParameters ent = null;
            if (dc != null)
            {
                ent = new DigestParameters();
                ent.InternalUID = dc.InternalUID;
                // Same rule as the create path: only a positive incoming Id calls MarkOld, and it
                // is tested before Id is copied across.
                if (dc.Id > 0) ent.MarkOld();
                ent.TopTitle= dc.TopTitle;
                ent.MarketLogo= dc.MarketLogo;
                ent.HeaderTitle= dc.HeaderTitle;
                ent.HeaderSecondTitle= dc.HeaderSecondTitle;
                ent.MessageSense= dc.MessageSense;
                ent.OpportunitiesAccessTotal= dc.OpportunitiesAccessTotal;
                ent.OpportunitiesAccessDesc= dc.OpportunitiesAccessDesc;
                ent.OpportunitiesTotal= dc.OpportunitiesTotal;
                ent.OpportunitiesTotalDesc= dc.OpportunitiesTotalDesc;
                ent.InvitationsHeader= dc.InvitationsHeader;
                ent.InvitesTotal= dc.InvitesTotal;
                ent.InvitesDesc= dc.InvitesDesc;
                ent.InvitationsBody= dc.InvitationsBody;
                ent.OpportunitiesInCategoriesHeader= dc.OpportunitiesInCategoriesHeader;
                ent.OpportunitiesInCategoriesBody= dc.OpportunitiesInCategoriesBody;
                ent.OthersOpportunitiesHeader= dc.OthersOpportunitiesHeader;
                ent.OthersOpportunitiesBody= dc.OthersOpportunitiesBody;
                ent.FooterInfo= dc.FooterInfo;
                ent.SeeMoreMessageInvitations= dc.SeeMoreMessageInvitations;
                ent.SeeMoreMessageInCategories= dc.SeeMoreMessageInCategories;
                ent.SeeMoreMessageOpportunities= dc.SeeMoreMessageOpportunities;
                ent.AwardsTotal= dc.AwardsTotal;
                ent.AwardsTotalDesc= dc.AwardsTotalDesc;
                ent.AwardsHeader= dc.AwardsHeader;
                ent.AwardsBody= dc.AwardsBody;
                ent.SeeMoreAwards= dc.SeeMoreAwards;
                ent.OpportunitiesInEditionTotal= dc.OpportunitiesInEditionTotal;
                ent.OpportunitiesInEditionTotalDesc= dc.OpportunitiesInEditionTotalDesc;
                ent.Id = dc.Id;
                // This is the only place where an incoming contract's VersionNumber reaches the
                // entity; a create contract never sets it.
                ent.VersionNumber = dc.VersionNumber;

            }
            return ent;
        } 
        
        /// <summary>
        /// The Transform method group resolves to the update-contract overload here, because of the
        /// element type, so each entity in the result also carries its VersionNumber.
        /// </summary>
        public static EntityList<DigestParameters> Transform(CustomListDataContract<DigestParametersUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
    
        #endregion

    }
}

/*
 * Converts communications entities and their service data contracts in both directions. Update
 * contracts for CommunicationAddress and ResumeDigest become entities, while ResumeDigest and
 * DigestParameters entities become update or create contracts. Each single-item method returns
 * null for null input and otherwise fills a newly constructed object. Each list overload hands its
 * single-item method as a delegate to a generic list helper on the base adapter. The
 * entity-building methods call MarkOld whenever the contract's Id is positive.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;

using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
	/// <summary>
	/// DataContracts - Entities Transformation Methods
	/// </summary>
	public partial class CommunicationsServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Returns null for a null contract; otherwise builds a fresh CommunicationAddress and
		/// copies InternalUID, identity, state, retry and link fields from the contract.
		/// </summary>
		public static CommunicationAddress Transform(CommunicationAddressUpdateDataContract dc) {
			CommunicationAddress ent = null;

			if (dc != null) {
				ent = new CommunicationAddress();
				ent.InternalUID = dc.InternalUID;

				// The test reads the contract's Id, because the entity's own Id is assigned only
				// further down. Id 7 calls MarkOld; Id 0 or a negative Id leaves the entity as
				// constructed.
				if(dc.Id > 0)
					ent.MarkOld();
				
				ent.GlobalIdentifier = dc.GlobalIdentifier;
				ent.Type = Transform(dc.Type);
				ent.State = Transform(dc.State);
				ent.RetryCounter = dc.RetryCounter;
				
				// Optional values are copied only when the contract carries one. A null
				// ErrorMessage or an empty AcknowledgeTimestamp therefore keeps whatever the new
				// entity starts with, instead of writing null over it. The four link Ids below
				// follow the same rule.
				if(dc.ErrorMessage != null)
					ent.ErrorMessage = dc.ErrorMessage;
				if(dc.AcknowledgeTimestamp.HasValue)
					ent.AcknowledgeTimestamp = dc.AcknowledgeTimestamp;
				if(dc.ContentFilename != null)
					ent.ContentFilename = dc.ContentFilename;
					
				ent.Updated = dc.Updated;
				ent.Id = dc.Id;
				ent.UniqueIdentifier = dc.UniqueIdentifier;
				if(dc.OutboxItemRecipientsId.HasValue)
					ent.OutboxItemRecipientsId = dc.OutboxItemRecipientsId;
				if(dc.OutboxItemSenderId.HasValue)
					ent.OutboxItemSenderId = dc.OutboxItemSenderId;
				if(dc.InboxItemRecipientsId.HasValue)
					ent.InboxItemRecipientsId = dc.InboxItemRecipientsId;
				if(dc.InboxItemSenderId.HasValue)
					ent.InboxItemSenderId = dc.InboxItemSenderId;

				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		public static EntityList<CommunicationAddress> Transform(CustomListDataContract<CommunicationAddressUpdateDataContract> dcs) {
			// The method group Transform resolves to the CommunicationAddressUpdateDataContract
			// overload because of the explicit generic arguments.
			return TransformDataContractListToEntityList<CommunicationAddress, CommunicationAddressUpdateDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Builds an update contract from a ResumeDigest, or returns null for null. The audit
		/// fields come from SOAAdapter, followed by the owner code, the six counters, Id and
		/// VersionNumber.
		/// </summary>
		public static ResumeDigestUpdateDataContract TransformToUpdateAttributeGroup(ResumeDigest ent) {
			ResumeDigestUpdateDataContract dc = null;

			if (ent != null) {
				dc = new ResumeDigestUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				dc.OwnerCompanyCode = ent.OwnerCompanyCode;
				dc.NumberOfInvites = ent.NumberOfInvites;
				dc.NumberOfOpportunitiesWithAccess = ent.NumberOfOpportunitiesWithAccess;
				dc.NumberOfOpportunitiesAllMarkets = ent.NumberOfOpportunitiesAllMarkets;
				dc.NumberOfAwards = ent.NumberOfAwards;
				dc.NumberOfProposalsInEdition = ent.NumberOfProposalsInEdition;
				dc.TotalOpportunities = ent.TotalOpportunities;
				
				dc.Id = ent.Id;
				// VersionNumber is sent with Id, and the reverse Transform below reads both of
				// them back.
				dc.VersionNumber = ent.VersionNumber;
			}

			return dc;
		}

		/// <summary>
		/// List form of the method above; each element goes through the single-item overload.
		/// </summary>
		public static CustomListDataContract<ResumeDigestUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ResumeDigest> ents) {
			return TransformEntityListToDataContractList<ResumeDigestUpdateDataContract, ResumeDigest>(ents, TransformToUpdateAttributeGroup);
		}
		
		/// <summary>
		/// Mirrors TransformToUpdateAttributeGroup, but the audit fields are not copied back onto
		/// the entity. An Id above zero triggers MarkOld before any counter is set.
		/// </summary>
		public static ResumeDigest Transform(ResumeDigestUpdateDataContract dc) {
			ResumeDigest ent = null;

			if (dc != null) {
				ent = new ResumeDigest();
				ent.InternalUID = dc.InternalUID;

				if(dc.Id > 0)
					ent.MarkOld();
				
				ent.OwnerCompanyCode = dc.OwnerCompanyCode;
				ent.NumberOfInvites = dc.NumberOfInvites;
				ent.NumberOfOpportunitiesWithAccess = dc.NumberOfOpportunitiesWithAccess;
				ent.NumberOfOpportunitiesAllMarkets = dc.NumberOfOpportunitiesAllMarkets;
				ent.NumberOfAwards = dc.NumberOfAwards;
				ent.NumberOfProposalsInEdition = dc.NumberOfProposalsInEdition;
				ent.TotalOpportunities = dc.TotalOpportunities;
					
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		/// <summary>
		/// Converts a list of update contracts by running each one through the single-item
		/// Transform above.
		/// </summary>
		public static EntityList<ResumeDigest> Transform(CustomListDataContract<ResumeDigestUpdateDataContract> dcs) {
			return TransformDataContractListToEntityList<ResumeDigest, ResumeDigestUpdateDataContract>(dcs, Transform);
		}
		
		/// <summary>
		/// Builds a create contract from DigestParameters, or returns null for null. It copies
		/// InternalUID, the audit fields, every text and total field, and Id. Unlike the update
		/// contract above, no VersionNumber is set.
		/// </summary>
		public static DigestParametersCreateDataContract TransformToCreateAttributeGroup(DigestParameters ent) {
			DigestParametersCreateDataContract dc = null;

			if (ent != null) {
				dc = new DigestParametersCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				dc.TopTitle = ent.TopTitle;
				dc.MarketLogo = ent.MarketLogo;
				dc.HeaderTitle = ent.HeaderTitle;
				dc.HeaderSecondTitle = ent.HeaderSecondTitle;
				dc.MessageSense = ent.MessageSense;
				dc.OpportunitiesAccessTotal = ent.OpportunitiesAccessTotal;
				dc.OpportunitiesAccessDesc = ent.OpportunitiesAccessDesc;
				dc.OpportunitiesTotal = ent.OpportunitiesTotal;
				dc.OpportunitiesTotalDesc = ent.OpportunitiesTotalDesc;
				dc.InvitationsHeader = ent.InvitationsHeader;
				dc.InvitesTotal = ent.InvitesTotal;
				dc.InvitesDesc = ent.InvitesDesc;
				dc.InvitationsBody = ent.InvitationsBody;
				dc.OpportunitiesInCategoriesHeader = ent.OpportunitiesInCategoriesHeader;
				dc.OpportunitiesInCategoriesBody = ent.OpportunitiesInCategoriesBody;
				dc.OthersOpportunitiesHeader = ent.OthersOpportunitiesHeader;
				dc.OthersOpportunitiesBody = ent.OthersOpportunitiesBody;
				dc.FooterInfo = ent.FooterInfo;
				dc.SeeMoreMessageInvitations = ent.SeeMoreMessageInvitations;
				dc.SeeMoreMessageInCategories = ent.SeeMoreMessageInCategories;
				dc.SeeMoreMessageOpportunities = ent.SeeMoreMessageOpportunities;
				dc.AwardsTotal = ent.AwardsTotal;
				dc.AwardsTotalDesc = ent.AwardsTotalDesc;
				dc.AwardsHeader = ent.AwardsHeader;
				dc.AwardsBody = ent.AwardsBody;
				dc.SeeMoreAwards = ent.SeeMoreAwards;
				dc.OpportunitiesInEditionTotal = ent.OpportunitiesInEditionTotal;
				dc.OpportunitiesInEditionTotalDesc = ent.OpportunitiesInEditionTotalDesc;

				dc.Id = ent.Id;
			}

			return dc;
		}

		/// <summary>
		/// List form of the create transformation; each element goes through the single-item
		/// overload.
		/// </summary>
		public static CustomListDataContract<DigestParametersCreateDataContract> TransformToCreateAttributeGroup(CustomList<DigestParameters> ents) {
			return TransformEntityListToDataContractList<DigestParametersCreateDataContract, DigestParameters>(ents, TransformToCreateAttributeGroup);
		}
	}
}

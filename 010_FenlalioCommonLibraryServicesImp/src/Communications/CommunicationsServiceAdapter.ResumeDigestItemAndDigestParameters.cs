/*
 * Converts between service data contracts and domain entities for communications. Resume digest
 * items go from contracts to entities, digest parameters go both ways, and communication envelopes
 * go from entities to contracts. Every single-item Transform returns null for null input;
 * otherwise it builds a new target and copies properties one by one. Incoming contracts with a
 * positive Id mark the new entity as old, and outgoing entities also get their audit fields
 * through SOAAdapter. The list overloads hand each element to the matching single-item Transform
 * through helpers on ServiceAdapterBase, so a new property must be mapped in the single-item
 * method to reach lists too.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;
using System;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    /// <summary>
    /// Class CommunicationsServiceAdapter.
    /// </summary>
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Transforms the specified resume digest item data contract.
        /// </summary>
        /// <param name="dc">The resume digest item data contract.</param>
        /// <returns>ResumeDigestItem.</returns>
        public static ResumeDigestItem Transform(ResumeDigestItemDataContract dc)
        {
            // Stays null when dc is null, so a null contract yields a null entity rather than an
            // exception.
            ResumeDigestItem result = null;

            if (dc != null)
	        {
		        result = new ResumeDigestItem();
                result.InternalUID = dc.InternalUID;

                // Only a positive Id counts as an existing record: Id 7 calls MarkOld, while Id 0
                // or -1 leaves the entity in the state its constructor gave it.
                if (dc.Id > 0)
                {
                    result.MarkOld();
                }

		        result.ManagingAuthorityCompanyCode = dc.ManagingAuthorityCompanyCode;
		        result.ManagingAuthorityName = dc.ManagingAuthorityName;
		        result.ProcedureType = dc.ProcedureType;
		        result.RequestUniqueIdentifier = dc.RequestUniqueIdentifier;
		        result.RequestReference = dc.RequestReference;
		        result.RequestDescription = dc.RequestDescription;
		        result.FullLocation = dc.FullLocation;
		        result.PublishingDate = dc.PublishingDate;
		        result.ExpirationDate = dc.ExpirationDate;
		        // Id and VersionNumber are copied after MarkOld has already been decided, so that
		        // check reads the contract's Id and not the entity's.
		        result.Id = dc.Id;
		        result.VersionNumber = dc.VersionNumber;
	        }

            return result;
        }
    
        /// <summary>
        /// Transforms the specified resume digest item data contract collection.
        /// </summary>
        /// <param name="dcs">The resume digest item data contract collection.</param>
        /// <returns>EntityList&lt;ResumeDigestItem&gt;.</returns>
        public static EntityList<ResumeDigestItem> Transform(CustomListDataContract<ResumeDigestItemDataContract> dcs)
        {
            // Wrapping the method group in an explicit Func selects the
            // ResumeDigestItemDataContract overload out of the several Transform methods, and the
            // base helper then applies it to each element of dcs.
            return TransformDataContractListToEntityList(dcs, new Func<ResumeDigestItemDataContract, ResumeDigestItem>(Transform));
        }
        
        /// <summary>
        /// Transforms the specified digest parameters entity.
        /// </summary>
        /// <param name="ent">The digest parameters entity.</param>
        /// <returns>DigestParametersDataContract.</returns>
        public static DigestParametersDataContract Transform(DigestParameters ent)
        {
            DigestParametersDataContract result = null;
            
            if (ent != null)
	        {
        	    result = new DigestParametersDataContract();
                // Right after InternalUID, SOAAdapter copies the audit fields from the entity onto
                // the contract; the reverse DigestParameters Transform below does not read them
                // back.
                result.InternalUID = ent.InternalUID;
        
                //Audit properties  
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);

		        // From here each property is copied as is, in the same order as the reverse
		        // Transform, so the two methods can be compared line by line when a property is
		        // added.
		        result.TopTitle = ent.TopTitle;
		        result.MarketLogo = ent.MarketLogo;
		        result.HeaderTitle = ent.HeaderTitle;
		        result.HeaderSecondTitle = ent.HeaderSecondTitle;
		        result.MessageSense = ent.MessageSense;
		        result.OpportunitiesAccessTotal = ent.OpportunitiesAccessTotal;
		        result.OpportunitiesAccessDesc = ent.OpportunitiesAccessDesc;
		        result.OpportunitiesTotal = ent.OpportunitiesTotal;
		        result.OpportunitiesTotalDesc = ent.OpportunitiesTotalDesc;
		        result.InvitationsHeader = ent.InvitationsHeader;
		        result.InvitesTotal = ent.InvitesTotal;
		        result.InvitesDesc = ent.InvitesDesc;
		        result.InvitationsBody = ent.InvitationsBody;
		        result.OpportunitiesInCategoriesHeader = ent.OpportunitiesInCategoriesHeader;
		        result.OpportunitiesInCategoriesBody = ent.OpportunitiesInCategoriesBody;
		        result.OthersOpportunitiesHeader = ent.OthersOpportunitiesHeader;
		        result.OthersOpportunitiesBody = ent.OthersOpportunitiesBody;
		        result.FooterInfo = ent.FooterInfo;
		        result.SeeMoreMessageInvitations = ent.SeeMoreMessageInvitations;
		        result.SeeMoreMessageInCategories = ent.SeeMoreMessageInCategories;
		        result.SeeMoreMessageOpportunities = ent.SeeMoreMessageOpportunities;
		        result.AwardsTotal = ent.AwardsTotal;
		        result.AwardsTotalDesc = ent.AwardsTotalDesc;
		        result.AwardsHeader = ent.AwardsHeader;
		        result.AwardsBody = ent.AwardsBody;
		        result.SeeMoreAwards = ent.SeeMoreAwards;
		        result.OpportunitiesInEditionTotal = ent.OpportunitiesInEditionTotal;
		        result.OpportunitiesInEditionTotalDesc = ent.OpportunitiesInEditionTotalDesc;
		        // Id is the last assignment, and in this direction nothing else is derived from
		        // it.
		        result.Id = ent.Id;
	        }
        	
            return result;
        }
    
        /// <summary>
        /// Transforms the specified digest parameters entities.
        /// </summary>
        /// <param name="ents">The digest parameters entities.</param>
        /// <returns>CustomListDataContract&lt;DigestParametersDataContract&gt;.</returns>
        public static CustomListDataContract<DigestParametersDataContract> Transform(CustomList<DigestParameters> ents)
        {
			// The type arguments are given explicitly and the Func binds the DigestParameters
			// overload, so the helper builds a CustomListDataContract of
			// DigestParametersDataContract from ents element by element.
			return TransformEntityListToDataContractList<DigestParametersDataContract, DigestParameters>(ents, new Func<DigestParameters, DigestParametersDataContract>(Transform));
        }
    
        /// <summary>
        /// Transforms the specified digest parameters data contract.
        /// </summary>
        /// <param name="dc">The digest parameters data contract.</param>
        /// <returns>DigestParameters.</returns>
        public static DigestParameters Transform(DigestParametersDataContract dc)
        {
            // Remains null for a null contract, which is what the list overload receives back for
            // a null element.
            DigestParameters result = null;
        
            if (dc != null)
	        {
        		result = new DigestParameters();
                result.InternalUID = dc.InternalUID;
        
                // Same rule as for resume digest items: Id 12 marks the entity old before any
                // property is set, while Id 0 leaves it new.
                if (dc.Id > 0)
                {
                    result.MarkOld();
                }

		        result.TopTitle = dc.TopTitle;
		        result.MarketLogo = dc.MarketLogo;
		        result.HeaderTitle = dc.HeaderTitle;
		        result.HeaderSecondTitle = dc.HeaderSecondTitle;
		        result.MessageSense = dc.MessageSense;
		        result.OpportunitiesAccessTotal = dc.OpportunitiesAccessTotal;
		        result.OpportunitiesAccessDesc = dc.OpportunitiesAccessDesc;
		        result.OpportunitiesTotal = dc.OpportunitiesTotal;
		        result.OpportunitiesTotalDesc = dc.OpportunitiesTotalDesc;
		        result.InvitationsHeader = dc.InvitationsHeader;
		        result.InvitesTotal = dc.InvitesTotal;
		        result.InvitesDesc = dc.InvitesDesc;
		        result.InvitationsBody = dc.InvitationsBody;
		        result.OpportunitiesInCategoriesHeader = dc.OpportunitiesInCategoriesHeader;
		        result.OpportunitiesInCategoriesBody = dc.OpportunitiesInCategoriesBody;
		        result.OthersOpportunitiesHeader = dc.OthersOpportunitiesHeader;
		        result.OthersOpportunitiesBody = dc.OthersOpportunitiesBody;
		        result.FooterInfo = dc.FooterInfo;
		        result.SeeMoreMessageInvitations = dc.SeeMoreMessageInvitations;
		        result.SeeMoreMessageInCategories = dc.SeeMoreMessageInCategories;
		        result.SeeMoreMessageOpportunities = dc.SeeMoreMessageOpportunities;
		        result.AwardsTotal = dc.AwardsTotal;
		        result.AwardsTotalDesc = dc.AwardsTotalDesc;
		        result.AwardsHeader = dc.AwardsHeader;
		        result.AwardsBody = dc.AwardsBody;
		        result.SeeMoreAwards = dc.SeeMoreAwards;
		        result.OpportunitiesInEditionTotal = dc.OpportunitiesInEditionTotal;
		        result.OpportunitiesInEditionTotalDesc = dc.OpportunitiesInEditionTotalDesc;
		        result.Id = dc.Id;
		        // VersionNumber comes from the contract, so the entity carries whatever version
		        // the caller sent.
		        result.VersionNumber = dc.VersionNumber;
	        }
        
            return result;
        }
    
        /// <summary>
        /// Transforms the specified digest parameters data contract collection.
        /// </summary>
        /// <param name="dcs">The digest parameters data contract collection.</param>
        /// <returns>EntityList&lt;DigestParameters&gt;.</returns>
        public static EntityList<DigestParameters> Transform(CustomListDataContract<DigestParametersDataContract> dcs)
        {
            // Per-element conversion is delegated to the DigestParametersDataContract overload
            // chosen by the explicit Func.
            return TransformDataContractListToEntityList(dcs, new Func<DigestParametersDataContract, DigestParameters>(Transform));
        }
    
        /// <summary>
        /// Transforms the specified communication envelope entity.
        /// </summary>
        /// <param name="ent">The communication envelope entity.</param>
        /// <returns>CommunicationEnvelopeDataContract.</returns>
        public static CommunicationEnvelopeDataContract Transform(CommunicationEnvelope ent)
        {
            // Stays null when ent is null, matching the other single-item conversions.
            CommunicationEnvelopeDataContract result = null;
            
            if (ent != null)
	        {
        	    result = new CommunicationEnvelopeDataContract();
                result.InternalUID = ent.InternalUID;
        
                //Audit properties  
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);

		        result.GlobalIdentifier = ent.GlobalIdentifier;
		        // Sender is converted through another Transform overload only when present; when
		        // it is null, result.Sender keeps whatever the contract's constructor set.
		        if (ent.Sender != null) { result.Sender = Transform(ent.Sender); }
		        // The null guards on CompanyCode, UserCode, ContentClassName and ContentFilename
		        // skip the assignment instead of writing null, leaving the contract's initial
		        // values in place.
		        if (ent.CompanyCode != null) { result.CompanyCode = ent.CompanyCode; }
		        if (ent.UserCode != null) { result.UserCode = ent.UserCode; }
		        // ContentType is passed to its Transform overload without a null check, unlike
		        // OriginalContentType on the next line, so that overload receives whatever the
		        // entity holds.
		        result.ContentType = Transform(ent.ContentType);
		        if (ent.OriginalContentType != null) { result.OriginalContentType = Transform(ent.OriginalContentType); }
		        if (ent.ContentClassName != null) { result.ContentClassName = ent.ContentClassName; }
		        result.ContentData = ent.ContentData;
		        if (ent.ContentFilename != null) { result.ContentFilename = ent.ContentFilename; }
		        // Priority is likewise converted unconditionally through its own Transform
		        // overload.
		        result.Priority = Transform(ent.Priority);
		        // Id, UniqueIdentifier and GlobalIdentifier are all copied as is; no state flag is
		        // set in this direction because the target is a contract.
		        result.Id = ent.Id;
		        result.UniqueIdentifier = ent.UniqueIdentifier;
	        }
        	
            return result;
        }
    
        /// <summary>
        /// Transforms the specified communication envelope entities.
        /// </summary>
        /// <param name="ents">The communication envelope entities.</param>
        /// <returns>CustomListDataContract&lt;CommunicationEnvelopeDataContract&gt;.</returns>
        public static CustomListDataContract<CommunicationEnvelopeDataContract> Transform(CustomList<CommunicationEnvelope> ents)
        {
			// Follows the same pattern as the DigestParameters list: explicit type arguments plus
			// a Func bound to the CommunicationEnvelope overload, applied by the base helper to
			// each element of ents.
			return TransformEntityListToDataContractList<CommunicationEnvelopeDataContract, CommunicationEnvelope>(ents, new Func<CommunicationEnvelope, CommunicationEnvelopeDataContract>(Transform));
        }
    }
}

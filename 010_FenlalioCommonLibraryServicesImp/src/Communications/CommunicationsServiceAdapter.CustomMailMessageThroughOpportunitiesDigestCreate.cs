/*
 * Converts communication entities (custom mail messages, resume digests, mail messages and
 * opportunities digests) to and from their service data contracts, using static Transform
 * overloads and attribute-group variants. Each single-item method returns null for null input.
 * Otherwise it builds a fresh target and copies fields across. The list overloads pass the
 * matching single-item method to shared base-class helpers. Entity-to-contract conversions copy
 * audit fields through SetAuditFieldsInDataContract, while contract-to-entity conversions mark
 * entities with a positive Id as old and carry VersionNumber back.
 */
using static Fenlalio.CommonLibrary.SOA.SOAAdapter;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;
using System.ServiceModel;
using System.Transactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds the full contract for a custom mail message; a null ent yields null rather than
        /// an empty contract, so optional members stay null when mapped.
        /// </summary>
        public static CustomMailMessageDataContract Transform(CustomMailMessage ent) 
        {
            CustomMailMessageDataContract dc = null;

            if (ent != null)
            {
                dc = new CustomMailMessageDataContract();

                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied by the base helper, not field by field here; the reverse
                // Transform never reads them back.
                SetAuditFieldsInDataContract(ent, dc);

				// OwnerSide and CustomEmailEventType go to their own overloads without a null
				// check, so a null source is handled by whatever those overloads do.
				dc.OwnerSide = Transform(ent.OwnerSide);
				dc.CustomEmailEventType = Transform(ent.CustomEmailEventType);
				dc.Id = ent.Id;
				// Optional fields are copied only when set; when the source is null, the target
				// keeps the value its constructor gave it.
				if (ent.Sender != null)
				{
					dc.Sender = Transform(ent.Sender);
				}

				if (ent.Subject != null)
				{
					dc.Subject = ent.Subject;
				}

				if (ent.Body != null)
				{
					dc.Body = ent.Body;
				}

				if (ent.SignedMessage.HasValue)
				{
					dc.SignedMessage = ent.SignedMessage;
				}

				if (ent.AddDispositionNotification.HasValue)
				{
					dc.AddDispositionNotification = ent.AddDispositionNotification;
				}

				// Priority is nullable and is converted through its own Transform overload only
				// when it has a value.
				if (ent.Priority.HasValue)
				{
					dc.Priority = Transform(ent.Priority);
				}

				if (ent.SignatureCertificateThumbprint != null)
				{
					dc.SignatureCertificateThumbprint = ent.SignatureCertificateThumbprint;
				}

				dc.OnlyProcessPETEvent = ent.OnlyProcessPETEvent;
            }

            return dc;
        }
        
        /// <summary>
        /// The method group Transform resolves by signature to the single-item entity overload
        /// above, which the base helper applies to each element.
        /// </summary>
        public static CustomListDataContract<CustomMailMessageDataContract> Transform(CustomList<CustomMailMessage> ents)
        {
            return TransformEntityListToDataContractList<CustomMailMessageDataContract, CustomMailMessage>(ents, Transform);
        }

        /// <summary>
        /// Rebuilds an entity from a contract, reading back InternalUID, the message fields and
        /// VersionNumber but no audit fields.
        /// </summary>
        public static CustomMailMessage Transform(CustomMailMessageDataContract dc)
        {
            CustomMailMessage ent = null;

            if (dc != null)
            {
                ent = new CustomMailMessage();

                ent.InternalUID = dc.InternalUID;

                // MarkOld runs before the fields are copied and only for a positive Id: Id 15
                // marks the entity old, while Id 0 or a negative Id leaves the state its
                // constructor set.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

				ent.OwnerSide = Transform(dc.OwnerSide);
				ent.CustomEmailEventType = Transform(dc.CustomEmailEventType);
				ent.Id = dc.Id;
				if (dc.Sender != null)
				{
					ent.Sender = Transform(dc.Sender);
				}

				if (dc.Subject != null)
				{
					ent.Subject = dc.Subject;
				}

				if (dc.Body != null)
				{
					ent.Body = dc.Body;
				}

				if (dc.SignedMessage.HasValue)
				{
					ent.SignedMessage = dc.SignedMessage;
				}

				if (dc.AddDispositionNotification.HasValue)
				{
					ent.AddDispositionNotification = dc.AddDispositionNotification;
				}

				if (dc.Priority.HasValue)
				{
					ent.Priority = Transform(dc.Priority);
				}

				if (dc.SignatureCertificateThumbprint != null)
				{
					ent.SignatureCertificateThumbprint = dc.SignatureCertificateThumbprint;
				}

				ent.OnlyProcessPETEvent = dc.OnlyProcessPETEvent;
				// The contract's VersionNumber is kept on the entity along with the other fields.
				ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }
        
        /// <summary>
        /// Takes a contract list and returns an EntityList, resolving Transform to the
        /// contract-to-entity overload for each element.
        /// </summary>
        public static EntityList<CustomMailMessage> Transform(CustomListDataContract<CustomMailMessageDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CustomMailMessage, CustomMailMessageDataContract>(dcs, Transform);
        }
		/// <summary>
		/// Resume digest counts and the owner code are copied without null checks, so each contract
		/// field mirrors the entity exactly.
		/// </summary>
		public static ResumeDigestDataContract Transform(ResumeDigest ent) 
        {
            ResumeDigestDataContract dc = null;

            if (ent != null)
            {
                dc = new ResumeDigestDataContract();

                dc.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, dc);

				dc.OwnerCompanyCode = ent.OwnerCompanyCode;
				dc.NumberOfInvites = ent.NumberOfInvites;
				dc.NumberOfOpportunitiesWithAccess = ent.NumberOfOpportunitiesWithAccess;
				dc.NumberOfOpportunitiesAllMarkets = ent.NumberOfOpportunitiesAllMarkets;
				dc.NumberOfAwards = ent.NumberOfAwards;
				dc.NumberOfProposalsInEdition = ent.NumberOfProposalsInEdition;
				dc.TotalOpportunities = ent.TotalOpportunities;
				dc.Id = ent.Id;
            }

            return dc;
        }
        
        public static CustomListDataContract<ResumeDigestDataContract> Transform(CustomList<ResumeDigest> ents)
        {
            return TransformEntityListToDataContractList<ResumeDigestDataContract, ResumeDigest>(ents, Transform);
        }

        /// <summary>
        /// Mirror of the resume digest conversion above, without audit fields, plus VersionNumber.
        /// </summary>
        public static ResumeDigest Transform(ResumeDigestDataContract dc)
        {
            ResumeDigest ent = null;

            if (dc != null)
            {
                ent = new ResumeDigest();

                ent.InternalUID = dc.InternalUID;

                // Same rule as the other entity builders: Id 7 triggers MarkOld, Id 0 does not.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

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
        
        public static EntityList<ResumeDigest> Transform(CustomListDataContract<ResumeDigestDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ResumeDigest, ResumeDigestDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Update attribute group for a mail message: unlike the full custom-message Transform it
        /// has no OwnerSide or CustomEmailEventType, and it sends VersionNumber with the changed
        /// fields.
        /// </summary>
        public static MailMessageUpdateDataContract TransformToUpdateAttributeGroup(MailMessage ent) 
        {
            MailMessageUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new MailMessageUpdateDataContract();

                dc.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, dc);

				dc.Id = ent.Id;
				if (ent.Sender != null)
				{
					dc.Sender = Transform(ent.Sender);
				}

				if (ent.Subject != null)
				{
					dc.Subject = ent.Subject;
				}

				if (ent.Body != null)
				{
					dc.Body = ent.Body;
				}

				if (ent.SignedMessage.HasValue)
				{
					dc.SignedMessage = ent.SignedMessage;
				}

				if (ent.AddDispositionNotification.HasValue)
				{
					dc.AddDispositionNotification = ent.AddDispositionNotification;
				}

				if (ent.Priority.HasValue)
				{
					dc.Priority = Transform(ent.Priority);
				}

				if (ent.SignatureCertificateThumbprint != null)
				{
					dc.SignatureCertificateThumbprint = ent.SignatureCertificateThumbprint;
				}

				dc.OnlyProcessPETEvent = ent.OnlyProcessPETEvent;
				// VersionNumber travels with the update so the receiving side gets the entity's
				// version alongside the new values.
				dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }
        
        /// <summary>
        /// Passes TransformToUpdateAttributeGroup explicitly, because the plain Transform name
        /// would not select the update contract type.
        /// </summary>
        public static CustomListDataContract<MailMessageUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MailMessage> ents)
        {
            return TransformEntityListToDataContractList<MailMessageUpdateDataContract, MailMessage>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Turns an update contract back into a plain MailMessage; this overload is picked by its
        /// MailMessageUpdateDataContract parameter type.
        /// </summary>
        public static MailMessage Transform(MailMessageUpdateDataContract dc)
        {
            MailMessage ent = null;

            if (dc != null)
            {
                ent = new MailMessage();

                ent.InternalUID = dc.InternalUID;

                // Positive Id marks the rebuilt message old before its fields are filled in.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

				ent.Id = dc.Id;
				if (dc.Sender != null)
				{
					ent.Sender = Transform(dc.Sender);
				}

				if (dc.Subject != null)
				{
					ent.Subject = dc.Subject;
				}

				if (dc.Body != null)
				{
					ent.Body = dc.Body;
				}

				if (dc.SignedMessage.HasValue)
				{
					ent.SignedMessage = dc.SignedMessage;
				}

				if (dc.AddDispositionNotification.HasValue)
				{
					ent.AddDispositionNotification = dc.AddDispositionNotification;
				}

				if (dc.Priority.HasValue)
				{
					ent.Priority = Transform(dc.Priority);
				}

				if (dc.SignatureCertificateThumbprint != null)
				{
					ent.SignatureCertificateThumbprint = dc.SignatureCertificateThumbprint;
				}

				ent.OnlyProcessPETEvent = dc.OnlyProcessPETEvent;
				ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }
        
        /// <summary>
        /// Element-wise conversion of update contracts into an EntityList of MailMessage.
        /// </summary>
        public static EntityList<MailMessage> Transform(CustomListDataContract<MailMessageUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<MailMessage, MailMessageUpdateDataContract>(dcs, Transform);
        }
        /// <summary>
        /// Create attribute group for an opportunities digest: besides InternalUID and audit fields
        /// it carries only OwnerCompanyCode, NumberOfInvites, NumberOfOpportunitiesWithAccess,
        /// TotalOpportunities and Id, with no VersionNumber.
        /// </summary>
        public static OpportunitiesDigestCreateDataContract TransformToCreateAttributeGroup(OpportunitiesDigest ent) 
        {
            OpportunitiesDigestCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new OpportunitiesDigestCreateDataContract();

                dc.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, dc);

				dc.OwnerCompanyCode = ent.OwnerCompanyCode;
				dc.NumberOfInvites = ent.NumberOfInvites;
				dc.NumberOfOpportunitiesWithAccess = ent.NumberOfOpportunitiesWithAccess;
				dc.TotalOpportunities = ent.TotalOpportunities;
				dc.Id = ent.Id;
            }

            return dc;
        }
    }
}

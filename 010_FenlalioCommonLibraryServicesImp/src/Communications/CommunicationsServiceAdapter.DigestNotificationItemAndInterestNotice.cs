using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
	/// <summary>
    /// Converts communication entities to and from their data contracts.
	/// </summary>
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
				/// <summary>
        /// Transforms the specified CommunicationEnvelopeDataContract into the type of entity being returned.
        /// </summary>
        /// <param name="dc">The data contract.</param>
        /// <returns>An entity of the specific type.</returns>
		public static CommunicationEnvelope Transform(CommunicationEnvelopeDataContract dc)
		{
			// Returns null for a null contract, so callers must check the result before use.
			CommunicationEnvelope entity = null;
			if (dc != null)
			{
				entity = new CommunicationEnvelope();
				entity.InternalUID = dc.InternalUID;
// A positive Id means the record already exists in storage, so the new entity is marked old; a
// zero or negative Id leaves it as a new entity.
if (dc.Id > 0)
{
	// Marking happens before the remaining fields are set, so property assignments below apply to
	// an entity already flagged as existing.
	entity.MarkOld();
}
				entity.GlobalIdentifier = dc.GlobalIdentifier;
// Null members of the contract are skipped, leaving the entity's own defaults in place rather than
// copying null over them.
if (dc.Sender != null)
{
				entity.Sender = Transform(dc.Sender);
}
if (dc.CompanyCode != null)
{
				entity.CompanyCode = dc.CompanyCode;
}
if (dc.UserCode != null)
{
				entity.UserCode = dc.UserCode;
}
				// ContentType and Priority are converted unconditionally, unlike
				// OriginalContentType, so their converters receive whatever value the contract
				// holds.
				entity.ContentType = CommunicationsServiceAdapter.Transform(dc.ContentType);
if (dc.OriginalContentType != null)
{
				entity.OriginalContentType = CommunicationsServiceAdapter.Transform(dc.OriginalContentType);
}
if (dc.ContentClassName != null)
{
				entity.ContentClassName = dc.ContentClassName;
}
				entity.ContentData = dc.ContentData;
if (dc.ContentFilename != null)
{
				entity.ContentFilename = dc.ContentFilename;
}
				entity.Priority = CommunicationsServiceAdapter.Transform(dc.Priority);
				// Id is copied after MarkOld has already used it, so the positive-Id check depends
				// only on the contract value.
				entity.Id = dc.Id;
				entity.UniqueIdentifier = dc.UniqueIdentifier;
				entity.VersionNumber = dc.VersionNumber;
			}
			return entity;
		}

		/// <summary>
        /// Transforms the specified data contract list to an EntityList.
        /// </summary>
        /// <param name="dcs">The data contract list to be transformed.</param>
        /// <returns>A list of entities.</returns>
        public static EntityList<CommunicationEnvelope> Transform(CustomListDataContract<CommunicationEnvelopeDataContract> dcs)
        {
            // Each element goes through the single-envelope overload; how null or empty lists are
            // handled is decided by the base class helper.
            return TransformDataContractListToEntityList(dcs, Transform);
        }


				/// <summary>
        /// Transforms the specified DigestNotificationItem into the type of data contract being returned.
        /// </summary>
        /// <param name="ent">The entity.</param>
        /// <returns>A data contract class of the specific type.</returns>
		public static DigestNotificationItemDataContract Transform(DigestNotificationItem ent)
		{
			DigestNotificationItemDataContract dc = null;
			if (ent != null)
			{
				dc = new DigestNotificationItemDataContract();
				dc.InternalUID = ent.InternalUID;

				// Audit fields are copied by the shared helper rather than field by field, keeping
				// them consistent across all contract types.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.State = CommunicationsServiceAdapter.Transform(ent.State);
				dc.Timestamp = ent.Timestamp;
				dc.RetryCounter = ent.RetryCounter;
if (ent.ErrorMessage != null)
{
				dc.ErrorMessage = ent.ErrorMessage;
}
if (ent.CompanyCode != null)
{
				dc.CompanyCode = ent.CompanyCode;
}
if (ent.UserEmail != null)
{
				dc.UserEmail = ent.UserEmail;
}
if (ent.ContentClassName != null)
{
				dc.ContentClassName = ent.ContentClassName;
}
if (ent.InterestTitle != null)
{
				dc.InterestTitle = ent.InterestTitle;
}
if (ent.ContentData != null)
{
				dc.ContentData = ent.ContentData;
}
if (ent.EventDescription != null)
{
				dc.EventDescription = ent.EventDescription;
}
				// The enum converters run for every item, so State, Periciodity and AlertGroupCode
				// are always set on the contract even when the entity holds a default.
				dc.Periciodity = CommunicationsServiceAdapter.Transform(ent.Periciodity);
// AlertGroupId is only copied when present, so a missing group leaves the contract member at its
// default.
if (ent.AlertGroupId != null)
{
				dc.AlertGroupId = ent.AlertGroupId;
}
				dc.ResumeDigestOnly = ent.ResumeDigestOnly;
				dc.AlertGroupCode = CommunicationsServiceAdapter.Transform(ent.AlertGroupCode);
				// VersionNumber is not sent to the contract in this direction, although the
				// reverse conversion reads it back.
				dc.Id = ent.Id;
				dc.UniqueIdentifier = ent.UniqueIdentifier;
			}
			return dc;
		}

		/// <summary>
        /// Transforms the specified EntityList to EntityDataContractList.
        /// </summary>
        /// <param name="ents">The entity list to be transformed.</param>
        /// <returns>A list of data contract objects.</returns>
		public static CustomListDataContract<DigestNotificationItemDataContract> Transform(CustomList<DigestNotificationItem> ents)
		{
			// Each element goes through the single-item overload, so null elements map to null
			// contracts.
			return TransformEntityListToDataContractList(ents, Transform);
		}

				/// <summary>
        /// Transforms the specified DigestNotificationItemDataContract into the type of entity being returned.
        /// </summary>
        /// <param name="dc">The data contract.</param>
        /// <returns>An entity of the specific type.</returns>
		public static DigestNotificationItem Transform(DigestNotificationItemDataContract dc)
		{
			DigestNotificationItem entity = null;
			if (dc != null)
			{
				entity = new DigestNotificationItem();
				entity.InternalUID = dc.InternalUID;
// Same rule as for envelopes: a positive Id marks the item as already persisted.
if (dc.Id > 0)
{
	entity.MarkOld();
}
				entity.State = CommunicationsServiceAdapter.Transform(dc.State);
				entity.Timestamp = dc.Timestamp;
				entity.RetryCounter = dc.RetryCounter;
if (dc.ErrorMessage != null)
{
				entity.ErrorMessage = dc.ErrorMessage;
}
if (dc.CompanyCode != null)
{
				entity.CompanyCode = dc.CompanyCode;
}
if (dc.UserEmail != null)
{
				entity.UserEmail = dc.UserEmail;
}
if (dc.ContentClassName != null)
{
				entity.ContentClassName = dc.ContentClassName;
}
if (dc.InterestTitle != null)
{
				entity.InterestTitle = dc.InterestTitle;
}
if (dc.ContentData != null)
{
				entity.ContentData = dc.ContentData;
}
if (dc.EventDescription != null)
{
				entity.EventDescription = dc.EventDescription;
}
				entity.Periciodity = CommunicationsServiceAdapter.Transform(dc.Periciodity);
if (dc.AlertGroupId != null)
{
				entity.AlertGroupId = dc.AlertGroupId;
}
				// ResumeDigestOnly is a plain copy with no null check, so it always overwrites the
				// entity default.
				entity.ResumeDigestOnly = dc.ResumeDigestOnly;
				entity.AlertGroupCode = CommunicationsServiceAdapter.Transform(dc.AlertGroupCode);
				entity.Id = dc.Id;
				entity.UniqueIdentifier = dc.UniqueIdentifier;
				// VersionNumber is taken from the contract as received; a contract built by the
				// entity-to-contract overload leaves it at its default.
				entity.VersionNumber = dc.VersionNumber;
			}
			return entity;
		}

		/// <summary>
        /// Transforms the specified data contract list to an EntityList.
        /// </summary>
        /// <param name="dcs">The data contract list to be transformed.</param>
        /// <returns>A list of entities.</returns>
        public static EntityList<DigestNotificationItem> Transform(CustomListDataContract<DigestNotificationItemDataContract> dcs)
        {
            // Conversion is element by element through the single-item overload above.
            return TransformDataContractListToEntityList(dcs, Transform);
        }


				/// <summary>
        /// Transforms the specified InterestNotice into the type of data contract being returned.
        /// </summary>
        /// <param name="ent">The entity.</param>
        /// <returns>A data contract class of the specific type.</returns>
		public static InterestNoticeDataContract Transform(InterestNotice ent)
		{
			InterestNoticeDataContract dc = null;
			if (ent != null)
			{
				dc = new InterestNoticeDataContract();
				dc.InternalUID = ent.InternalUID;

				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
// UniqueIdentifier is copied only when not null here, while Id below is always copied.
if (ent.UniqueIdentifier != null)
{
				dc.UniqueIdentifier = ent.UniqueIdentifier;
}
if (ent.ContractIdentifier != null)
{
				dc.ContractIdentifier = ent.ContractIdentifier;
}
if (ent.PPI != null)
{
				dc.PPI = ent.PPI;
}
if (ent.ProcedureProfileName != null)
{
				dc.ProcedureProfileName = ent.ProcedureProfileName;
}
				// ProcedureProfileVersion is copied without a null check, unlike the surrounding
				// text fields.
				dc.ProcedureProfileVersion = ent.ProcedureProfileVersion;
if (ent.RequestName != null)
{
				dc.RequestName = ent.RequestName;
}
if (ent.RequestDescription != null)
{
				dc.RequestDescription = ent.RequestDescription;
}
if (ent.RequestReference != null)
{
				dc.RequestReference = ent.RequestReference;
}
if (ent.BuyerCompanyCode != null)
{
				dc.BuyerCompanyCode = ent.BuyerCompanyCode;
}
if (ent.BuyerResponsibleUserCode != null)
{
				dc.BuyerResponsibleUserCode = ent.BuyerResponsibleUserCode;
}
if (ent.MessageBoxRequestAddress != null)
{
				dc.MessageBoxRequestAddress = ent.MessageBoxRequestAddress;
}
if (ent.RequestMarket != null)
{
				dc.RequestMarket = ent.RequestMarket;
}
if (ent.ContractNoticeUniqueName != null)
{
				dc.ContractNoticeUniqueName = ent.ContractNoticeUniqueName;
}
				// Id is set last; no reverse conversion for interest notices appears in this
				// class.
				dc.Id = ent.Id;
			}
			return dc;
		}

		/// <summary>
        /// Transforms the specified EntityList to EntityDataContractList.
        /// </summary>
        /// <param name="ents">The entity list to be transformed.</param>
        /// <returns>A list of data contract objects.</returns>
		public static CustomListDataContract<InterestNoticeDataContract> Transform(CustomList<InterestNotice> ents)
		{
			// Each notice goes through the single-notice overload, so a null notice yields a null
			// contract.
			return TransformEntityListToDataContractList(ents, Transform);
		}
    }
}

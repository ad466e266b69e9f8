/*
 * Converts four kinds of domain entities (credit queue entries, company application profiles,
 * service provision items and credit counts) to and from their service data contracts. Each kind
 * has four static Transform overloads: entity to contract, contract to entity, and a list form of
 * each that hands the single-item overload to a base-class list helper. Every single-item overload
 * returns null for null input and otherwise builds a new object field by field. Entity-to-contract
 * conversions also copy audit fields through SOAAdapter, while contract-to-entity conversions
 * restore VersionNumber and call MarkOld on records with a positive Id.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
	public partial class AppProfilesServiceAdapter : ServiceAdapterBase
	{
		public static CreditQueueEntryDataContract Transform(CreditQueueEntry ent)
		{
			// Stays null when ent is null, so callers get null back rather than an empty contract.
			CreditQueueEntryDataContract retDC = null;
			if (ent != null)
			{
				retDC = new CreditQueueEntryDataContract();
				retDC.InternalUID = ent.InternalUID;
				// Audit fields are copied by the shared SOAAdapter helper instead of one by one
				// here; the reverse conversion below does not restore them.
				SOAAdapter.SetAuditFieldsInDataContract(ent, retDC);
				retDC.CreditQueueName = ent.CreditQueueName;
				retDC.ActionName = ent.ActionName;
				retDC.UserCode = ent.UserCode;
				retDC.CompanyCode = ent.CompanyCode;
				// When ServiceCode is null the assignment is skipped, so the contract keeps
				// whatever value its constructor gave the property.
				if (ent.ServiceCode != null)
					retDC.ServiceCode = ent.ServiceCode;
				retDC.TransactionName = ent.TransactionName;
				retDC.TransactionReference = ent.TransactionReference;
				// Nullable Period is copied only when it holds a value; a null Period leaves the
				// contract's own default in place.
				if (ent.Period.HasValue)
					retDC.Period = ent.Period;
				retDC.PointsPerUse = ent.PointsPerUse;
				retDC.Movement = ent.Movement;
				if (ent.ExpirationDate.HasValue)
					retDC.ExpirationDate = ent.ExpirationDate;
				retDC.NotCharged = ent.NotCharged;
				retDC.Id = ent.Id;

			}
			return retDC;
		}

		public static CustomListDataContract<CreditQueueEntryDataContract> Transform(CustomList<CreditQueueEntry> ents)
		{
			// The method group Transform resolves to the overload whose parameter is
			// CreditQueueEntry, so the helper converts the list one item at a time.
			return TransformEntityListToDataContractList(ents, Transform);
		}

		public static CreditQueueEntry Transform(CreditQueueEntryDataContract dc)
		{
			CreditQueueEntry retEnt = null;
			if (dc != null)
			{
				retEnt = new CreditQueueEntry();
				retEnt.InternalUID = dc.InternalUID;
				// Only a positive Id triggers MarkOld; for example, Id 42 calls it, while Id 0 or
				// a negative Id leaves the entity as freshly constructed.
				if (dc.Id > 0)
					retEnt.MarkOld();
				retEnt.CreditQueueName = dc.CreditQueueName;
				retEnt.ActionName = dc.ActionName;
				retEnt.UserCode = dc.UserCode;
				retEnt.CompanyCode = dc.CompanyCode;
				if (dc.ServiceCode != null)
					retEnt.ServiceCode = dc.ServiceCode;
				retEnt.TransactionName = dc.TransactionName;
				retEnt.TransactionReference = dc.TransactionReference;
				if (dc.Period.HasValue)
					retEnt.Period = dc.Period;
				retEnt.PointsPerUse = dc.PointsPerUse;
				retEnt.Movement = dc.Movement;
				if (dc.ExpirationDate.HasValue)
					retEnt.ExpirationDate = dc.ExpirationDate;
				retEnt.NotCharged = dc.NotCharged;
				retEnt.Id = dc.Id;
				// VersionNumber is read back from the contract here; the entity-to-contract
				// overload above does not set it.
				retEnt.VersionNumber = dc.VersionNumber;
			}
			return retEnt;
		}

		public static EntityList<CreditQueueEntry> Transform(CustomListDataContract<CreditQueueEntryDataContract> dcs)
		{
			// Here Transform binds to the contract-to-entity overload, and the result is an
			// EntityList rather than a CustomList.
			return TransformDataContractListToEntityList(dcs, Transform);
		}

		public static CompanyPlatformApplicationProfileDataContract Transform(CompanyPlatformApplicationProfile ent)
		{
			CompanyPlatformApplicationProfileDataContract retDC = null;
			if (ent != null)
			{
				retDC = new CompanyPlatformApplicationProfileDataContract();
				retDC.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, retDC);
				retDC.CompanyCode = ent.CompanyCode;
				retDC.ApplicationProfileName = ent.ApplicationProfileName;
				// A null description is not copied, which leaves the contract's default value
				// untouched.
				if (ent.ApplicationProfileDescription != null)
					retDC.ApplicationProfileDescription = ent.ApplicationProfileDescription;
				retDC.Id = ent.Id;

			}
			return retDC;
		}

		public static CustomListDataContract<CompanyPlatformApplicationProfileDataContract> Transform(CustomList<CompanyPlatformApplicationProfile> ents)
		{
			return TransformEntityListToDataContractList(ents, Transform);
		}

		public static CompanyPlatformApplicationProfile Transform(CompanyPlatformApplicationProfileDataContract dc)
		{
			CompanyPlatformApplicationProfile retEnt = null;
			if (dc != null)
			{
				retEnt = new CompanyPlatformApplicationProfile();
				retEnt.InternalUID = dc.InternalUID;
				// Uses the same rule as the other contract-to-entity conversions: MarkOld is
				// called only when Id is greater than zero.
				if (dc.Id > 0)
					retEnt.MarkOld();
				retEnt.CompanyCode = dc.CompanyCode;
				retEnt.ApplicationProfileName = dc.ApplicationProfileName;
				if (dc.ApplicationProfileDescription != null)
					retEnt.ApplicationProfileDescription = dc.ApplicationProfileDescription;
				retEnt.Id = dc.Id;
				retEnt.VersionNumber = dc.VersionNumber;
			}
			return retEnt;
		}

		public static EntityList<CompanyPlatformApplicationProfile> Transform(CustomListDataContract<CompanyPlatformApplicationProfileDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, Transform);
		}

		public static ServiceProvisionItemDataContract Transform(ServiceProvisionItem ent)
		{
			ServiceProvisionItemDataContract retDC = null;
			if (ent != null)
			{
				retDC = new ServiceProvisionItemDataContract();
				retDC.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, retDC);
				retDC.Reference = ent.Reference;
				retDC.CompanyCode = ent.CompanyCode;
				retDC.UserCode = ent.UserCode;
				retDC.ResponsibleCompanyCode = ent.ResponsibleCompanyCode;
				retDC.ResponsibleUserCode = ent.ResponsibleUserCode;
				// The nested ServiceItems value goes through the Transform overload that matches
				// its type, so its null and list handling follow that overload.
				retDC.ServiceItems  = Transform(ent.ServiceItems);
				retDC.HasExternalIntegration = ent.HasExternalIntegration;
				// Action is converted the same way, and a null Action gives a null contract
				// member.
				retDC.Action  = Transform(ent.Action);
				retDC.Id = ent.Id;

			}
			return retDC;
		}

		public static CustomListDataContract<ServiceProvisionItemDataContract> Transform(CustomList<ServiceProvisionItem> ents)
		{
			return TransformEntityListToDataContractList(ents, Transform);
		}

		public static ServiceProvisionItem Transform(ServiceProvisionItemDataContract dc)
		{
			ServiceProvisionItem retEnt = null;
			if (dc != null)
			{
				retEnt = new ServiceProvisionItem();
				retEnt.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
					retEnt.MarkOld();
				retEnt.Reference = dc.Reference;
				retEnt.CompanyCode = dc.CompanyCode;
				retEnt.UserCode = dc.UserCode;
				retEnt.ResponsibleCompanyCode = dc.ResponsibleCompanyCode;
				retEnt.ResponsibleUserCode = dc.ResponsibleUserCode;
				// Child items are rebuilt through the matching contract-to-entity overload, so
				// each nested record gets its own MarkOld check based on its Id.
				retEnt.ServiceItems  = Transform(dc.ServiceItems );
				retEnt.HasExternalIntegration = dc.HasExternalIntegration;
				retEnt.Action  = Transform(dc.Action );
				retEnt.Id = dc.Id;
				retEnt.VersionNumber = dc.VersionNumber;
			}
			return retEnt;
		}

		public static EntityList<ServiceProvisionItem> Transform(CustomListDataContract<ServiceProvisionItemDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, Transform);
		}

		public static CreditsCountDataContract Transform(CreditsCount ent)
		{
			CreditsCountDataContract retDC = null;
			if (ent != null)
			{
				retDC = new CreditsCountDataContract();
				retDC.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, retDC);
				retDC.ActionType = ent.ActionType;
				// NumberOfCredits is copied only when present; NumberOfCreditsByMonth below is
				// always copied as is.
				if (ent.NumberOfCredits.HasValue)
					retDC.NumberOfCredits = ent.NumberOfCredits;
				retDC.NumberOfCreditsByMonth = ent.NumberOfCreditsByMonth;
				retDC.Id = ent.Id;

			}
			return retDC;
		}

		public static CustomListDataContract<CreditsCountDataContract> Transform(CustomList<CreditsCount> ents)
		{
			return TransformEntityListToDataContractList(ents, Transform);
		}

		public static CreditsCount Transform(CreditsCountDataContract dc)
		{
			CreditsCount retEnt = null;
			if (dc != null)
			{
				retEnt = new CreditsCount();
				retEnt.InternalUID = dc.InternalUID;
				// A count with Id 7 calls MarkOld, while Id 0 leaves the new CreditsCount
				// unmarked.
				if (dc.Id > 0)
					retEnt.MarkOld();
				retEnt.ActionType = dc.ActionType;
				if (dc.NumberOfCredits.HasValue)
					retEnt.NumberOfCredits = dc.NumberOfCredits;
				retEnt.NumberOfCreditsByMonth = dc.NumberOfCreditsByMonth;
				retEnt.Id = dc.Id;
				// VersionNumber is taken from the contract, matching the other contract-to-entity
				// overloads in this class.
				retEnt.VersionNumber = dc.VersionNumber;
			}
			return retEnt;
		}
	}
}

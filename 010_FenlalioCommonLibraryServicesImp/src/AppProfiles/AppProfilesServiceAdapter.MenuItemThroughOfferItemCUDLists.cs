/*
 * Converts AppProfiles entity lists to and from their CUD list data contracts, and maps the
 * procedure profile scope between its entity enum and its data contract enum. Each list overload
 * is a single call into a generic helper, which gets the list type, the create and update contract
 * types and the entity type as type arguments, plus the per-item conversion methods as method
 * groups. The scope mappings come as plain, nullable and list overloads. The nullable and list
 * forms reuse or mirror the plain three-way switch, and every direction throws for a value it does
 * not name.
 */
using System;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
	public partial class AppProfilesServiceAdapter : ServiceAdapterBase
	{
		#region MenuItem

		/// <summary>
		/// Only the entity-to-contract direction is declared here for MenuItem; a caller converting
		/// a MenuItem CUD contract back to entities finds no overload in this section.
		/// </summary>
		public static MenuItemCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<MenuItem> list)
		{
			// TransformToUpdateAttributeGroup is passed as a method group, so the compiler picks
			// the overload whose parameter types match what the helper's delegate parameter
			// expects for MenuItem. Removing or changing that overload's signature turns this into
			// a compile error rather than a runtime failure.
			return TransformEntityListToCUDDataContractList<MenuItemCUDListDataContract, MenuItemCreateDataContract, MenuItemUpdateDataContract, MenuItem>(list, TransformToUpdateAttributeGroup);
		}

		#endregion

		#region CompanyPlatformApplicationProfile

		public static Fenlalio.CommonLibrary.Entities.EntityList<CompanyPlatformApplicationProfile> Transform(CompanyPlatformApplicationProfileCUDListDataContract dc)
		{
			// The two Transform method groups bind to different overloads: one converts a create
			// contract and the other an update contract into a CompanyPlatformApplicationProfile.
			// The binding is decided by the delegate types the generic helper declares for those
			// parameters, so both per-item overloads must exist with matching signatures.
			return TransformCUDDataContractListToEntityList<CompanyPlatformApplicationProfileCUDListDataContract, CompanyPlatformApplicationProfileCreateDataContract, CompanyPlatformApplicationProfileUpdateDataContract, CompanyPlatformApplicationProfile>(dc, Transform, Transform);
		}

		/// <summary>
		/// The reverse direction uses the same helper pattern as the MenuItem region. The sections
		/// below repeat this pair for each entity type, changing only the type arguments.
		/// </summary>
		public static CompanyPlatformApplicationProfileCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<CompanyPlatformApplicationProfile> list)
		{
			return TransformEntityListToCUDDataContractList<CompanyPlatformApplicationProfileCUDListDataContract, CompanyPlatformApplicationProfileCreateDataContract, CompanyPlatformApplicationProfileUpdateDataContract, CompanyPlatformApplicationProfile>(list, TransformToUpdateAttributeGroup);
		}

		#endregion

		#region ApplicationUserProfile

		public static Fenlalio.CommonLibrary.Entities.EntityList<ApplicationUserProfile> Transform(ApplicationUserProfileCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<ApplicationUserProfileCUDListDataContract, ApplicationUserProfileCreateDataContract, ApplicationUserProfileUpdateDataContract, ApplicationUserProfile>(dc, Transform, Transform);
		}

		public static ApplicationUserProfileCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<ApplicationUserProfile> list)
		{
			return TransformEntityListToCUDDataContractList<ApplicationUserProfileCUDListDataContract, ApplicationUserProfileCreateDataContract, ApplicationUserProfileUpdateDataContract, ApplicationUserProfile>(list, TransformToUpdateAttributeGroup);
		}

		#endregion

		#region MenuConfiguration

		public static Fenlalio.CommonLibrary.Entities.EntityList<MenuConfiguration> Transform(MenuConfigurationCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<MenuConfigurationCUDListDataContract, MenuConfigurationCreateDataContract, MenuConfigurationUpdateDataContract, MenuConfiguration>(dc, Transform, Transform);
		}

		public static MenuConfigurationCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<MenuConfiguration> list)
		{
			return TransformEntityListToCUDDataContractList<MenuConfigurationCUDListDataContract, MenuConfigurationCreateDataContract, MenuConfigurationUpdateDataContract, MenuConfiguration>(list, TransformToUpdateAttributeGroup);
		}

		#endregion

		#region CreditsCount

		public static Fenlalio.CommonLibrary.Entities.EntityList<CreditsCount> Transform(CreditsCountCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<CreditsCountCUDListDataContract, CreditsCountCreateDataContract, CreditsCountUpdateDataContract, CreditsCount>(dc, Transform, Transform);
		}

		public static CreditsCountCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<CreditsCount> list)
		{
			return TransformEntityListToCUDDataContractList<CreditsCountCUDListDataContract, CreditsCountCreateDataContract, CreditsCountUpdateDataContract, CreditsCount>(list, TransformToUpdateAttributeGroup);
		}

		#endregion

		#region ApplicationProfileOwner

		public static Fenlalio.CommonLibrary.Entities.EntityList<ApplicationProfileOwner> Transform(ApplicationProfileOwnerCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<ApplicationProfileOwnerCUDListDataContract, ApplicationProfileOwnerCreateDataContract, ApplicationProfileOwnerUpdateDataContract, ApplicationProfileOwner>(dc, Transform, Transform);
		}

		public static ApplicationProfileOwnerCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<ApplicationProfileOwner> list)
		{
			return TransformEntityListToCUDDataContractList<ApplicationProfileOwnerCUDListDataContract, ApplicationProfileOwnerCreateDataContract, ApplicationProfileOwnerUpdateDataContract, ApplicationProfileOwner>(list, TransformToUpdateAttributeGroup);
		}

		#endregion

		#region MenuConfigurationOwner

		public static Fenlalio.CommonLibrary.Entities.EntityList<MenuConfigurationOwner> Transform(MenuConfigurationOwnerCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<MenuConfigurationOwnerCUDListDataContract, MenuConfigurationOwnerCreateDataContract, MenuConfigurationOwnerUpdateDataContract, MenuConfigurationOwner>(dc, Transform, Transform);
		}

		public static MenuConfigurationOwnerCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<MenuConfigurationOwner> list)
		{
			return TransformEntityListToCUDDataContractList<MenuConfigurationOwnerCUDListDataContract, MenuConfigurationOwnerCreateDataContract, MenuConfigurationOwnerUpdateDataContract, MenuConfigurationOwner>(list, TransformToUpdateAttributeGroup);
		}

		#endregion

		#region CreditQueueEntry

		public static Fenlalio.CommonLibrary.Entities.EntityList<CreditQueueEntry> Transform(CreditQueueEntryCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<CreditQueueEntryCUDListDataContract, CreditQueueEntryCreateDataContract, CreditQueueEntryUpdateDataContract, CreditQueueEntry>(dc, Transform, Transform);
		}

		public static CreditQueueEntryCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<CreditQueueEntry> list)
		{
			return TransformEntityListToCUDDataContractList<CreditQueueEntryCUDListDataContract, CreditQueueEntryCreateDataContract, CreditQueueEntryUpdateDataContract, CreditQueueEntry>(list, TransformToUpdateAttributeGroup);
		}

		#endregion

		#region PageConfiguration

		public static Fenlalio.CommonLibrary.Entities.EntityList<PageConfiguration> Transform(PageConfigurationCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<PageConfigurationCUDListDataContract, PageConfigurationCreateDataContract, PageConfigurationUpdateDataContract, PageConfiguration>(dc, Transform, Transform);
		}

		public static PageConfigurationCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<PageConfiguration> list)
		{
			return TransformEntityListToCUDDataContractList<PageConfigurationCUDListDataContract, PageConfigurationCreateDataContract, PageConfigurationUpdateDataContract, PageConfiguration>(list, TransformToUpdateAttributeGroup);
		}

		#endregion

		#region ServiceProvisionOfferItem

		public static Fenlalio.CommonLibrary.Entities.EntityList<ServiceProvisionOfferItem> Transform(ServiceProvisionOfferItemCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<ServiceProvisionOfferItemCUDListDataContract, ServiceProvisionOfferItemCreateDataContract, ServiceProvisionOfferItemUpdateDataContract, ServiceProvisionOfferItem>(dc, Transform, Transform);
		}

		public static ServiceProvisionOfferItemCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<ServiceProvisionOfferItem> list)
		{
			return TransformEntityListToCUDDataContractList<ServiceProvisionOfferItemCUDListDataContract, ServiceProvisionOfferItemCreateDataContract, ServiceProvisionOfferItemUpdateDataContract, ServiceProvisionOfferItem>(list, TransformToUpdateAttributeGroup);
		}

		#endregion

		/// <summary>
		/// Maps name for name across the three scope members. The switch uses the enum member names
		/// rather than numeric values, so both enums can number their members differently without
		/// breaking the mapping.
		/// </summary>
		public static ProcedureProfileScopeEnum Transform(ProcedureProfileScopeDataContract enumDcValue)
		{
			switch (enumDcValue)
			{
				case ProcedureProfileScopeDataContract.Public: return ProcedureProfileScopeEnum.Public;
				case ProcedureProfileScopeDataContract.Restrict: return ProcedureProfileScopeEnum.Restrict;
				case ProcedureProfileScopeDataContract.Private: return ProcedureProfileScopeEnum.Private;
				// This branch is reached by any value outside the three named members. Examples
				// are an integer cast such as (ProcedureProfileScopeDataContract)7, or a member
				// later added to the contract enum without a matching case here.
				default: throw new NotSupportedException();
			}
		}

		/// <summary>
		/// A null input returns null instead of throwing. A non-null value follows the same three
		/// cases and throws NotSupportedException for anything else.
		/// </summary>
		public static ProcedureProfileScopeEnum? Transform(ProcedureProfileScopeDataContract? enumDcValue)
		{
			if (!enumDcValue.HasValue)
				return null;

			switch (enumDcValue.Value)
			{
				case ProcedureProfileScopeDataContract.Public: return ProcedureProfileScopeEnum.Public;
				case ProcedureProfileScopeDataContract.Restrict: return ProcedureProfileScopeEnum.Restrict;
				case ProcedureProfileScopeDataContract.Private: return ProcedureProfileScopeEnum.Private;
				default: throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Both a null input and an empty input return null, not an empty list. A contract list
		/// with Count 0 therefore comes back as null, and callers must check for null before
		/// enumerating.
		/// </summary>
		public static Fenlalio.CommonLibrary.Collections.CustomList<ProcedureProfileScopeEnum> Transform(CustomListDataContract<ProcedureProfileScopeDataContract> enumDcListValue)
		{
			Fenlalio.CommonLibrary.Collections.CustomList<ProcedureProfileScopeEnum> rterncustomList = null;
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				rterncustomList = new Fenlalio.CommonLibrary.Collections.CustomList<ProcedureProfileScopeEnum>();
				// The paging flag is copied so that a caller still knows more entities exist
				// beyond this page after conversion.
				rterncustomList.HasMoreEntities = enumDcListValue.HasMoreEntities;
				foreach (ProcedureProfileScopeDataContract procedureProfileScopeDataContract in enumDcListValue.Items)
				{
					// Each item goes through the non-nullable overload. An unmapped value throws
					// partway through the loop, so the partly built list is discarded and never
					// returned.
					rterncustomList.Add(Transform(procedureProfileScopeDataContract));
				}
			}
			// The result is null unless the input held at least one item. If it did, the result
			// holds one converted entry per input item, in the same order.
			return rterncustomList;
		}

		/// <summary>
		/// This is the inverse of the contract-to-entity mapping above. A round trip of Public,
		/// Restrict or Private returns the same member.
		/// </summary>
		public static ProcedureProfileScopeDataContract Transform(ProcedureProfileScopeEnum enumValue)
		{
			switch (enumValue)
			{
				case ProcedureProfileScopeEnum.Public: return ProcedureProfileScopeDataContract.Public;
				case ProcedureProfileScopeEnum.Restrict: return ProcedureProfileScopeDataContract.Restrict;
				case ProcedureProfileScopeEnum.Private: return ProcedureProfileScopeDataContract.Private;
				default: throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Null passes straight through as null. Any non-null value outside the three members
		/// throws, as in the non-nullable version.
		/// </summary>
		public static ProcedureProfileScopeDataContract? Transform(ProcedureProfileScopeEnum? enumValue)
		{
			if (!enumValue.HasValue)
				return null;

			switch (enumValue.Value)
			{
				case ProcedureProfileScopeEnum.Public: return ProcedureProfileScopeDataContract.Public;
				case ProcedureProfileScopeEnum.Restrict: return ProcedureProfileScopeDataContract.Restrict;
				case ProcedureProfileScopeEnum.Private: return ProcedureProfileScopeDataContract.Private;
				default: throw new NotSupportedException();
			}
		}
	}
}

/*
 * Converts app-profile entities to and from service data contracts: profile owners in update form,
 * and credits counts and user profiles in create form. Each kind has a single-item converter for
 * each direction that returns null for null input and otherwise copies fields one by one onto a
 * new object. Each single-item converter also has a list overload that passes it as a delegate to
 * a generic list helper. Entity-to-contract methods copy audit fields through
 * SetAuditFieldsInDataContract, while contract-to-entity methods call MarkOld when the Id is
 * positive. The user-profile converters delegate nested members to other Transform overloads,
 * which are chosen by argument type.
 */
using static Fenlalio.CommonLibrary.SOA.SOAAdapter;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
	public partial class AppProfilesServiceAdapter : ServiceAdapterBase
	{

/// <summary>
/// Builds an update contract from an owner entity; IsCustomized is assigned only when it is
/// non-null, so a null keeps whatever value the new contract starts with.
/// </summary>
public static ApplicationProfileOwnerUpdateDataContract TransformToUpdateAttributeGroup(Entities.AppProfiles.ApplicationProfileOwner ent)
		{
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileOwnerUpdateDataContract dc = null;
			if(ent != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileOwnerUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields travel only from entity to contract; the reverse Transform below
				// does not set them back on the entity.
				SetAuditFieldsInDataContract(ent, dc);
				dc.CompanyCode = ent.CompanyCode;
				dc.OwnerCode = ent.OwnerCode;
				// OwnerType is not copied directly but converted by the Transform overload that
				// matches its type.
				dc.OwnerType = Transform(ent.OwnerType);
				if (ent.IsCustomized != null )
				{
					dc.IsCustomized = ent.IsCustomized;
				}
				dc.Id = ent.Id;
				dc.ApplicationUserProfileOwnersId = ent.ApplicationUserProfileOwnersId;
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}

		public static CustomListDataContract<ApplicationProfileOwnerUpdateDataContract> TransformToUpdateAttributeGroup(Collections.CustomList<Entities.AppProfiles.ApplicationProfileOwner> ents)
		{
			// The method group resolves to the single-owner overload above by its parameter type,
			// so the helper applies it to each element of the list.
			return TransformEntityListToDataContractList<ApplicationProfileOwnerUpdateDataContract, Entities.AppProfiles.ApplicationProfileOwner>(ents, TransformToUpdateAttributeGroup);
		}

		/// <summary>
		/// Rebuilds an owner entity from an update contract, mirroring the fields of the method
		/// above except the audit fields.
		/// </summary>
		public static Entities.AppProfiles.ApplicationProfileOwner Transform(ApplicationProfileOwnerUpdateDataContract dc)
		{
			Entities.AppProfiles.ApplicationProfileOwner ent = null;
			if(dc != null)
			{
				ent = new Entities.AppProfiles.ApplicationProfileOwner();
				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the entity as old, meaning already persisted; for example Id
				// 15 marks it old, while Id 0 or a negative Id leaves it in its newly constructed
				// state.
				if(dc.Id > 0) ent.MarkOld();
				ent.CompanyCode = dc.CompanyCode;
				ent.OwnerCode = dc.OwnerCode;
				ent.OwnerType = Transform(dc.OwnerType);
				if (dc.IsCustomized != null )
				{
					ent.IsCustomized = dc.IsCustomized;
				}
				ent.Id = dc.Id;
				ent.ApplicationUserProfileOwnersId = dc.ApplicationUserProfileOwnersId;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		public static Fenlalio.CommonLibrary.Entities.EntityList<Entities.AppProfiles.ApplicationProfileOwner> Transform(CustomListDataContract<ApplicationProfileOwnerUpdateDataContract> dcs)
		{
			// Applies the single-contract Transform above to each contract through the generic
			// list helper.
			return TransformDataContractListToEntityList<Entities.AppProfiles.ApplicationProfileOwner, ApplicationProfileOwnerUpdateDataContract>(dcs, Transform);
		}

/// <summary>
/// Builds a create contract from a credits-count entity; only NumberOfCredits is null-checked, and
/// NumberOfCreditsByMonth is always copied.
/// </summary>
public static CreditsCountCreateDataContract TransformToCreateAttributeGroup(Entities.AppProfiles.CreditsCount ent)
		{
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditsCountCreateDataContract dc = null;
			if(ent != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditsCountCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SetAuditFieldsInDataContract(ent, dc);
				dc.ActionType = ent.ActionType;
				if (ent.NumberOfCredits != null )
				{
					dc.NumberOfCredits = ent.NumberOfCredits;
				}
				dc.NumberOfCreditsByMonth = ent.NumberOfCreditsByMonth;
				dc.Id = ent.Id;
			}
			return dc;
		}

		public static CustomListDataContract<CreditsCountCreateDataContract> TransformToCreateAttributeGroup(Collections.CustomList<Entities.AppProfiles.CreditsCount> ents)
		{
			return TransformEntityListToDataContractList<CreditsCountCreateDataContract, Entities.AppProfiles.CreditsCount>(ents, TransformToCreateAttributeGroup);
		}

		/// <summary>
		/// Rebuilds a credits-count entity; even though this is a create contract, a positive Id
		/// still marks the entity old, just as in the owner converter.
		/// </summary>
		public static Entities.AppProfiles.CreditsCount Transform(CreditsCountCreateDataContract dc)
		{
			Entities.AppProfiles.CreditsCount ent = null;
			if(dc != null)
			{
				ent = new Entities.AppProfiles.CreditsCount();
				ent.InternalUID = dc.InternalUID;
				if(dc.Id > 0) ent.MarkOld();
				ent.ActionType = dc.ActionType;
				if (dc.NumberOfCredits != null )
				{
					ent.NumberOfCredits = dc.NumberOfCredits;
				}
				ent.NumberOfCreditsByMonth = dc.NumberOfCreditsByMonth;
				ent.Id = dc.Id;
			}
			return ent;
		}

		/// <summary>
		/// List form of the credits-count converter, delegating each element to the single-item
		/// Transform.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.EntityList<Entities.AppProfiles.CreditsCount> Transform(CustomListDataContract<CreditsCountCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Entities.AppProfiles.CreditsCount, CreditsCountCreateDataContract>(dcs, Transform);
		}

/// <summary>
/// Copies a user profile into a create contract; nullable scalars and nested collections are copied
/// only when non-null, except Owners, which is always passed on.
/// </summary>
public static ApplicationUserProfileCreateDataContract TransformToCreateAttributeGroup(Entities.AppProfiles.ApplicationUserProfile ent)
		{
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileCreateDataContract dc = null;
			if(ent != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SetAuditFieldsInDataContract(ent, dc);
				if (ent.Description != null )
				{
					dc.Description = ent.Description;
				}
				dc.MainApplicationProfileName = ent.MainApplicationProfileName;
				dc.Mode = Transform(ent.Mode);
				if (ent.CompanyCode != null )
				{
					dc.CompanyCode = ent.CompanyCode;
				}
				if (ent.IsDefaultProfile != null )
				{
					dc.IsDefaultProfile = ent.IsDefaultProfile;
				}
				// Owners is converted without a null check, so a null owners list is left to
				// whichever Transform overload matches its type.
				dc.Owners = Transform(ent.Owners);
				if (ent.PageConfigurations != null)
				{
					dc.PageConfigurations = Transform(ent.PageConfigurations);
				}
				if (ent.QuickAccessAreasIds != null)
				{
					// QuickAccessAreasIds goes through SOAAdapter.Transform by name rather than an
					// overload of this class.
					dc.QuickAccessAreasIds = SOAAdapter.Transform(ent.QuickAccessAreasIds);
				}
				if (ent.TopMenuItems != null)
				{
					dc.TopMenuItems = Transform(ent.TopMenuItems);
				}
				if (ent.ExcludedMenuItems != null)
				{
					dc.ExcludedMenuItems = Transform(ent.ExcludedMenuItems);
				}
				if (ent.IncludedMenuItems != null)
				{
					dc.IncludedMenuItems = Transform(ent.IncludedMenuItems);
				}
				if (ent.QuickAccessLinks != null)
				{
					dc.QuickAccessLinks = Transform(ent.QuickAccessLinks);
				}
				dc.Id = ent.Id;
				// ActivationState is converted by CommonServiceAdapter, not by this class.
				dc.ActivationState = Common.CommonServiceAdapter.Transform(ent.ActivationState);
			}
			return dc;
		}

		public static CustomListDataContract<ApplicationUserProfileCreateDataContract> TransformToCreateAttributeGroup(Collections.CustomList<Entities.AppProfiles.ApplicationUserProfile> ents)
		{
			return TransformEntityListToDataContractList<ApplicationUserProfileCreateDataContract, Entities.AppProfiles.ApplicationUserProfile>(ents, TransformToCreateAttributeGroup);
		}

		/// <summary>
		/// Reverse of the user-profile converter above; it follows the same null checks and uses
		/// the same Owners exception.
		/// </summary>
		public static Entities.AppProfiles.ApplicationUserProfile Transform(ApplicationUserProfileCreateDataContract dc)
		{
			Entities.AppProfiles.ApplicationUserProfile ent = null;
			if(dc != null)
			{
				ent = new Entities.AppProfiles.ApplicationUserProfile();
				ent.InternalUID = dc.InternalUID;
				// As in the other entity converters, a positive Id marks the profile old before
				// any of its fields are filled in.
				if(dc.Id > 0) ent.MarkOld();
				if (dc.Description != null )
				{
					ent.Description = dc.Description;
				}
				ent.MainApplicationProfileName = dc.MainApplicationProfileName;
				ent.Mode = Transform(dc.Mode);
				if (dc.CompanyCode != null )
				{
					ent.CompanyCode = dc.CompanyCode;
				}
				if (dc.IsDefaultProfile != null )
				{
					ent.IsDefaultProfile = dc.IsDefaultProfile;
				}
				// Like the forward direction, Owners is passed on without a null check, so the
				// matching list overload decides what a null becomes.
				ent.Owners = Transform(dc.Owners);
				if (dc.PageConfigurations != null)
				{
					ent.PageConfigurations = Transform(dc.PageConfigurations);
				}
				if (dc.QuickAccessAreasIds != null)
				{
					ent.QuickAccessAreasIds = SOAAdapter.Transform(dc.QuickAccessAreasIds);
				}
				if (dc.TopMenuItems != null)
				{
					ent.TopMenuItems = Transform(dc.TopMenuItems);
				}
				if (dc.ExcludedMenuItems != null)
				{
					ent.ExcludedMenuItems = Transform(dc.ExcludedMenuItems);
				}
				if (dc.IncludedMenuItems != null)
				{
					ent.IncludedMenuItems = Transform(dc.IncludedMenuItems);
				}
				if (dc.QuickAccessLinks != null)
				{
					ent.QuickAccessLinks = Transform(dc.QuickAccessLinks);
				}
				ent.Id = dc.Id;
				// ActivationState is converted back through CommonServiceAdapter, mirroring the
				// forward conversion.
				ent.ActivationState = Common.CommonServiceAdapter.Transform(dc.ActivationState);
			}
			return ent;
		}

		public static Fenlalio.CommonLibrary.Entities.EntityList<Entities.AppProfiles.ApplicationUserProfile> Transform(CustomListDataContract<ApplicationUserProfileCreateDataContract> dcs)
		{
			// List form of the user-profile converter; each contract is rebuilt, along with its
			// nested lists, by the single-item Transform above.
			return TransformDataContractListToEntityList<Entities.AppProfiles.ApplicationUserProfile, ApplicationUserProfileCreateDataContract>(dcs, Transform);
		}

	}
}

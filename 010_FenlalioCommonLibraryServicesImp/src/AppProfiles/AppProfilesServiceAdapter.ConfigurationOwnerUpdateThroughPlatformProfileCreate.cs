/*
 * Converts four kinds of entity to and from the data contracts used for update or create calls, in
 * both directions, for single items and for lists. Each single-item method returns null for null
 * input. Otherwise it builds a new object and copies the fields one by one, and it copies optional
 * fields only when they hold a value. The list overloads pass the matching single-item method as a
 * delegate to a shared list helper, so the per-item rules apply to each element. Entities rebuilt
 * from a contract with an Id above zero are marked old, and only the three update mappings carry
 * VersionNumber across.
 */
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;

using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Implementation.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
	/// <summary>
	/// Class for converting between different types of data.
	/// </summary>
	public partial class AppProfilesServiceAdapter : ServiceAdapterBase
	{				
		#region MenuConfigurationOwner
		#region MenuConfigurationOwner - MenuConfigurationOwnerUpdateDataContract
		/// <summary>
		/// Builds the update contract for an owner entity. SOAAdapter fills the audit fields from
		/// the entity before the business fields are copied, and Type goes through whichever
		/// Transform overload matches its type.
		/// </summary>
		public static MenuConfigurationOwnerUpdateDataContract TransformToUpdateAttributeGroup(MenuConfigurationOwner ent)
		{
			MenuConfigurationOwnerUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new MenuConfigurationOwnerUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Code = ent.Code;
				dc.Type = Transform(ent.Type);
				// ConfigurationId is assigned only when it has a value, so a null on the entity
				// leaves the new contract's own initial value in place instead of writing null.
				if (ent.ConfigurationId.HasValue) dc.ConfigurationId = ent.ConfigurationId;
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}

		/// <summary>
		/// Hands the single-item overload to the shared helper as the converter for each element,
		/// so null elements come back as null contracts.
		/// </summary>
		public static CustomListDataContract<MenuConfigurationOwnerUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MenuConfigurationOwner> ents)
		{
			return TransformEntityListToDataContractList<MenuConfigurationOwnerUpdateDataContract, MenuConfigurationOwner>(ents, TransformToUpdateAttributeGroup);
		}

		/// <summary>
		/// Rebuilds an owner entity from its update contract. Audit fields are not copied back in
		/// this direction; only the identity, business fields, Id and VersionNumber are.
		/// </summary>
		public static MenuConfigurationOwner Transform(MenuConfigurationOwnerUpdateDataContract dc)
		{
			MenuConfigurationOwner ent = null;
			if (dc != null)
			{
				ent = new MenuConfigurationOwner();
				ent.InternalUID = dc.InternalUID;
				// Id decides the entity's state: Id 5 calls MarkOld, while Id 0 or a negative Id
				// leaves the entity as constructed.
				if (dc.Id > 0L) ent.MarkOld();
				ent.Code = dc.Code;
				ent.Type = Transform(dc.Type);
				if (dc.ConfigurationId.HasValue) ent.ConfigurationId = dc.ConfigurationId;
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		/// <summary>
		/// Reverse list conversion, which yields an EntityList and applies the single-item rules,
		/// including MarkOld, to each contract.
		/// </summary>
		public static EntityList<MenuConfigurationOwner> Transform(CustomListDataContract<MenuConfigurationOwnerUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<MenuConfigurationOwner, MenuConfigurationOwnerUpdateDataContract>(dcs, Transform);
		}
		#endregion
		#endregion

		#region DynamicPage
		#region DynamicPage - DynamicPageUpdateDataContract
		/// <summary>
		/// Maps a dynamic page to its update contract, using CommonServiceAdapter for
		/// ActivationState and local Transform overloads for PageName and Areas.
		/// </summary>
		public static DynamicPageUpdateDataContract TransformToUpdateAttributeGroup(DynamicPage ent)
		{
			DynamicPageUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new DynamicPageUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
				if (ent.Description != null) dc.Description = ent.Description;
				dc.PageName = Transform(ent.PageName);
				dc.ScreenCode = ent.ScreenCode;
				// The nested Areas conversion runs only when Areas is non-null, so a null
				// collection is never passed to that overload.
				if (ent.Areas != null) dc.Areas = Transform(ent.Areas);
				dc.Id = ent.Id;
				dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}

		public static CustomListDataContract<DynamicPageUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DynamicPage> ents)
		{
			return TransformEntityListToDataContractList<DynamicPageUpdateDataContract, DynamicPage>(ents, TransformToUpdateAttributeGroup);
		}

		/// <summary>
		/// Rebuilds a dynamic page from its update contract, with the same null guards on
		/// Description and Areas as the forward direction.
		/// </summary>
		public static DynamicPage Transform(DynamicPageUpdateDataContract dc)
		{
			DynamicPage ent = null;
			if (dc != null)
			{
				ent = new DynamicPage();
				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the page old; Id 0 leaves it as a newly constructed entity.
				if (dc.Id > 0L) ent.MarkOld();
				ent.Name = dc.Name;
				if (dc.Description != null) ent.Description = dc.Description;
				ent.PageName = Transform(dc.PageName);
				ent.ScreenCode = dc.ScreenCode;
				if (dc.Areas != null) ent.Areas = Transform(dc.Areas);
				ent.Id = dc.Id;
				ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		public static EntityList<DynamicPage> Transform(CustomListDataContract<DynamicPageUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<DynamicPage, DynamicPageUpdateDataContract>(dcs, Transform);
		}
		#endregion
		#endregion

		#region CreditQueue
		#region CreditQueue - CreditQueueUpdateDataContract
		/// <summary>
		/// Maps a credit queue to its update contract; State and Type each go through their own
		/// Transform overload.
		/// </summary>
		public static CreditQueueUpdateDataContract TransformToUpdateAttributeGroup(CreditQueue ent)
		{
			CreditQueueUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new CreditQueueUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
				if (ent.QueueSentenceCode != null) dc.QueueSentenceCode = ent.QueueSentenceCode;
				dc.State = Transform(ent.State);
				dc.Type = Transform(ent.Type);
				// UnitCost is copied only when it has a value; for example, a null cost on the
				// entity leaves the contract's initial value untouched.
				if (ent.UnitCost.HasValue) dc.UnitCost = ent.UnitCost;
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}

		public static CustomListDataContract<CreditQueueUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CreditQueue> ents)
		{
			return TransformEntityListToDataContractList<CreditQueueUpdateDataContract, CreditQueue>(ents, TransformToUpdateAttributeGroup);
		}

		/// <summary>
		/// Rebuilds a credit queue from its update contract, with the same optional-field guards as
		/// the forward method.
		/// </summary>
		public static CreditQueue Transform(CreditQueueUpdateDataContract dc)
		{
			CreditQueue ent = null;
			if (dc != null)
			{
				ent = new CreditQueue();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0L) ent.MarkOld();
				ent.Name = dc.Name;
				if (dc.QueueSentenceCode != null) ent.QueueSentenceCode = dc.QueueSentenceCode;
				ent.State = Transform(dc.State);
				ent.Type = Transform(dc.Type);
				if (dc.UnitCost.HasValue) ent.UnitCost = dc.UnitCost;
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		public static EntityList<CreditQueue> Transform(CustomListDataContract<CreditQueueUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<CreditQueue, CreditQueueUpdateDataContract>(dcs, Transform);
		}
		#endregion
		#endregion

		#region CompanyPlatformApplicationProfile
		#region CompanyPlatformApplicationProfile - CompanyPlatformApplicationProfileCreateDataContract
		/// <summary>
		/// Builds the create contract for a company platform application profile. Unlike the update
		/// mappings above, it copies no VersionNumber, but it still copies Id and the audit fields.
		/// </summary>
		public static CompanyPlatformApplicationProfileCreateDataContract TransformToCreateAttributeGroup(CompanyPlatformApplicationProfile ent)
		{
			CompanyPlatformApplicationProfileCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new CompanyPlatformApplicationProfileCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.CompanyCode = ent.CompanyCode;
				dc.ApplicationProfileName = ent.ApplicationProfileName;
				// The description is optional, so it is copied only when non-null.
				if (ent.ApplicationProfileDescription != null) dc.ApplicationProfileDescription = ent.ApplicationProfileDescription;
				dc.Id = ent.Id;
			}
			return dc;
		}

		public static CustomListDataContract<CompanyPlatformApplicationProfileCreateDataContract> TransformToCreateAttributeGroup(CustomList<CompanyPlatformApplicationProfile> ents)
		{
			return TransformEntityListToDataContractList<CompanyPlatformApplicationProfileCreateDataContract, CompanyPlatformApplicationProfile>(ents, TransformToCreateAttributeGroup);
		}

		/// <summary>
		/// Rebuilds the profile entity from a create contract, mirroring the fields copied in the
		/// forward direction.
		/// </summary>
		public static CompanyPlatformApplicationProfile Transform(CompanyPlatformApplicationProfileCreateDataContract dc)
		{
			CompanyPlatformApplicationProfile ent = null;
			if (dc != null)
			{
				ent = new CompanyPlatformApplicationProfile();
				ent.InternalUID = dc.InternalUID;
				// Even from a create contract, an Id above zero marks the entity old, so the same
				// contract can describe an existing record.
				if (dc.Id > 0L) ent.MarkOld();
				ent.CompanyCode = dc.CompanyCode;
				ent.ApplicationProfileName = dc.ApplicationProfileName;
				if (dc.ApplicationProfileDescription != null) ent.ApplicationProfileDescription = dc.ApplicationProfileDescription;
				ent.Id = dc.Id;
			}
			return ent;
		}

		/// <summary>
		/// List form of the create-contract conversion, which applies the single-item rules to each
		/// element.
		/// </summary>
		public static EntityList<CompanyPlatformApplicationProfile> Transform(CustomListDataContract<CompanyPlatformApplicationProfileCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<CompanyPlatformApplicationProfile, CompanyPlatformApplicationProfileCreateDataContract>(dcs, Transform);
		}
		#endregion
		#endregion
	}
}

/*
 * Converts between entities and service data contracts, in both directions, for user counters,
 * global view object versions, more-info records, list-of-values master items, user action enums
 * and user attributes. Each single-item converter shown returns null for null input; otherwise it
 * builds a new target object and copies fields across, copying optional values only when they are
 * present. The list overloads hand the matching single-item converter to base-class helpers that
 * build the list. Inbound converters that call MarkOld do so only when the contract's Id is
 * positive, before the remaining fields are copied.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	using System;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Entities.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.SOA;

	public partial class CommonServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Overload resolution on the element type picks the UserCounter single-item converter
		/// passed as the method group.
		/// </summary>
		public static CustomListDataContract<UserCounterUpdateDataContract>
			TransformToUpdateAttributeGroup(CustomList<UserCounter> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
		}

		/// <summary>
		/// Builds a UserCounter from an update contract.
		/// </summary>
		public static UserCounter Transform(UserCounterUpdateDataContract dc)
		{
			UserCounter ent = null;

			if (dc != null)
			{
				ent = new UserCounter();
			
				ent.InternalUID = dc.InternalUID;
				// With Id 7 the entity gets MarkOld; with Id 0 or a negative Id it keeps the state
				// it had when constructed.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
			
				ent.UserCode = dc.UserCode;
				ent.CompanyCode = dc.CompanyCode;
				// CounterType goes through the Transform overload that matches its own type, not a
				// plain copy.
				ent.CounterType = Transform(dc.CounterType);
				ent.CounterValue = dc.CounterValue;
				// A null LastUpdateDate leaves the entity's own value in place rather than
				// overwriting it with null.
				if (dc.LastUpdateDate.HasValue)
				{
					ent.LastUpdateDate = dc.LastUpdateDate;
				}
			
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;	
			}
		
			return ent;
		}
	
		/// <summary>
		/// Each contract in the list is mapped through Transform(UserCounterUpdateDataContract),
		/// and the result is an EntityList.
		/// </summary>
		public static EntityList<UserCounter> Transform(CustomListDataContract<UserCounterUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<UserCounter, UserCounterUpdateDataContract>(dcs, Transform);
		}
	
	
		/// <summary>
		/// Unlike the update and create converters, this inbound mapping never calls MarkOld,
		/// whatever the Id.
		/// </summary>
		public static GlobalViewObjectVersion TransformToGlobalViewObjectVersionAttributeGroup(GlobalViewObjectVersionDataContract dc)
		{
			GlobalViewObjectVersion ent = null;

			if (dc != null)
			{
				ent = new GlobalViewObjectVersion();
			
				ent.InternalUID = dc.InternalUID;
				ent.Id = dc.Id;
				// ObjectVersion is assigned only when it has a value, so a null in the contract
				// keeps the entity's value.
				if (dc.ObjectVersion.HasValue)
				{
					ent.ObjectVersion = dc.ObjectVersion;
				}
			
				ent.VersionNumber = dc.VersionNumber;
				ent.VersionNumber = dc.VersionNumber;	
			}
		
			return ent;
		}
	
		/// <summary>
		/// Produces a CustomList, not the EntityList that the inbound update and create list
		/// overloads return.
		/// </summary>
		public static CustomList<GlobalViewObjectVersion> TransformToGlobalViewObjectVersionAttributeGroup(CustomListDataContract<GlobalViewObjectVersionDataContract> dcs)
		{
			return TransformDataContractListToCustomList<GlobalViewObjectVersion, GlobalViewObjectVersionDataContract>(dcs, TransformToGlobalViewObjectVersionAttributeGroup);
		}
	
		/// <summary>
		/// The reverse direction copies InternalUID, Id, ObjectVersion and VersionNumber.
		/// </summary>
		public static GlobalViewObjectVersionDataContract TransformToGlobalViewObjectVersionAttributeGroup(GlobalViewObjectVersion ent)
		{
			GlobalViewObjectVersionDataContract dc = null;

			if (ent != null)
			{
				dc = new GlobalViewObjectVersionDataContract();
			
				dc.InternalUID = ent.InternalUID;
				dc.Id = ent.Id;
				if (ent.ObjectVersion.HasValue)
				{
					dc.ObjectVersion = ent.ObjectVersion;
				}
			
				dc.VersionNumber = ent.VersionNumber;	
			}
		
			return dc;
		}
	
		/// <summary>
		/// Each entity is converted with the single-item entity-to-contract overload above.
		/// </summary>
		public static CustomListDataContract<GlobalViewObjectVersionDataContract> TransformToGlobalViewObjectVersionAttributeGroup(CustomList<GlobalViewObjectVersion> attGrps)
		{
			return TransformEntityListToDataContractList(attGrps, TransformToGlobalViewObjectVersionAttributeGroup);
		}
	
		/// <summary>
		/// Builds the outbound update contract for a MoreInfo entity.
		/// </summary>
		public static MoreInfoUpdateDataContract TransformToUpdateAttributeGroup(MoreInfo ent)
		{
			MoreInfoUpdateDataContract dc = null;
	
			if (ent != null)
			{
				dc = new MoreInfoUpdateDataContract();
			
				dc.InternalUID = ent.InternalUID;
				
				// Audit fields move through SOAAdapter before the attribute fields are copied.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				// Description, CompatibleVersions and UpgradeLink are skipped when null, so the
				// contract keeps its defaults for them.
				if (ent.Description != null)
				{
					dc.Description = ent.Description;
				}
				if (ent.CompatibleVersions != null)
				{
					// CompatibleVersions is converted through the Transform overload for its type,
					// so nested values are rebuilt, not shared.
					dc.CompatibleVersions = Transform(ent.CompatibleVersions);
				}
				if (ent.UpgradeLink != null)
				{
					dc.UpgradeLink = ent.UpgradeLink;
				}
				
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;	
			}
		
			return dc;
		}
	
		public static CustomListDataContract<MoreInfoUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MoreInfo> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
		}

		/// <summary>
		/// The inbound direction copies no audit fields back onto the entity, only InternalUID, the
		/// nullable-guarded attributes, Id and VersionNumber.
		/// </summary>
		public static MoreInfo Transform(MoreInfoUpdateDataContract dc)
		{
			MoreInfo ent = null;

			if (dc != null)
			{
				ent = new MoreInfo();
			
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
			
				if (dc.Description != null)
				{
					ent.Description = dc.Description;
				}
				if (dc.CompatibleVersions != null)
				{
					// The same null guard as on the outbound side applies, with the nested
					// conversion run in the other direction.
					ent.CompatibleVersions = Transform(dc.CompatibleVersions);
				}
				if (dc.UpgradeLink != null)
				{
					ent.UpgradeLink = dc.UpgradeLink;
				}
			
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;	
			}
		
			return ent;
		}
	
		public static EntityList<MoreInfo> Transform(CustomListDataContract<MoreInfoUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<MoreInfo, MoreInfoUpdateDataContract>(dcs, Transform);
		}
	
	
		/// <summary>
		/// The create contract carries Id and audit fields but no VersionNumber, unlike the update
		/// contracts.
		/// </summary>
		public static LovMasterItemCreateDataContract TransformToCreateAttributeGroup(LovMasterItem ent)
		{
			LovMasterItemCreateDataContract dc = null;
	
			if (ent != null)
			{
				dc = new LovMasterItemCreateDataContract();
			
				dc.InternalUID = ent.InternalUID;
				
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				dc.Key = ent.Key;
				dc.Label = ent.Label;
				dc.Id = ent.Id;
				// LovMasterItemsId is copied only when set; a null leaves the contract's default.
				if (ent.LovMasterItemsId.HasValue)
				{
					dc.LovMasterItemsId = ent.LovMasterItemsId;
				}
			}
		
			return dc;
		}
	
		public static CustomListDataContract<LovMasterItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<LovMasterItem> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
		}

		/// <summary>
		/// Rebuilds a LovMasterItem from a create contract; a positive Id still triggers MarkOld
		/// even on this create path.
		/// </summary>
		public static LovMasterItem Transform(LovMasterItemCreateDataContract dc)
		{
			LovMasterItem ent = null;

			if (dc != null)
			{
				ent = new LovMasterItem();
			
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
			
				ent.Key = dc.Key;
				ent.Label = dc.Label;
				ent.Id = dc.Id;
				if (dc.LovMasterItemsId.HasValue)
				{
					ent.LovMasterItemsId = dc.LovMasterItemsId;
				}
			}
		
			return ent;
		}
	
		public static EntityList<LovMasterItem> Transform(CustomListDataContract<LovMasterItemCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<LovMasterItem, LovMasterItemCreateDataContract>(dcs, Transform);
		}
	
	
		/// <summary>
		/// Only InternalUID, audit fields and Id are carried, because the entity exposes no other
		/// mapped attributes here.
		/// </summary>
		public static MetaUserActionEnumsCreateDataContract TransformToCreateAttributeGroup(MetaUserActionEnums ent)
		{
			MetaUserActionEnumsCreateDataContract dc = null;
	
			if (ent != null)
			{
				dc = new MetaUserActionEnumsCreateDataContract();
			
				dc.InternalUID = ent.InternalUID;
				
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				dc.Id = ent.Id;
			}
		
			return dc;
		}
	
		public static CustomListDataContract<MetaUserActionEnumsCreateDataContract> TransformToCreateAttributeGroup(CustomList<MetaUserActionEnums> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
		}

		/// <summary>
		/// The inbound counterpart copies InternalUID and Id, calling MarkOld first when Id is
		/// positive.
		/// </summary>
		public static MetaUserActionEnums Transform(MetaUserActionEnumsCreateDataContract dc)
		{
			MetaUserActionEnums ent = null;

			if (dc != null)
			{
				ent = new MetaUserActionEnums();
			
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
			
				ent.Id = dc.Id;
			}
		
			return ent;
		}
	
		public static EntityList<MetaUserActionEnums> Transform(CustomListDataContract<MetaUserActionEnumsCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<MetaUserActionEnums, MetaUserActionEnumsCreateDataContract>(dcs, Transform);
		}
	
	
		/// <summary>
		/// Builds the outbound update contract for a MetaUserAttribute entity.
		/// </summary>
		public static MetaUserAttributeUpdateDataContract TransformToUpdateAttributeGroup(MetaUserAttribute ent)
		{
			MetaUserAttributeUpdateDataContract dc = null;
	
			if (ent != null)
			{
				dc = new MetaUserAttributeUpdateDataContract();
			
				dc.InternalUID = ent.InternalUID;
				
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				// Company code, class name, name, key, type and the two flags are copied
				// unconditionally, even when null.
				dc.CompanyCode = ent.CompanyCode;
				dc.ObjectClassName = ent.ObjectClassName;
				dc.Name = ent.Name;
				dc.Key = ent.Key;
				// Text and LimitedValues are guarded against null, and Deleted is copied only when
				// it has a value.
				if (ent.Text != null)
				{
					dc.Text = ent.Text;
				}
				dc.Type = ent.Type;
				dc.IsRequired = ent.IsRequired;
				if (ent.LimitedValues != null)
				{
					dc.LimitedValues = ent.LimitedValues;
				}
				dc.IsMultiSelection = ent.IsMultiSelection;
				if (ent.Deleted.HasValue)
				{
					dc.Deleted = ent.Deleted;
				}
				
				dc.Id = ent.Id;
				// The context link id is always copied, unlike the optional fields above, so a
				// missing value travels as-is.
				dc.MetaObjectContextMetaUserAttributeId = ent.MetaObjectContextMetaUserAttributeId;
				dc.VersionNumber = ent.VersionNumber;	
			}
		
			return dc;
		}
	
		/// <summary>
		/// Maps each MetaUserAttribute through the single-item update converter into a contract
		/// list.
		/// </summary>
		public static CustomListDataContract<MetaUserAttributeUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MetaUserAttribute> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
		}	}
}

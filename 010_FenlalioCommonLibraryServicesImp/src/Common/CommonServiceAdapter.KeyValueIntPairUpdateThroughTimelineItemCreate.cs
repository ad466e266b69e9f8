/*
 * Converts between domain entities and their update or create data contracts for six kinds of
 * record: KeyValueIntPair, MetaUserActionEnums, Long, DateRuleSpecificHours, CompatibleVersion and
 * HorizontalTimelineItem. Each kind has a single-item converter in each direction, plus list
 * overloads that pass those converters to the base-class list helpers. Going out, a contract gets
 * the InternalUID, then the audit fields through SOAAdapter, then the payload fields and the Id.
 * Coming in, a new entity is built and MarkOld is called on it when the incoming Id is positive.
 * Update contracts also carry VersionNumber; create contracts do not.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections; 
using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Entities.Common;


namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	public partial class CommonServiceAdapter : ServiceAdapterBase
	{	//KeyValueIntPair
		/// <summary>
		/// Returns null for a null entity, so callers can pass an empty reference through without a
		/// check. The list overload below hands this method to the base helper as its per-item
		/// converter.
		/// </summary>
		public static KeyValueIntPairUpdateDataContract TransformToUpdateAttributeGroup(KeyValueIntPair ent)
		{ 							
			KeyValueIntPairUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new KeyValueIntPairUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				 
				// Audit fields go through the shared SOAAdapter helper rather than being copied
				// here field by field.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				dc.Key = ent.Key;
				// Value is copied only when it is non-null, so a null Value leaves the contract's
				// own default untouched.
				if (ent.Value != null)
				{					
					dc.Value = ent.Value;
				}
				
				dc.Id = ent.Id;
				// VersionNumber travels only in the update contracts in this adapter; the create
				// contracts below omit it.
				dc.VersionNumber = ent.VersionNumber;
			}
			
			return dc;
		}

		public static CustomListDataContract<KeyValueIntPairUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<KeyValueIntPair> ents)
		{
			// The method group resolves to the single-entity overload above, picked by the
			// KeyValueIntPair element type given in the type arguments.
			return TransformEntityListToDataContractList<KeyValueIntPairUpdateDataContract, KeyValueIntPair>(ents, TransformToUpdateAttributeGroup);
		}

		public static KeyValueIntPair Transform(KeyValueIntPairUpdateDataContract dc)
		{
			// Returns null for a null contract; otherwise it builds a fresh entity instead of
			// updating an existing one.
			KeyValueIntPair ent = null;
			if (dc != null)
			{
				ent = new KeyValueIntPair();
				ent.InternalUID = dc.InternalUID;
				// A positive Id selects an existing record. For example, Id 7 calls MarkOld, while
				// Id 0 or a negative Id skips it and leaves the entity as newly constructed. The
				// test reads dc.Id, because ent.Id is not assigned until further down.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				
				ent.Key = dc.Key;
				// As in the outgoing direction, a null Value keeps the entity's default instead of
				// overwriting it with null.
				if (dc.Value != null)
				{					
					ent.Value = dc.Value;
				}
				
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}
			
			return ent;
		}

		public static EntityList<KeyValueIntPair> Transform(CustomListDataContract<KeyValueIntPairUpdateDataContract> dcs)
		{
			// Per-item conversion is done by the contract-to-entity overload directly above.
			return TransformDataContractListToEntityList<KeyValueIntPair, KeyValueIntPairUpdateDataContract>(dcs, Transform);
		}
		//MetaUserActionEnums
		public static MetaUserActionEnumsUpdateDataContract TransformToUpdateAttributeGroup(MetaUserActionEnums ent)
		{ 							
			// MetaUserActionEnums has no payload fields in its update group, so only the
			// InternalUID, audit fields, Id and VersionNumber are carried.
			MetaUserActionEnumsUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new MetaUserActionEnumsUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				 
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
			}
			
			return dc;
		}

		public static CustomListDataContract<MetaUserActionEnumsUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MetaUserActionEnums> ents)
		{
			return TransformEntityListToDataContractList<MetaUserActionEnumsUpdateDataContract, MetaUserActionEnums>(ents, TransformToUpdateAttributeGroup);
		}

		public static MetaUserActionEnums Transform(MetaUserActionEnumsUpdateDataContract dc)
		{
			MetaUserActionEnums ent = null;
			// This follows the same null check and positive-Id MarkOld rule as the KeyValueIntPair
			// converter.
			if (dc != null)
			{
				ent = new MetaUserActionEnums();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				
				
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}
			
			return ent;
		}

		public static EntityList<MetaUserActionEnums> Transform(CustomListDataContract<MetaUserActionEnumsUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<MetaUserActionEnums, MetaUserActionEnumsUpdateDataContract>(dcs, Transform);
		}
		//Long
		public static LongCreateDataContract TransformToCreateAttributeGroup(Long ent)
		{ 							
			// The create group for Long carries the InternalUID, audit fields, Value and Id, with
			// no VersionNumber.
			LongCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new LongCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				 
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				dc.Value = ent.Value;
				
				dc.Id = ent.Id;
			}
			
			return dc;
		}

		public static CustomListDataContract<LongCreateDataContract> TransformToCreateAttributeGroup(CustomList<Long> ents)
		{
			return TransformEntityListToDataContractList<LongCreateDataContract, Long>(ents, TransformToCreateAttributeGroup);
		}

		public static Long Transform(LongCreateDataContract dc)
		{
			Long ent = null;
			if (dc != null)
			{
				ent = new Long();
				ent.InternalUID = dc.InternalUID;
				// Even a create contract triggers MarkOld when it arrives with a positive Id, so
				// the Id, not the contract type, decides the flag.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				
				ent.Value = dc.Value;
				
				ent.Id = dc.Id;
			}
			
			return ent;
		}

		public static EntityList<Long> Transform(CustomListDataContract<LongCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Long, LongCreateDataContract>(dcs, Transform);
		}
		//DateRuleSpecificHours
		public static DateRuleSpecificHoursCreateDataContract TransformToCreateAttributeGroup(DateRuleSpecificHours ent)
		{ 							
			DateRuleSpecificHoursCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new DateRuleSpecificHoursCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				 
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				dc.DateRuleStartTime = ent.DateRuleStartTime;
				dc.DateRuleEndTime = ent.DateRuleEndTime;
				dc.DateRuleDefaultHour = ent.DateRuleDefaultHour;
				// The nested working-days value is converted by whichever Transform overload
				// matches its declared type, so this conversion also recurses into that type's own
				// converter.
				dc.DateRuleSpecificWorkingDays = Transform(ent.DateRuleSpecificWorkingDays);
				
				dc.Id = ent.Id;
			}
			
			return dc;
		}

		public static CustomListDataContract<DateRuleSpecificHoursCreateDataContract> TransformToCreateAttributeGroup(CustomList<DateRuleSpecificHours> ents)
		{
			return TransformEntityListToDataContractList<DateRuleSpecificHoursCreateDataContract, DateRuleSpecificHours>(ents, TransformToCreateAttributeGroup);
		}

		public static DateRuleSpecificHours Transform(DateRuleSpecificHoursCreateDataContract dc)
		{
			DateRuleSpecificHours ent = null;
			if (dc != null)
			{
				ent = new DateRuleSpecificHours();
				ent.InternalUID = dc.InternalUID;
				// The conversion order matches the outgoing one: identity, the MarkOld check, the
				// time fields, the nested working days, then the Id.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				
				ent.DateRuleStartTime = dc.DateRuleStartTime;
				ent.DateRuleEndTime = dc.DateRuleEndTime;
				ent.DateRuleDefaultHour = dc.DateRuleDefaultHour;
				// The nested working days come back through the matching reverse Transform
				// overload.
				ent.DateRuleSpecificWorkingDays = Transform(dc.DateRuleSpecificWorkingDays);
				
				ent.Id = dc.Id;
			}
			
			return ent;
		}

		public static EntityList<DateRuleSpecificHours> Transform(CustomListDataContract<DateRuleSpecificHoursCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<DateRuleSpecificHours, DateRuleSpecificHoursCreateDataContract>(dcs, Transform);
		}
		//CompatibleVersion
		public static CompatibleVersionCreateDataContract TransformToCreateAttributeGroup(CompatibleVersion ent)
		{ 							
			CompatibleVersionCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new CompatibleVersionCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				 
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				// VersionLabel and DownloadLink are each copied only when non-null. A missing
				// label therefore does not clear the contract's default for it.
				if (ent.VersionLabel != null)
				{					
					dc.VersionLabel = ent.VersionLabel;
				}
				if (ent.DownloadLink != null)
				{					
					dc.DownloadLink = ent.DownloadLink;
				}
				
				dc.Id = ent.Id;
			}
			
			return dc;
		}

		public static CustomListDataContract<CompatibleVersionCreateDataContract> TransformToCreateAttributeGroup(CustomList<CompatibleVersion> ents)
		{
			return TransformEntityListToDataContractList<CompatibleVersionCreateDataContract, CompatibleVersion>(ents, TransformToCreateAttributeGroup);
		}

		public static CompatibleVersion Transform(CompatibleVersionCreateDataContract dc)
		{
			CompatibleVersion ent = null;
			if (dc != null)
			{
				ent = new CompatibleVersion();
				ent.InternalUID = dc.InternalUID;
				// This uses the same positive-Id rule as the other incoming converters before the
				// optional string fields are applied.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				
				// Null strings in the contract leave the entity's defaults in place, which mirrors
				// the outgoing method.
				if (dc.VersionLabel != null)
				{					
					ent.VersionLabel = dc.VersionLabel;
				}
				if (dc.DownloadLink != null)
				{					
					ent.DownloadLink = dc.DownloadLink;
				}
				
				ent.Id = dc.Id;
			}
			
			return ent;
		}

		public static EntityList<CompatibleVersion> Transform(CustomListDataContract<CompatibleVersionCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<CompatibleVersion, CompatibleVersionCreateDataContract>(dcs, Transform);
		}
		//HorizontalTimelineItem
		public static HorizontalTimelineItemCreateDataContract TransformToCreateAttributeGroup(HorizontalTimelineItem ent)
		{ 							
			HorizontalTimelineItemCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new HorizontalTimelineItemCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				 
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				// Unlike CompatibleVersion, these fields are copied unconditionally, so null
				// TextValue or PropertyName values pass through as they are.
				dc.Date = ent.Date;
				dc.TextValue = ent.TextValue;
				dc.PropertyName = ent.PropertyName;
				dc.HasCheck = ent.HasCheck;
				
				dc.Id = ent.Id;
			}
			
			return dc;
		}

		public static CustomListDataContract<HorizontalTimelineItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<HorizontalTimelineItem> ents)
		{
			return TransformEntityListToDataContractList<HorizontalTimelineItemCreateDataContract, HorizontalTimelineItem>(ents, TransformToCreateAttributeGroup);
		}

		public static HorizontalTimelineItem Transform(HorizontalTimelineItemCreateDataContract dc)
		{
			HorizontalTimelineItem ent = null;
			if (dc != null)
			{
				ent = new HorizontalTimelineItem();
				ent.InternalUID = dc.InternalUID;
				// An Id above zero calls MarkOld before the Date, text, property and check fields
				// are assigned.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				
				ent.Date = dc.Date;
				ent.TextValue = dc.TextValue;
				ent.PropertyName = dc.PropertyName;
				ent.HasCheck = dc.HasCheck;
				
				ent.Id = dc.Id;
			}
			
			return ent;
		}

		public static EntityList<HorizontalTimelineItem> Transform(CustomListDataContract<HorizontalTimelineItemCreateDataContract> dcs)
		{
			// The list conversion relies on the base helper, with the single-contract overload
			// above doing each item.
			return TransformDataContractListToEntityList<HorizontalTimelineItem, HorizontalTimelineItemCreateDataContract>(dcs, Transform);
		}
	}
}

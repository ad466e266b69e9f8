/*
 * Converts domain entities to and from their data-contract counterparts, one object at a time and
 * as whole lists, covering MoreInfo, Long, LongValuePair, KeyValuePair and CompanyCounter in both
 * directions and Owner only toward the contract. Each single-object overload returns null for null
 * input and otherwise builds a fresh object, copying InternalUID and Id plus the type's own
 * fields. Entity-to-contract overloads also copy audit fields through SOAAdapter.
 * Contract-to-entity overloads call MarkOld for a positive Id and copy VersionNumber. Each list
 * overload passes the matching single-object Transform to a shared helper, so per-element rules,
 * null handling included, live in one place.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase{
		/// <summary>
		/// Builds a MoreInfoDataContract from a MoreInfo entity. Reference fields are copied only
		/// when non-null, so a null Description or UpgradeLink leaves the new contract's own
		/// initial value in place.
		/// </summary>
		public static MoreInfoDataContract Transform(MoreInfo ent){        	
            MoreInfoDataContract dc = null;
            if (ent != null){
                dc = new MoreInfoDataContract();
                dc.InternalUID = ent.InternalUID;
                // SOAAdapter copies the audit fields from the entity onto the contract before the
                // type-specific fields are set.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (ent.Description != null) {
                    dc.Description = ent.Description;
                }
                if (ent.CompatibleVersions != null) {
                    // CompatibleVersions is converted by another Transform overload, chosen by its
                    // static type, rather than assigned directly. The null check means that
                    // overload never receives null from here.
                    dc.CompatibleVersions = Transform(ent.CompatibleVersions);
                }
                if (ent.UpgradeLink != null) {
                    dc.UpgradeLink = ent.UpgradeLink;
                }                dc.Id = ent.Id;
            }
            return dc;            
        }

		public static CustomListDataContract<MoreInfoDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<MoreInfo> ents) {
            // The method-group argument Transform resolves to the MoreInfo-to-MoreInfoDataContract
            // overload, because its signature is the one the helper's converter parameter accepts
            // for these type arguments.
            return TransformEntityListToDataContractList<MoreInfoDataContract, MoreInfo>(ents, Transform);
        }

		/// <summary>
		/// Rebuilds a MoreInfo entity from its contract, the reverse of the overload above.
		/// </summary>
		public static MoreInfo Transform(MoreInfoDataContract dc){
            MoreInfo ent = null;
            if (dc != null){
                ent = new MoreInfo();
                ent.InternalUID = dc.InternalUID;
                // A positive Id marks the entity as already persisted: Id 7 calls MarkOld, while
                // Id 0 or a negative Id leaves the entity in its freshly constructed state. The
                // call runs before any property assignment below.
                if (dc.Id > 0) {
                    ent.MarkOld();
                }
                if (dc.Description != null) {
                    ent.Description = dc.Description;
                }
                if (dc.CompatibleVersions != null) {
                    ent.CompatibleVersions = Transform(dc.CompatibleVersions);
                }
                if (dc.UpgradeLink != null) {
                    ent.UpgradeLink = dc.UpgradeLink;
                }                ent.Id = dc.Id;
                // VersionNumber is copied here, on the contract-to-entity side only; the
                // entity-to-contract overload above does not assign it directly.
                ent.VersionNumber = dc.VersionNumber;
                
            }
            return ent;            
        }

		/// <summary>
		/// Converts a contract list into an EntityList by applying the
		/// MoreInfoDataContract-to-MoreInfo overload to each element through the shared helper.
		/// </summary>
		public static EntityList<MoreInfo> Transform(CustomListDataContract<MoreInfoDataContract> dcs) {
            return TransformDataContractListToEntityList<MoreInfo, MoreInfoDataContract>(dcs, Transform);
        }	
		/// <summary>
		/// Long carries a single Value, which is copied without a null check, along with
		/// InternalUID, audit fields and Id.
		/// </summary>
		public static LongDataContract Transform(Long ent){        	
            LongDataContract dc = null;
            if (ent != null){
                dc = new LongDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Value = ent.Value;                dc.Id = ent.Id;
            }
            return dc;            
        }

		/// <summary>
		/// Entity list to contract list for Long, per element through the overload above.
		/// </summary>
		public static CustomListDataContract<LongDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Long> ents) {
            return TransformEntityListToDataContractList<LongDataContract, Long>(ents, Transform);
        }

		/// <summary>
		/// Rebuilds a Long entity, applying the same Id &gt; 0 MarkOld rule and VersionNumber copy
		/// as the other contract-to-entity overloads.
		/// </summary>
		public static Long Transform(LongDataContract dc){
            Long ent = null;
            if (dc != null){
                ent = new Long();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0) {
                    ent.MarkOld();
                }
                ent.Value = dc.Value;                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
                
            }
            return ent;            
        }

		public static EntityList<Long> Transform(CustomListDataContract<LongDataContract> dcs) {
            return TransformDataContractListToEntityList<Long, LongDataContract>(dcs, Transform);
        }	
		/// <summary>
		/// Key is always copied, while Value is copied only when non-null, so a null Value leaves
		/// the contract's initial value.
		/// </summary>
		public static LongValuePairDataContract Transform(LongValuePair ent){        	
            LongValuePairDataContract dc = null;
            if (ent != null){
                dc = new LongValuePairDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Key = ent.Key;
                if (ent.Value != null) {
                    dc.Value = ent.Value;
                }                dc.Id = ent.Id;
            }
            return dc;            
        }

		/// <summary>
		/// Entity list to contract list for LongValuePair.
		/// </summary>
		public static CustomListDataContract<LongValuePairDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<LongValuePair> ents) {
            return TransformEntityListToDataContractList<LongValuePairDataContract, LongValuePair>(ents, Transform);
        }

		/// <summary>
		/// Reverse of the LongValuePair mapping: Key is copied unconditionally, Value only when
		/// non-null, and a positive Id triggers MarkOld.
		/// </summary>
		public static LongValuePair Transform(LongValuePairDataContract dc){
            LongValuePair ent = null;
            if (dc != null){
                ent = new LongValuePair();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0) {
                    ent.MarkOld();
                }
                ent.Key = dc.Key;
                if (dc.Value != null) {
                    ent.Value = dc.Value;
                }                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
                
            }
            return ent;            
        }

		/// <summary>
		/// Contract list to EntityList for LongValuePair.
		/// </summary>
		public static EntityList<LongValuePair> Transform(CustomListDataContract<LongValuePairDataContract> dcs) {
            return TransformDataContractListToEntityList<LongValuePair, LongValuePairDataContract>(dcs, Transform);
        }	
		/// <summary>
		/// Same shape as the LongValuePair mapping: Key is always copied and Value only when
		/// present.
		/// </summary>
		public static KeyValuePairDataContract Transform(KeyValuePair ent){        	
            KeyValuePairDataContract dc = null;
            if (ent != null){
                dc = new KeyValuePairDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Key = ent.Key;
                if (ent.Value != null) {
                    dc.Value = ent.Value;
                }                dc.Id = ent.Id;
            }
            return dc;            
        }

		public static CustomListDataContract<KeyValuePairDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<KeyValuePair> ents) {
            return TransformEntityListToDataContractList<KeyValuePairDataContract, KeyValuePair>(ents, Transform);
        }

		/// <summary>
		/// Rebuilds a KeyValuePair entity with the usual MarkOld rule and VersionNumber copy.
		/// </summary>
		public static KeyValuePair Transform(KeyValuePairDataContract dc){
            KeyValuePair ent = null;
            if (dc != null){
                ent = new KeyValuePair();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0) {
                    ent.MarkOld();
                }
                ent.Key = dc.Key;
                if (dc.Value != null) {
                    ent.Value = dc.Value;
                }                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
                
            }
            return ent;            
        }

		public static EntityList<KeyValuePair> Transform(CustomListDataContract<KeyValuePairDataContract> dcs) {
            return TransformDataContractListToEntityList<KeyValuePair, KeyValuePairDataContract>(dcs, Transform);
        }	
		/// <summary>
		/// CompanyCounterDataContract mapping. CompanyCode and CounterValue are copied directly,
		/// and LastUpdateDate only when non-null.
		/// </summary>
		public static CompanyCounterDataContract Transform(CompanyCounter ent){        	
            CompanyCounterDataContract dc = null;
            if (ent != null){
                dc = new CompanyCounterDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.CompanyCode = ent.CompanyCode;
                // CounterType is converted through another Transform overload with no null check
                // here, so a null CounterType reaches that overload as is.
                dc.CounterType = Transform(ent.CounterType);
                dc.CounterValue = ent.CounterValue;
                if (ent.LastUpdateDate != null) {
                    dc.LastUpdateDate = ent.LastUpdateDate;
                }                dc.Id = ent.Id;
            }
            return dc;            
        }

		public static CustomListDataContract<CompanyCounterDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<CompanyCounter> ents) {
            return TransformEntityListToDataContractList<CompanyCounterDataContract, CompanyCounter>(ents, Transform);
        }

		/// <summary>
		/// Rebuilds a CompanyCounter entity. Id &gt; 0 calls MarkOld before the fields are copied.
		/// </summary>
		public static CompanyCounter Transform(CompanyCounterDataContract dc){
            CompanyCounter ent = null;
            if (dc != null){
                ent = new CompanyCounter();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0) {
                    ent.MarkOld();
                }
                ent.CompanyCode = dc.CompanyCode;
                // CounterType goes back through the matching reverse Transform overload, again
                // without a null check at this level.
                ent.CounterType = Transform(dc.CounterType);
                ent.CounterValue = dc.CounterValue;
                if (dc.LastUpdateDate != null) {
                    ent.LastUpdateDate = dc.LastUpdateDate;
                }                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
                
            }
            return ent;            
        }

		/// <summary>
		/// Contract list to EntityList for CompanyCounter.
		/// </summary>
		public static EntityList<CompanyCounter> Transform(CustomListDataContract<CompanyCounterDataContract> dcs) {
            return TransformDataContractListToEntityList<CompanyCounter, CompanyCounterDataContract>(dcs, Transform);
        }	
		/// <summary>
		/// Maps an Owner entity to OwnerDataContract. Code and OwnerType are copied directly and
		/// Description only when non-null.
		/// </summary>
		public static OwnerDataContract Transform(Owner ent){        	
            OwnerDataContract dc = null;
            if (ent != null){
                dc = new OwnerDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Code = ent.Code;
                dc.OwnerType = ent.OwnerType;
                if (ent.Description != null) {
                    dc.Description = ent.Description;
                }                dc.Id = ent.Id;
				// Each of the five owner-id fields that follow is copied only when non-null, so
				// any id that is null leaves that contract field at the new contract's initial
				// value.
				if (ent.HomePageAlertOwnersId != null) {
		            dc.HomePageAlertOwnersId = ent.HomePageAlertOwnersId;
                }
				if (ent.AlertGroupOwnersId != null) {
		            dc.AlertGroupOwnersId = ent.AlertGroupOwnersId;
                }
				if (ent.DocumentOwnersId != null) {
		            dc.DocumentOwnersId = ent.DocumentOwnersId;
                }
				if (ent.FenlalioReceiptReceiptOwnersId != null) {
		            dc.FenlalioReceiptReceiptOwnersId = ent.FenlalioReceiptReceiptOwnersId;
                }
				if (ent.FenlalioPackagePackageOwnersId != null) {
		            dc.FenlalioPackagePackageOwnersId = ent.FenlalioPackagePackageOwnersId;
                }
            }
            return dc;            
        }

		/// <summary>
		/// Entity list to contract list for Owner, per element through the Owner overload above.
		/// </summary>
		public static CustomListDataContract<OwnerDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Owner> ents) {
            return TransformEntityListToDataContractList<OwnerDataContract, Owner>(ents, Transform);
        }	}
}

/*
 * Converts several entity kinds to and from their update data contracts, one region per kind.
 * Entity-to-contract methods copy the internal UID, audit fields, payload fields, Id and
 * VersionNumber into a new contract. Contract-to-entity methods build a new entity, mark it old
 * when the contract Id is positive, and copy the same fields except the audit fields. List
 * overloads pass the matching single-item method to shared base-class helpers that apply it to
 * each element. Nested values such as states, counter types and working days go through other
 * Transform overloads, which are chosen by the argument's type.
 */
using static Fenlalio.CommonLibrary.SOA.SOAAdapter;
#region USINGS

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        #region CounterTypeMapping

        /// <summary>
        /// Hands the helper a method group that C# resolves to the single-item
        /// TransformToUpdateAttributeGroup overload taking a CounterTypeMapping, because that
        /// overload matches the delegate type the generic helper expects.
        /// </summary>
        public static CustomListDataContract<CounterTypeMappingUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CounterTypeMapping> ents)
        {
            return TransformEntityListToDataContractList<CounterTypeMappingUpdateDataContract, CounterTypeMapping>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Returns null for a null contract, so a null element in a list stays null instead of
        /// throwing. Audit fields are not copied back onto the entity in this direction.
        /// </summary>
        public static CounterTypeMapping Transform(CounterTypeMappingUpdateDataContract dc)
        {
            CounterTypeMapping ent = null;

            if (dc != null)
            {
                ent = new CounterTypeMapping();

                ent.InternalUID = dc.InternalUID;

                // A positive Id marks the entity as already persisted. For example, Id 42 calls
                // MarkOld, while Id 0 or a negative Id leaves the entity as newly constructed. The
                // test reads dc.Id because ent.Id is not assigned until after this block.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                // These nested values are converted by other Transform overloads, which are picked
                // by the parameter type of each property.
                ent.CounterType = Transform(dc.CounterType);
                ent.CounterObjectType = Transform(dc.CounterObjectType);

                ent.Id = dc.Id;
                ent.ActivationState = Transform(dc.ActivationState);
                ent.VersionNumber = dc.VersionNumber;

            }

            return ent;
        }

        public static EntityList<CounterTypeMapping> Transform(CustomListDataContract<CounterTypeMappingUpdateDataContract> dcs)
        {
            // Builds an EntityList by applying the single-item Transform above to each contract in
            // the list through the shared base helper.
            return TransformDataContractListToEntityList<CounterTypeMapping, CounterTypeMappingUpdateDataContract>(dcs, Transform);
        }

        #endregion
        #region Long

        /// <summary>
        /// Returns null for a null entity. Otherwise it fills a new contract with the identity,
        /// audit, payload and concurrency fields.
        /// </summary>
        public static LongUpdateDataContract TransformToUpdateAttributeGroup(Long ent)
        {
            LongUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new LongUpdateDataContract();
                dc.InternalUID = ent.InternalUID;

                // Audit fields travel only from the entity to the contract here, and Transform
                // does not read them back.
                SetAuditFieldsInDataContract(ent, dc);
                dc.Value = ent.Value;

                // Id and VersionNumber are copied together so the reverse Transform can both
                // decide MarkOld from Id and carry the version back.
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;

            }

            return dc;
        }

        public static CustomListDataContract<LongUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Long> ents)
        {
            return TransformEntityListToDataContractList<LongUpdateDataContract, Long>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// This mirrors TransformToUpdateAttributeGroup for Long but skips the audit fields. The
        /// result is marked old only when dc.Id is positive.
        /// </summary>
        public static Long Transform(LongUpdateDataContract dc)
        {
            Long ent = null;

            if (dc != null)
            {
                ent = new Long();

                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.Value = dc.Value;

                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;

            }

            return ent;
        }

        /// <summary>
        /// List form of the Long conversion. Each element goes through the single-item Transform,
        /// so each positive Id yields an entity marked old.
        /// </summary>
        public static EntityList<Long> Transform(CustomListDataContract<LongUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Long, LongUpdateDataContract>(dcs, Transform);
        }

        #endregion
        #region DateRuleSpecificHours

        /// <summary>
        /// Copies the start time, end time and default hour directly. The working days go through
        /// their own Transform overload.
        /// </summary>
        public static DateRuleSpecificHoursUpdateDataContract TransformToUpdateAttributeGroup(DateRuleSpecificHours ent)
        {
            DateRuleSpecificHoursUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new DateRuleSpecificHoursUpdateDataContract();
                dc.InternalUID = ent.InternalUID;

                SetAuditFieldsInDataContract(ent, dc);
                dc.DateRuleStartTime = ent.DateRuleStartTime;
                dc.DateRuleEndTime = ent.DateRuleEndTime;
                dc.DateRuleDefaultHour = ent.DateRuleDefaultHour;
                // The working days collection is converted by another overload, so it receives
                // that overload's own handling of null.
                dc.DateRuleSpecificWorkingDays = Transform(ent.DateRuleSpecificWorkingDays);

                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;

            }

            return dc;
        }

        public static CustomListDataContract<DateRuleSpecificHoursUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DateRuleSpecificHours> ents)
        {
            return TransformEntityListToDataContractList<DateRuleSpecificHoursUpdateDataContract, DateRuleSpecificHours>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// This is the reverse of the method above. Working days convert back through the matching
        /// Transform overload, and the MarkOld rule follows the same dc.Id test.
        /// </summary>
        public static DateRuleSpecificHours Transform(DateRuleSpecificHoursUpdateDataContract dc)
        {
            DateRuleSpecificHours ent = null;

            if (dc != null)
            {
                ent = new DateRuleSpecificHours();

                ent.InternalUID = dc.InternalUID;

                // As in the other regions, a positive contract Id marks the new entity old before
                // any other field is set.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.DateRuleStartTime = dc.DateRuleStartTime;
                ent.DateRuleEndTime = dc.DateRuleEndTime;
                ent.DateRuleDefaultHour = dc.DateRuleDefaultHour;
                ent.DateRuleSpecificWorkingDays = Transform(dc.DateRuleSpecificWorkingDays);

                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;

            }

            return ent;
        }

        public static EntityList<DateRuleSpecificHours> Transform(CustomListDataContract<DateRuleSpecificHoursUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<DateRuleSpecificHours, DateRuleSpecificHoursUpdateDataContract>(dcs, Transform);
        }

        #endregion
        #region CompatibleVersion

        /// <summary>
        /// Copies VersionLabel and DownloadLink only when they are non-null, alongside the identity
        /// and audit fields.
        /// </summary>
        public static CompatibleVersionUpdateDataContract TransformToUpdateAttributeGroup(CompatibleVersion ent)
        {
            CompatibleVersionUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new CompatibleVersionUpdateDataContract();
                dc.InternalUID = ent.InternalUID;

                SetAuditFieldsInDataContract(ent, dc);
                // A null source value skips the assignment, so the contract property keeps its
                // value from construction rather than being set to null.
                if (ent.VersionLabel != null)
                {
                    dc.VersionLabel = ent.VersionLabel;
                }
                if (ent.DownloadLink != null)
                {
                    dc.DownloadLink = ent.DownloadLink;
                }

                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;

            }

            return dc;
        }

        public static CustomListDataContract<CompatibleVersionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CompatibleVersion> ents)
        {
            return TransformEntityListToDataContractList<CompatibleVersionUpdateDataContract, CompatibleVersion>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Builds a CompatibleVersion from its contract with the same null guards as the forward
        /// direction. A positive Id still triggers MarkOld.
        /// </summary>
        public static CompatibleVersion Transform(CompatibleVersionUpdateDataContract dc)
        {
            CompatibleVersion ent = null;

            if (dc != null)
            {
                ent = new CompatibleVersion();

                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                // The null checks mirror the forward conversion, so a field that was null on
                // either side is left as constructed on the other.
                if (dc.VersionLabel != null)
                {
                    ent.VersionLabel = dc.VersionLabel;
                }
                if (dc.DownloadLink != null)
                {
                    ent.DownloadLink = dc.DownloadLink;
                }

                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;

            }

            return ent;
        }

        public static EntityList<CompatibleVersion> Transform(CustomListDataContract<CompatibleVersionUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CompatibleVersion, CompatibleVersionUpdateDataContract>(dcs, Transform);
        }

        #endregion
        #region AsyncRequest

        /// <summary>
        /// Converts an AsyncRequest to its update contract. The four text-carrying fields are
        /// null-guarded, and EntityIdentifier, UserCode and CompanyCode are assigned directly.
        /// </summary>
        public static AsyncRequestUpdateDataContract TransformToUpdateAttributeGroup(AsyncRequest ent)
        {
            AsyncRequestUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new AsyncRequestUpdateDataContract();
                dc.InternalUID = ent.InternalUID;

                SetAuditFieldsInDataContract(ent, dc);
                dc.EntityIdentifier = ent.EntityIdentifier;
                // Each guarded field is assigned only when the source is non-null. This keeps the
                // contract's property as constructed instead of overwriting it with null.
                if (ent.EntityUniqueIdentifier != null)
                {
                    dc.EntityUniqueIdentifier = ent.EntityUniqueIdentifier;
                }
                if (ent.EntityType != null)
                {
                    dc.EntityType = ent.EntityType;
                }
                if (ent.ContentData != null)
                {
                    dc.ContentData = ent.ContentData;
                }
                if (ent.FeedbackData != null)
                {
                    dc.FeedbackData = ent.FeedbackData;
                }
                dc.UserCode = ent.UserCode;
                dc.CompanyCode = ent.CompanyCode;
                // State is converted by another Transform overload rather than assigned directly,
                // because the contract uses its own state type.
                dc.State = Transform(ent.State);

                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;

            }

            return dc;
        }

        public static CustomListDataContract<AsyncRequestUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<AsyncRequest> ents)
        {
            return TransformEntityListToDataContractList<AsyncRequestUpdateDataContract, AsyncRequest>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// The reverse conversion applies the same null guards, converts State back through its
        /// overload, and does not restore the audit fields.
        /// </summary>
        public static AsyncRequest Transform(AsyncRequestUpdateDataContract dc)
        {
            AsyncRequest ent = null;

            if (dc != null)
            {
                ent = new AsyncRequest();

                ent.InternalUID = dc.InternalUID;

                // A positive dc.Id makes the rebuilt request count as existing, so it is marked
                // old before its fields are filled.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.EntityIdentifier = dc.EntityIdentifier;
                if (dc.EntityUniqueIdentifier != null)
                {
                    ent.EntityUniqueIdentifier = dc.EntityUniqueIdentifier;
                }
                if (dc.EntityType != null)
                {
                    ent.EntityType = dc.EntityType;
                }
                if (dc.ContentData != null)
                {
                    ent.ContentData = dc.ContentData;
                }
                if (dc.FeedbackData != null)
                {
                    ent.FeedbackData = dc.FeedbackData;
                }
                ent.UserCode = dc.UserCode;
                ent.CompanyCode = dc.CompanyCode;
                // State goes back through the matching Transform overload, which mirrors the
                // conversion used at the contract side.
                ent.State = Transform(dc.State);

                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;

            }

            return ent;
        }

        /// <summary>
        /// Converts each contract in the list with the single-item Transform above through the
        /// shared base helper.
        /// </summary>
        public static EntityList<AsyncRequest> Transform(CustomListDataContract<AsyncRequestUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<AsyncRequest, AsyncRequestUpdateDataContract>(dcs, Transform);
        }

        #endregion
    }
}

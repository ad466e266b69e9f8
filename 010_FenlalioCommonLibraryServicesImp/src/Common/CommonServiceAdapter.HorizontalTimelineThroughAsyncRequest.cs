/*
 * Converts between service data contracts and domain entities for owners, horizontal timelines,
 * folder owners, user-action enums and async requests, using static Transform overloads that
 * differ by direction and by single or list shape. Entity-to-contract conversions copy the
 * InternalUID, let SOAAdapter fill the audit fields, then copy the payload and Id.
 * Contract-to-entity conversions copy the InternalUID, call MarkOld when the contract Id is
 * positive, copy the fields, and end with Id and VersionNumber. List overloads pass the matching
 * single-item overload to a base-class helper. Nested values such as timeline items, owner types
 * and request states go through further Transform overloads, which the compiler picks by argument
 * type.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Returns null for a null contract. Description and the five nullable owner-link ids are
        /// copied only when present, so a missing value leaves the entity's own default in place
        /// rather than overwriting it. Code, OwnerType, Id and VersionNumber are always copied.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.Owner Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Common.Owner ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Common.Owner();
                ent.InternalUID = dc.InternalUID;
                // Only a positive Id triggers MarkOld; with an Id of 0 or below the entity keeps
                // the state its constructor gave it.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.Code = dc.Code;
                ent.OwnerType = dc.OwnerType;
                if (dc.Description != null)
                {
                    ent.Description = dc.Description;
                }
                ent.Id = dc.Id;
                // Each HasValue check works on its own, so a contract with DocumentOwnersId null
                // and AlertGroupOwnersId 7 sets AlertGroupOwnersId to 7 and leaves
                // DocumentOwnersId untouched.
                if (dc.HomePageAlertOwnersId.HasValue == true)
                {
                    ent.HomePageAlertOwnersId = dc.HomePageAlertOwnersId;
                }
                if (dc.AlertGroupOwnersId.HasValue == true)
                {
                    ent.AlertGroupOwnersId = dc.AlertGroupOwnersId;
                }
                if (dc.DocumentOwnersId.HasValue == true)
                {
                    ent.DocumentOwnersId = dc.DocumentOwnersId;
                }
                if (dc.FenlalioReceiptReceiptOwnersId.HasValue == true)
                {
                    ent.FenlalioReceiptReceiptOwnersId = dc.FenlalioReceiptReceiptOwnersId;
                }
                if (dc.FenlalioPackagePackageOwnersId.HasValue == true)
                {
                    ent.FenlalioPackagePackageOwnersId = dc.FenlalioPackagePackageOwnersId;
                }
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<Fenlalio.CommonLibrary.Entities.Common.Owner> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract> dcs)
        {
            // The Transform method group here resolves to the OwnerDataContract-to-Owner overload
            // above, which the base helper applies to each element.
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Common.Owner, Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Returns null for a null entity. Unlike the contract-to-entity direction, this method
        /// assigns no VersionNumber itself.
        /// </summary>
        public static HorizontalTimelineDataContract Transform(HorizontalTimeline ent)
        {
            HorizontalTimelineDataContract dc = null;
            if (ent != null)
            {
                dc = new HorizontalTimelineDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are filled by the shared SOAAdapter helper right after the
                // InternalUID, before any timeline-specific value is copied.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // A null item list is skipped, so the contract's list keeps its default and the
                // list overload is never called with null.
                if (ent.HorizontalTimelineItemList != null)
                {
                    dc.HorizontalTimelineItemList = Transform(ent.HorizontalTimelineItemList);
                }
                dc.StartDate = ent.StartDate;
                dc.EndDate = ent.EndDate;
                dc.CurrentPhaseText = ent.CurrentPhaseText;
                dc.PreviousPhaseText = ent.PreviousPhaseText;
                dc.NextPhaseText = ent.NextPhaseText;
                dc.HeaderText = ent.HeaderText;
                dc.Id = ent.Id;
            }
            return dc;
        }

        public static CustomListDataContract<HorizontalTimelineDataContract> Transform(CustomList<HorizontalTimeline> ents)
        {
            // The helper is given the entity-to-contract single-item overload, chosen because the
            // delegate's parameter is a HorizontalTimeline.
            return TransformEntityListToDataContractList<HorizontalTimelineDataContract, HorizontalTimeline>(ents, Transform);
        }
		
        public static HorizontalTimeline Transform(HorizontalTimelineDataContract dc)
        {
            HorizontalTimeline ent = null;
            if (dc != null)
            {
                ent = new HorizontalTimeline();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                // As in the other direction, the item list is converted only when present, through
                // the list overload that matches the contract list type.
                if (dc.HorizontalTimelineItemList != null)
                {
                    ent.HorizontalTimelineItemList = Transform(dc.HorizontalTimelineItemList);
                }
                ent.StartDate = dc.StartDate;
                ent.EndDate = dc.EndDate;
                ent.CurrentPhaseText = dc.CurrentPhaseText;
                ent.PreviousPhaseText = dc.PreviousPhaseText;
                ent.NextPhaseText = dc.NextPhaseText;
                ent.HeaderText = dc.HeaderText;
                ent.Id = dc.Id;
                // VersionNumber is copied from the contract in this direction only, together with
                // Id, after all the display fields.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<HorizontalTimeline> Transform(CustomListDataContract<HorizontalTimelineDataContract> dcs)
        {
            return TransformDataContractListToEntityList<HorizontalTimeline, HorizontalTimelineDataContract>(dcs, Transform);
        }

        /// <summary>
        /// The folder-owner mapping copies every field without null checks, apart from the guard on
        /// the whole object.
        /// </summary>
        public static FolderOwnerDataContract Transform(FolderOwner ent)
        {
            FolderOwnerDataContract dc = null;
            if (ent != null)
            {
                dc = new FolderOwnerDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.CreatedByUserCode = ent.CreatedByUserCode;
                dc.OwnerCode = ent.OwnerCode;
                // OwnerType goes through another Transform overload picked by its type. There is
                // no null guard here, so the result for a missing value depends on that overload.
                dc.OwnerType = Transform(ent.OwnerType);
                dc.Id = ent.Id;
                dc.FolderIdId = ent.FolderIdId;
            }
            return dc;
        }

        public static CustomListDataContract<FolderOwnerDataContract> Transform(CustomList<FolderOwner> ents)
        {
            return TransformEntityListToDataContractList<FolderOwnerDataContract, FolderOwner>(ents, Transform);
        }
		
        public static FolderOwner Transform(FolderOwnerDataContract dc)
        {
            FolderOwner ent = null;
            if (dc != null)
            {
                ent = new FolderOwner();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.CreatedByUserCode = dc.CreatedByUserCode;
                ent.OwnerCode = dc.OwnerCode;
                // Mirrors the OwnerType conversion in the entity-to-contract method, so both
                // directions stay symmetric.
                ent.OwnerType = Transform(dc.OwnerType);
                ent.Id = dc.Id;
                ent.FolderIdId = dc.FolderIdId;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<FolderOwner> Transform(CustomListDataContract<FolderOwnerDataContract> dcs)
        {
            return TransformDataContractListToEntityList<FolderOwner, FolderOwnerDataContract>(dcs, Transform);
        }

        /// <summary>
        /// The enum carrier holds only identity data: the InternalUID, the audit fields and the Id.
        /// </summary>
        public static MetaUserActionEnumsDataContract Transform(MetaUserActionEnums ent)
        {
            MetaUserActionEnumsDataContract dc = null;
            if (ent != null)
            {
                dc = new MetaUserActionEnumsDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Id = ent.Id;
            }
            return dc;
        }

        public static CustomListDataContract<MetaUserActionEnumsDataContract> Transform(CustomList<MetaUserActionEnums> ents)
        {
            return TransformEntityListToDataContractList<MetaUserActionEnumsDataContract, MetaUserActionEnums>(ents, Transform);
        }
		
        /// <summary>
        /// Only the InternalUID, the MarkOld decision, Id and VersionNumber are carried over. A
        /// contract with Id 5 gives an entity marked old with Id 5.
        /// </summary>
        public static MetaUserActionEnums Transform(MetaUserActionEnumsDataContract dc)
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
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<MetaUserActionEnums> Transform(CustomListDataContract<MetaUserActionEnumsDataContract> dcs)
        {
            return TransformDataContractListToEntityList<MetaUserActionEnums, MetaUserActionEnumsDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Returns null for a null request. Optional identifiers and the payload fields are copied
        /// only when non-null; UserCode, CompanyCode, State and Id are always copied.
        /// </summary>
        public static AsyncRequestDataContract Transform(AsyncRequest ent)
        {
            AsyncRequestDataContract dc = null;
            if (ent != null)
            {
                dc = new AsyncRequestDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.EntityIdentifier = ent.EntityIdentifier;
                // Each of these four guards leaves the contract member at its default when the
                // entity value is null, instead of assigning null over it.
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
                // State is converted by the Transform overload that matches its type, not copied
                // directly.
                dc.State = Transform(ent.State);
                dc.Id = ent.Id;
            }
            return dc;
        }

        public static CustomListDataContract<AsyncRequestDataContract> Transform(CustomList<AsyncRequest> ents)
        {
            return TransformEntityListToDataContractList<AsyncRequestDataContract, AsyncRequest>(ents, Transform);
        }
		
        public static AsyncRequest Transform(AsyncRequestDataContract dc)
        {
            AsyncRequest ent = null;
            if (dc != null)
            {
                ent = new AsyncRequest();
                ent.InternalUID = dc.InternalUID;
                // A request coming in with Id 0 is not marked old, while one with Id 12 is, before
                // any other field is set.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.EntityIdentifier = dc.EntityIdentifier;
                // The same four null guards as in the entity-to-contract direction keep the
                // entity's defaults when the contract omits these values.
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
                // State is converted back through the overload matching the contract's state type,
                // so both directions go through the paired Transform methods.
                ent.State = Transform(dc.State);
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<AsyncRequest> Transform(CustomListDataContract<AsyncRequestDataContract> dcs)
        {
            // The base helper applies the AsyncRequestDataContract-to-AsyncRequest overload above
            // to each contract in the list.
            return TransformDataContractListToEntityList<AsyncRequest, AsyncRequestDataContract>(dcs, Transform);
        }
    }
}

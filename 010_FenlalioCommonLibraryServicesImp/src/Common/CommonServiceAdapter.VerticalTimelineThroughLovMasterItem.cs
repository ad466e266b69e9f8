/*
 * Converts five domain entity types to their service data contracts and back: VerticalTimeline,
 * CompatibleVersion, SelectOptionModel, LovMasterItem and StarredObject. Each type has a
 * single-item mapper for each direction, plus list mappers that pass that single-item mapper as a
 * delegate to the base-class helpers TransformEntityListToDataContractList and
 * TransformDataContractListToEntityList. Every single-item mapper returns null for null input.
 * Entity-to-contract mappers copy InternalUID and then let SOAAdapter fill the audit fields.
 * Contract-to-entity mappers call MarkOld on the new entity when the incoming Id is positive.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        #region VerticalTimeline Mappers

        /// <summary>
        /// Builds a contract from a timeline entity, including its nested VerticalTimelineItemList,
        /// which is converted by the list overload of Transform that matches that property's type.
        /// </summary>
        public static VerticalTimelineDataContract Transform(VerticalTimeline ent)
        {
            VerticalTimelineDataContract dc = null;

            if (ent != null)
            {
                dc = new VerticalTimelineDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // A null item list is skipped, so the new contract keeps whatever value its
                // constructor gave the property instead of having it set to null.
                if (ent.VerticalTimelineItemList != null) { dc.VerticalTimelineItemList = Transform(ent.VerticalTimelineItemList); }
                dc.StartDate = ent.StartDate;
                dc.EndDate = ent.EndDate;
                dc.StartText = ent.StartText;
                dc.EndText = ent.EndText;
                dc.HasPreviousPhase = ent.HasPreviousPhase;
                dc.HasNextPhase = ent.HasNextPhase;
                dc.BaseUnit = ent.BaseUnit;
                dc.Id = ent.Id;
            }
            return dc;
            
        }

        /// <summary>
        /// Passes the single-item Transform above as a method group, so each element goes through
        /// the same null check and field copying.
        /// </summary>
        public static CustomListDataContract<VerticalTimelineDataContract> Transform(CustomList<VerticalTimeline> ents)
        {
            return TransformEntityListToDataContractList<VerticalTimelineDataContract, VerticalTimeline>(ents, Transform);
        }

        /// <summary>
        /// Rebuilds a timeline entity from its contract. The entity's state comes from the Id, and
        /// the nested item list is converted back through the matching list overload.
        /// </summary>
        public static VerticalTimeline Transform(VerticalTimelineDataContract dc)
        {
            VerticalTimeline ent = null;

            if (dc != null)
            {
                ent = new VerticalTimeline();
                ent.InternalUID = dc.InternalUID;
                // Only a positive Id triggers MarkOld. For example, Id 17 calls MarkOld, while Id
                // 0 or a negative Id leaves the entity as it was constructed. The check reads
                // dc.Id, so it does not depend on ent.Id being assigned later.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                if (dc.VerticalTimelineItemList != null) { ent.VerticalTimelineItemList = Transform(dc.VerticalTimelineItemList); }
                ent.StartDate = dc.StartDate;
                ent.EndDate = dc.EndDate;
                ent.StartText = dc.StartText;
                ent.EndText = dc.EndText;
                ent.HasPreviousPhase = dc.HasPreviousPhase;
                ent.HasNextPhase = dc.HasNextPhase;
                ent.BaseUnit = dc.BaseUnit;
                ent.Id = dc.Id;
                // VersionNumber is copied from the contract only in this direction; the
                // entity-to-contract mapper copies no version field itself and relies on
                // SOAAdapter for audit fields.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;   
        }

        /// <summary>
        /// The list form of the mapper above; each contract in the list goes through
        /// Transform(VerticalTimelineDataContract).
        /// </summary>
        public static EntityList<VerticalTimeline> Transform(CustomListDataContract<VerticalTimelineDataContract> dcs)
        {
            return TransformDataContractListToEntityList<VerticalTimeline, VerticalTimelineDataContract>(dcs, Transform);
        }
        #endregion
        #region CompatibleVersion Mappers

        /// <summary>
        /// Maps a compatible-version entity. The label and download link are copied only when they
        /// are not null, and Id is always copied.
        /// </summary>
        public static CompatibleVersionDataContract Transform(CompatibleVersion ent)
        {
            CompatibleVersionDataContract dc = null;

            if (ent != null)
            {
                dc = new CompatibleVersionDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // When VersionLabel or DownloadLink is null, the assignment is skipped, so the
                // contract keeps any value it was constructed with rather than being overwritten
                // with null.
                if (ent.VersionLabel != null) { dc.VersionLabel = ent.VersionLabel; }
                if (ent.DownloadLink != null) { dc.DownloadLink = ent.DownloadLink; }
                dc.Id = ent.Id;
            }
            return dc;
            
        }

        public static CustomListDataContract<CompatibleVersionDataContract> Transform(CustomList<CompatibleVersion> ents)
        {
            return TransformEntityListToDataContractList<CompatibleVersionDataContract, CompatibleVersion>(ents, Transform);
        }

        /// <summary>
        /// The reverse of the mapper above, with the same null guards on VersionLabel and
        /// DownloadLink. A positive Id calls MarkOld, and VersionNumber comes from the contract.
        /// </summary>
        public static CompatibleVersion Transform(CompatibleVersionDataContract dc)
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
                if (dc.VersionLabel != null) { ent.VersionLabel = dc.VersionLabel; }
                if (dc.DownloadLink != null) { ent.DownloadLink = dc.DownloadLink; }
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;   
        }

        public static EntityList<CompatibleVersion> Transform(CustomListDataContract<CompatibleVersionDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CompatibleVersion, CompatibleVersionDataContract>(dcs, Transform);
        }
        #endregion
        #region SelectOptionModel Mappers

        /// <summary>
        /// Text and Value are always copied, even when null; only Icon is guarded against null.
        /// </summary>
        public static SelectOptionModelDataContract Transform(SelectOptionModel ent)
        {
            SelectOptionModelDataContract dc = null;

            if (ent != null)
            {
                dc = new SelectOptionModelDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Text = ent.Text;
                dc.Value = ent.Value;
                if (ent.Icon != null) { dc.Icon = ent.Icon; }
                dc.Id = ent.Id;
            }
            return dc;
            
        }

        public static CustomListDataContract<SelectOptionModelDataContract> Transform(CustomList<SelectOptionModel> ents)
        {
            return TransformEntityListToDataContractList<SelectOptionModelDataContract, SelectOptionModel>(ents, Transform);
        }

        /// <summary>
        /// Mirrors the forward mapper. Text and Value are copied unconditionally, Icon only when
        /// not null, and a positive Id calls MarkOld.
        /// </summary>
        public static SelectOptionModel Transform(SelectOptionModelDataContract dc)
        {
            SelectOptionModel ent = null;

            if (dc != null)
            {
                ent = new SelectOptionModel();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.Text = dc.Text;
                ent.Value = dc.Value;
                if (dc.Icon != null) { ent.Icon = dc.Icon; }
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;   
        }

        public static EntityList<SelectOptionModel> Transform(CustomListDataContract<SelectOptionModelDataContract> dcs)
        {
            return TransformDataContractListToEntityList<SelectOptionModel, SelectOptionModelDataContract>(dcs, Transform);
        }
        #endregion
        #region LovMasterItem Mappers

        /// <summary>
        /// Key, Label and Id are copied directly; the nullable LovMasterItemsId is copied only when
        /// it has a value.
        /// </summary>
        public static LovMasterItemDataContract Transform(LovMasterItem ent)
        {
            LovMasterItemDataContract dc = null;

            if (ent != null)
            {
                dc = new LovMasterItemDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Key = ent.Key;
                dc.Label = ent.Label;
                dc.Id = ent.Id;
                // Without a value the assignment is skipped, so the contract keeps its own default
                // for LovMasterItemsId.
                if (ent.LovMasterItemsId.HasValue) { dc.LovMasterItemsId = ent.LovMasterItemsId; }
            }
            return dc;
            
        }

        public static CustomListDataContract<LovMasterItemDataContract> Transform(CustomList<LovMasterItem> ents)
        {
            return TransformEntityListToDataContractList<LovMasterItemDataContract, LovMasterItem>(ents, Transform);
        }

        /// <summary>
        /// The reverse of the mapper above, with the same HasValue guard on LovMasterItemsId and
        /// the same positive-Id MarkOld rule.
        /// </summary>
        public static LovMasterItem Transform(LovMasterItemDataContract dc)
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
                // Without a value the entity keeps its constructed LovMasterItemsId.
                if (dc.LovMasterItemsId.HasValue) { ent.LovMasterItemsId = dc.LovMasterItemsId; }
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;   
        }

        public static EntityList<LovMasterItem> Transform(CustomListDataContract<LovMasterItemDataContract> dcs)
        {
            return TransformDataContractListToEntityList<LovMasterItem, LovMasterItemDataContract>(dcs, Transform);
        }
        #endregion
        #region StarredObject Mappers

           
        /// <summary>
        /// Maps a starred object to its create contract. SourceClassName, Code, Label and Id are
        /// always copied; CompanyCode and UserCode are copied only when they are not null.
        /// </summary>
        public static StarredObjectCreateDataContract TransformToCreateAttributeGroup(StarredObject ent)
        {
            StarredObjectCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new StarredObjectCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.SourceClassName = ent.SourceClassName;
                dc.Code = ent.Code;
                dc.Label = ent.Label;
                if (ent.CompanyCode != null) { dc.CompanyCode = ent.CompanyCode; }
                if (ent.UserCode != null) { dc.UserCode = ent.UserCode; }
                dc.Id = ent.Id;
            }
            return dc;

        }

        /// <summary>
        /// The per-item delegate is TransformToCreateAttributeGroup, not a Transform overload,
        /// because the single-item entity-to-contract mapper for this type uses that name.
        /// </summary>
        public static CustomListDataContract<StarredObjectCreateDataContract> TransformToCreateAttributeGroup(CustomList<StarredObject> ents)
        {
            return TransformEntityListToDataContractList<StarredObjectCreateDataContract, StarredObject>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Builds a StarredObject from the create contract, with the same null guards on
        /// CompanyCode and UserCode as the forward mapper. A positive Id calls MarkOld before the
        /// fields are copied.
        /// </summary>
        public static StarredObject Transform(StarredObjectCreateDataContract dc)
        {
            StarredObject ent = null;

            if (dc != null)
            {
                ent = new StarredObject();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.SourceClassName = dc.SourceClassName;
                ent.Code = dc.Code;
                ent.Label = dc.Label;
                if (dc.CompanyCode != null) { ent.CompanyCode = dc.CompanyCode; }
                if (dc.UserCode != null) { ent.UserCode = dc.UserCode; }
                ent.Id = dc.Id;
            }
            return ent;
        }

        /// <summary>
        /// Resolves to the contract-to-entity Transform above, since the list elements are
        /// StarredObjectCreateDataContract.
        /// </summary>
        public static EntityList<StarredObject> Transform(CustomListDataContract<StarredObjectCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<StarredObject, StarredObjectCreateDataContract>(dcs, Transform);
        }
        #endregion
    }
}

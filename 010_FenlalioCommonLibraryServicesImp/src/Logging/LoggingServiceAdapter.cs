/*
 * Converts three logging record types (MVC request logs, NIE logs and service operation call logs)
 * between their entity form and their service data-contract form, in both directions. Every pair
 * has a single-item Transform and a list Transform. Each list overload hands the matching
 * single-item overload to a base-class helper as a delegate. A null input always yields null.
 * Optional members are copied only when the source holds a value. On the way back to an entity, a
 * positive Id decides whether the entity is marked as existing.
 */
using System;
using VEntities = Fenlalio.CommonLibrary.Entities;
using VContracts = Fenlalio.CommonLibrary.Services.Contracts;
using VCollections = Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
    public partial class LoggingServiceAdapter : ServiceAdapterBase
    {
        #region MVCRequestLog
        /// <summary>
        /// Builds a new contract rather than filling an existing one, so callers always get an
        /// independent object or null.
        /// </summary>
        public static VContracts.Logging.MVCRequestLogDataContract Transform(VEntities.Logging.MVCRequestLog ent)
        {
            VContracts.Logging.MVCRequestLogDataContract dc = null;
            if (ent != null)
            {
                dc = new VContracts.Logging.MVCRequestLogDataContract();

                dc.InternalUID = ent.InternalUID;

                // Audit fields are filled by the shared SOA helper and only on this
                // entity-to-contract path. The reverse Transform does not read them back.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Url = ent.Url;
           // A null Querystring is skipped instead of copied, so the contract keeps whatever value
           // its constructor gave that member.
           if (ent.Querystring != null) dc.Querystring = ent.Querystring;
           dc.Id = ent.Id;
           dc.UniqueId = ent.UniqueId;
           // Nullable members are guarded with HasValue, giving the same skip-when-empty rule as
           // the reference-type checks above.
           if (ent.ExecutionUniqueId.HasValue) dc.ExecutionUniqueId = ent.ExecutionUniqueId;
           if (ent.ExecutionTime.HasValue) dc.ExecutionTime = ent.ExecutionTime;

            }
            return dc;
        }

        /// <summary>
        /// The Transform method group resolves to the single-item entity-to-contract overload,
        /// because the helper's type arguments fix the element types.
        /// </summary>
        public static CustomListDataContract<VContracts.Logging.MVCRequestLogDataContract> Transform(VCollections.CustomList<VEntities.Logging.MVCRequestLog> ents)
        {
            return TransformEntityListToDataContractList<VContracts.Logging.MVCRequestLogDataContract, VEntities.Logging.MVCRequestLog>(ents, Transform);
        }

        /// <summary>
        /// Rebuilds an entity from a contract. It reads InternalUID and VersionNumber directly, but
        /// no audit fields.
        /// </summary>
        public static VEntities.Logging.MVCRequestLog Transform(VContracts.Logging.MVCRequestLogDataContract dc)
        {
            VEntities.Logging.MVCRequestLog ent = null;
            if (dc != null)
            {
                ent = new VEntities.Logging.MVCRequestLog();

                ent.InternalUID = dc.InternalUID;
                // The check reads dc.Id because ent.Id is not assigned until a few lines later.
                // For example, Id 42 calls MarkOld, while Id 0 or a negative Id leaves the entity
                // as freshly constructed.
                if (dc.Id > 0) ent.MarkOld();
           ent.Url = dc.Url;
           if (dc.Querystring != null) ent.Querystring = dc.Querystring;
           ent.Id = dc.Id;
           ent.UniqueId = dc.UniqueId;
           if (dc.ExecutionUniqueId.HasValue) ent.ExecutionUniqueId = dc.ExecutionUniqueId;
           if (dc.ExecutionTime.HasValue) ent.ExecutionTime = dc.ExecutionTime;
           // VersionNumber is copied explicitly here, whereas the forward direction leaves version
           // data to the audit helper call.
           ent.VersionNumber = dc.VersionNumber;

            }
            return ent;
        }

        /// <summary>
        /// Mirrors the list overload above: each contract element is converted by the
        /// contract-to-entity Transform, and the result is collected into an EntityList.
        /// </summary>
        public static EntityList<VEntities.Logging.MVCRequestLog> Transform(CustomListDataContract<VContracts.Logging.MVCRequestLogDataContract> dcs)
        {
            return TransformDataContractListToEntityList<VEntities.Logging.MVCRequestLog, VContracts.Logging.MVCRequestLogDataContract >(dcs, Transform);
        }
        #endregion

        #region NIELog
        /// <summary>
        /// Follows the same pattern as the MVCRequestLog overload, with more members and some
        /// nested conversions.
        /// </summary>
        public static VContracts.Logging.NIELogDataContract Transform(VEntities.Logging.NIELog ent)
        {
            VContracts.Logging.NIELogDataContract dc = null;
            if (ent != null)
            {
                dc = new VContracts.Logging.NIELogDataContract();

                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.NIEClassName =  ent.NIEClassName;
           dc.NIEId = ent.NIEId;
           if (ent.NIEEntityUniqueCode != null) dc.NIEEntityUniqueCode = ent.NIEEntityUniqueCode;
           if (ent.NIENickname != null) dc.NIENickname = ent.NIENickname;
           dc.NIEVersionNumber = ent.NIEVersionNumber;
           // Action, ActionResult and IndexState each call another Transform overload, chosen by
           // the member's type, so each nested value is converted rather than shared between the
           // two forms.
           dc.Action = Transform(ent.Action);
           dc.ActionResult = Transform(ent.ActionResult);
           dc.IndexState = Transform(ent.IndexState);
           if (ent.TimeZoneCode != null) dc.TimeZoneCode = ent.TimeZoneCode;
           if (ent.CultureCode != null) dc.CultureCode = ent.CultureCode;
           // IndexStartTime is tested with != null while IndexEndTime uses HasValue. Either way, a
           // missing value leaves the target member untouched.
           if (ent.IndexStartTime != null) dc.IndexStartTime = ent.IndexStartTime;
           if (ent.IndexEndTime.HasValue) dc.IndexEndTime = ent.IndexEndTime;
           dc.IsRoot = ent.IsRoot;
           dc.IsVisibleToUser = ent.IsVisibleToUser;
           if (ent.ContentFilename != null) dc.ContentFilename = ent.ContentFilename;
           dc.Updated = ent.Updated;
           dc.Id = ent.Id;
           // BTLogId is optional, so a missing value is not written over the contract's initial
           // value.
           if (ent.BTLogId.HasValue) dc.BTLogId = ent.BTLogId;

            }
            return dc;
        }

        /// <summary>
        /// Converts a list of NIE log entities by running the single-item overload above on each
        /// element.
        /// </summary>
        public static CustomListDataContract<VContracts.Logging.NIELogDataContract> Transform(VCollections.CustomList<VEntities.Logging.NIELog> ents)
        {
            return TransformEntityListToDataContractList<VContracts.Logging.NIELogDataContract, VEntities.Logging.NIELog>(ents, Transform);
        }

        /// <summary>
        /// Same ordering as the other entity builders: InternalUID first, then the existing-record
        /// check, then the members, and VersionNumber last.
        /// </summary>
        public static VEntities.Logging.NIELog Transform(VContracts.Logging.NIELogDataContract dc)
        {
            VEntities.Logging.NIELog ent = null;
            if (dc != null)
            {
                ent = new VEntities.Logging.NIELog();

                ent.InternalUID = dc.InternalUID;
                // A positive Id marks the rebuilt NIE log as old. Any other Id keeps it in its
                // constructed state.
                if (dc.Id > 0) ent.MarkOld();
           ent.NIEClassName =  dc.NIEClassName;
           ent.NIEId = dc.NIEId;
           if (dc.NIEEntityUniqueCode != null) ent.NIEEntityUniqueCode = dc.NIEEntityUniqueCode;
           if (dc.NIENickname != null) ent.NIENickname = dc.NIENickname;
           ent.NIEVersionNumber = dc.NIEVersionNumber;
           // These nested conversions run in the reverse direction of the ones in the forward
           // method, resolved by the contract member types.
           ent.Action = Transform(dc.Action);
           ent.ActionResult = Transform(dc.ActionResult);
           ent.IndexState = Transform(dc.IndexState);
           if (dc.TimeZoneCode != null) ent.TimeZoneCode = dc.TimeZoneCode;
           if (dc.CultureCode != null) ent.CultureCode = dc.CultureCode;
           if (dc.IndexStartTime != null) ent.IndexStartTime = dc.IndexStartTime;
           if (dc.IndexEndTime.HasValue) ent.IndexEndTime = dc.IndexEndTime;
           ent.IsRoot = dc.IsRoot;
           ent.IsVisibleToUser = dc.IsVisibleToUser;
           if (dc.ContentFilename != null) ent.ContentFilename = dc.ContentFilename;
           ent.Updated = dc.Updated;
           ent.Id = dc.Id;
           if (dc.BTLogId.HasValue) ent.BTLogId = dc.BTLogId;
           ent.VersionNumber = dc.VersionNumber;

            }
            return ent;
        }

        /// <summary>
        /// Builds an EntityList of NIE logs from the contract list, element by element, through the
        /// overload above.
        /// </summary>
        public static EntityList<VEntities.Logging.NIELog> Transform(CustomListDataContract<VContracts.Logging.NIELogDataContract> dcs)
        {
            return TransformDataContractListToEntityList<VEntities.Logging.NIELog, VContracts.Logging.NIELogDataContract >(dcs, Transform);
        }
        #endregion

        #region ServiceOperationCallLog
        /// <summary>
        /// Converts a service operation call log to its contract. Name and the identifiers are
        /// always copied, while Input, Output, CompanyCode and UserCode are copied only when
        /// non-null.
        /// </summary>
        public static VContracts.Logging.ServiceOperationCallLogDataContract Transform(VEntities.Logging.ServiceOperationCallLog ent)
        {
            VContracts.Logging.ServiceOperationCallLogDataContract dc = null;
            if (ent != null)
            {
                dc = new VContracts.Logging.ServiceOperationCallLogDataContract();

                dc.InternalUID = ent.InternalUID;

                // The audit fields again come only from the shared helper, matching the other two
                // entity-to-contract methods.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;
           if (ent.Input != null) dc.Input = ent.Input;
           if (ent.Output != null) dc.Output = ent.Output;
           if (ent.CompanyCode != null) dc.CompanyCode = ent.CompanyCode;
           if (ent.UserCode != null) dc.UserCode = ent.UserCode;
           dc.Id = ent.Id;
           dc.UniqueId = ent.UniqueId;
           if (ent.ExecutionUniqueId.HasValue) dc.ExecutionUniqueId = ent.ExecutionUniqueId;
           if (ent.ExecutionTime.HasValue) dc.ExecutionTime = ent.ExecutionTime;

            }
            return dc;
        }

        /// <summary>
        /// List form of the method above, delegating each element to it.
        /// </summary>
        public static CustomListDataContract<VContracts.Logging.ServiceOperationCallLogDataContract> Transform(VCollections.CustomList<VEntities.Logging.ServiceOperationCallLog> ents)
        {
            return TransformEntityListToDataContractList<VContracts.Logging.ServiceOperationCallLogDataContract, VEntities.Logging.ServiceOperationCallLog>(ents, Transform);
        }

        /// <summary>
        /// Reverse conversion for call logs. A null contract returns null without creating an
        /// entity.
        /// </summary>
        public static VEntities.Logging.ServiceOperationCallLog Transform(VContracts.Logging.ServiceOperationCallLogDataContract dc)
        {
            VEntities.Logging.ServiceOperationCallLog ent = null;
            if (dc != null)
            {
                ent = new VEntities.Logging.ServiceOperationCallLog();

                ent.InternalUID = dc.InternalUID;
                // An Id of 0 leaves the call log as new, while any positive Id such as 7 marks it
                // old before the members are copied.
                if (dc.Id > 0) ent.MarkOld();
           ent.Name = dc.Name;
           if (dc.Input != null) ent.Input = dc.Input;
           if (dc.Output != null) ent.Output = dc.Output;
           if (dc.CompanyCode != null) ent.CompanyCode = dc.CompanyCode;
           if (dc.UserCode != null) ent.UserCode = dc.UserCode;
           ent.Id = dc.Id;
           ent.UniqueId = dc.UniqueId;
           if (dc.ExecutionUniqueId.HasValue) ent.ExecutionUniqueId = dc.ExecutionUniqueId;
           if (dc.ExecutionTime.HasValue) ent.ExecutionTime = dc.ExecutionTime;
           // Copying VersionNumber lets the rebuilt entity carry the contract's version value.
           ent.VersionNumber = dc.VersionNumber;

            }
            return ent;
        }

        /// <summary>
        /// Converts a contract list back to an EntityList of call logs through the single-item
        /// overload above.
        /// </summary>
        public static EntityList<VEntities.Logging.ServiceOperationCallLog> Transform(CustomListDataContract<VContracts.Logging.ServiceOperationCallLogDataContract> dcs)
        {
            return TransformDataContractListToEntityList<VEntities.Logging.ServiceOperationCallLog, VContracts.Logging.ServiceOperationCallLogDataContract >(dcs, Transform);
        }
        #endregion
    }
}

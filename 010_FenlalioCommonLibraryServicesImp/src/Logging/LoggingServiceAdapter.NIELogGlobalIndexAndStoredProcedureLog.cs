/*
 * Converts logging records between their entity form and their service data contract form, in both
 * directions, for global index entries, MVC request logs, stored procedure result set logs and
 * stored procedure logs. It also converts a request message that batches stored procedure log
 * changes. Each single-item converter returns null for null input. Otherwise it builds a new
 * target, copies InternalUID and then the fields held on the Generated base types through casts,
 * and copies optional reference fields only when they are non-null. For the three log record
 * types, entity-to-contract conversions stamp audit fields through SOAAdapter, and
 * contract-to-entity conversions call MarkOld when the incoming Id is positive. The list overloads
 * pass the matching single-item method as a delegate to the base-class list helpers, so every
 * element goes through the same rules.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;

namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
    public partial class LoggingServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps a global index contract to an entity by copying InternalUID, Id, NIEId,
        /// NIEClassName, NIEEntityUniqueCode, Action and IndexState. Unlike the log record
        /// converters below, it neither calls MarkOld nor reads audit fields, so the entity's state
        /// is whatever its constructor sets. Action and IndexState pass through other Transform
        /// overloads, chosen by the types of those properties.
        /// </summary>
        public static NIELogGlobalIndex TransformToNIELogGlobalIndexAttributeGroup(NIELogGlobalIndexDataContract dc) {
            NIELogGlobalIndex multilinguality = null;

            if (dc != null) {
                multilinguality = new NIELogGlobalIndex();
                multilinguality.InternalUID = dc.InternalUID;
                                                        multilinguality.Id = ((NIELogGlobalIndexDataContractGenerated)dc).Id;
                                                        multilinguality.NIEId = ((NIELogGlobalIndexDataContractGenerated)dc).NIEId;
                                                        multilinguality.NIEClassName = ((NIELogGlobalIndexDataContractGenerated)dc).NIEClassName;
                // NIEEntityUniqueCode is the only field guarded here. A null in the contract
                // leaves the entity's constructor value in place, while Id, NIEId and NIEClassName
                // are assigned even when empty.
                if (((NIELogGlobalIndexDataContractGenerated)dc).NIEEntityUniqueCode != null) {
                    multilinguality.NIEEntityUniqueCode = ((NIELogGlobalIndexDataContractGenerated)dc).NIEEntityUniqueCode;
                }
                                                        multilinguality.Action = Transform(((NIELogGlobalIndexDataContractGenerated)dc).Action);
                                                        multilinguality.IndexState = Transform(((NIELogGlobalIndexDataContractGenerated)dc).IndexState);
                            }

            return multilinguality;
        }

        /// <summary>
        /// The method group resolves to the single-item overload taking
        /// NIELogGlobalIndexDataContract, so each element keeps its null handling. How a null list
        /// is treated depends on TransformDataContractListToCustomList.
        /// </summary>
        public static CustomList<NIELogGlobalIndex> TransformToNIELogGlobalIndexAttributeGroup(CustomListDataContract<NIELogGlobalIndexDataContract> dcs){
		    return TransformDataContractListToCustomList(dcs, TransformToNIELogGlobalIndexAttributeGroup);
		}

        /// <summary>
        /// Mirrors the contract-to-entity mapping above with the same fields and the same guard on
        /// NIEEntityUniqueCode, so an entity sent out and read back keeps these values. A field
        /// added to one direction has to be added to the other to survive the round trip.
        /// </summary>
        public static NIELogGlobalIndexDataContract TransformToNIELogGlobalIndexAttributeGroup(NIELogGlobalIndex ent) {
            NIELogGlobalIndexDataContract multilinguality = null;

            if (ent != null) {
                multilinguality = new NIELogGlobalIndexDataContract();
                multilinguality.InternalUID = ent.InternalUID;
                                                        ((NIELogGlobalIndexDataContractGenerated)multilinguality).Id = ent.Id;
                                                        ((NIELogGlobalIndexDataContractGenerated)multilinguality).NIEId = ((NIELogGlobalIndexGenerated)ent).NIEId;
                                                        ((NIELogGlobalIndexDataContractGenerated)multilinguality).NIEClassName = ((NIELogGlobalIndexGenerated)ent).NIEClassName;
                if (((NIELogGlobalIndexGenerated)ent).NIEEntityUniqueCode != null) {
                    ((NIELogGlobalIndexDataContractGenerated)multilinguality).NIEEntityUniqueCode = ((NIELogGlobalIndexGenerated)ent).NIEEntityUniqueCode;
                }
                                                        ((NIELogGlobalIndexDataContractGenerated)multilinguality).Action = Transform(((NIELogGlobalIndexGenerated)ent).Action);
                                                        ((NIELogGlobalIndexDataContractGenerated)multilinguality).IndexState = Transform(((NIELogGlobalIndexGenerated)ent).IndexState);
                            }

            return multilinguality;
        }

        /// <summary>
        /// Overload resolution picks the entity-to-contract version from the
        /// CustomList&lt;NIELogGlobalIndex&gt; parameter type; the name is shared with the
        /// contract-to-entity overloads.
        /// </summary>
        public static CustomListDataContract<NIELogGlobalIndexDataContract> TransformToNIELogGlobalIndexAttributeGroup(CustomList<NIELogGlobalIndex> attGrps)
        {
            return TransformEntityListToDataContractList(attGrps, TransformToNIELogGlobalIndexAttributeGroup);
        }

        /// <summary>
        /// Builds the create contract for an MVC request log. Audit fields are stamped onto the
        /// contract by SOAAdapter, but the reverse Transform below never reads them back.
        /// </summary>
        public static MVCRequestLogCreateDataContract TransformToCreateAttributeGroup(MVCRequestLog ent) {
            MVCRequestLogCreateDataContract mVCRequestLog = null;
            if (ent != null)
            {
                mVCRequestLog = new MVCRequestLogCreateDataContract();
                mVCRequestLog.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, mVCRequestLog);
                                            ((MVCRequestLogCreateDataContractGenerated)mVCRequestLog).Url = ((MVCRequestLogGenerated)ent).Url;
                // Querystring, ExecutionUniqueId and ExecutionTime are copied only when set. Url
                // and UniqueId are copied unconditionally, so a null Url reaches the contract as
                // null.
                if (((MVCRequestLogGenerated)ent).Querystring != null) {
                    ((MVCRequestLogCreateDataContractGenerated)mVCRequestLog).Querystring = ((MVCRequestLogGenerated)ent).Querystring;
                }
                                            ((MVCRequestLogCreateDataContractGenerated)mVCRequestLog).Id = ent.Id;
                                                        ((MVCRequestLogCreateDataContractGenerated)mVCRequestLog).UniqueId = ((MVCRequestLogGenerated)ent).UniqueId;
                if (((MVCRequestLogGenerated)ent).ExecutionUniqueId != null) {
                    ((MVCRequestLogCreateDataContractGenerated)mVCRequestLog).ExecutionUniqueId = ((MVCRequestLogGenerated)ent).ExecutionUniqueId;
                }
                if (((MVCRequestLogGenerated)ent).ExecutionTime != null) {
                    ((MVCRequestLogCreateDataContractGenerated)mVCRequestLog).ExecutionTime = ((MVCRequestLogGenerated)ent).ExecutionTime;
                }
                            }
            return mVCRequestLog;
        }

        public static CustomListDataContract<MVCRequestLogCreateDataContract> TransformToCreateAttributeGroup(CustomList<MVCRequestLog> ents){
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Turns an MVC request log create contract into an entity, copying the same fields as the
        /// entity-to-contract direction except the audit fields.
        /// </summary>
        public static MVCRequestLog Transform(MVCRequestLogCreateDataContract dc)
        {
            MVCRequestLog mVCRequestLog = null;

            if (dc != null)
            {
                mVCRequestLog = new MVCRequestLog();
                mVCRequestLog.InternalUID = dc.InternalUID;
                                            // A positive Id calls MarkOld on the entity. For
                                            // example, Id 42 marks it old, while Id 0 or a
                                            // negative Id leaves the state the constructor set.
                                            // The test reads the contract's Id because the
                                            // entity's Id is assigned only a few lines later.
                                            if (((MVCRequestLogCreateDataContractGenerated)dc).Id > 0) {
                    mVCRequestLog.MarkOld();
                }
                                            ((MVCRequestLogGenerated)mVCRequestLog).Url = ((MVCRequestLogCreateDataContractGenerated)dc).Url;
                if (((MVCRequestLogCreateDataContractGenerated)dc).Querystring != null) {
                    ((MVCRequestLogGenerated)mVCRequestLog).Querystring = ((MVCRequestLogCreateDataContractGenerated)dc).Querystring;
                }
                                            ((MVCRequestLogGenerated)mVCRequestLog).Id = ((MVCRequestLogCreateDataContractGenerated)dc).Id;
                                                        ((MVCRequestLogGenerated)mVCRequestLog).UniqueId = ((MVCRequestLogCreateDataContractGenerated)dc).UniqueId;
                if (((MVCRequestLogCreateDataContractGenerated)dc).ExecutionUniqueId != null) {
                    ((MVCRequestLogGenerated)mVCRequestLog).ExecutionUniqueId = ((MVCRequestLogCreateDataContractGenerated)dc).ExecutionUniqueId;
                }
                if (((MVCRequestLogCreateDataContractGenerated)dc).ExecutionTime != null) {
                    ((MVCRequestLogGenerated)mVCRequestLog).ExecutionTime = ((MVCRequestLogCreateDataContractGenerated)dc).ExecutionTime;
                }
                            }

            return mVCRequestLog;
        }

        /// <summary>
        /// Goes through TransformDataContractListToEntityList, so the result is an EntityList
        /// rather than the CustomList returned by the global index list overload.
        /// </summary>
        public static EntityList<MVCRequestLog> Transform(CustomListDataContract<MVCRequestLogCreateDataContract> dcs){
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        /// <summary>
        /// Builds the create contract for a stored procedure result set log. RowsReturned,
        /// ColumnsReturned and Id are copied unconditionally, and StoredProcedureId is copied only
        /// when non-null, so the link to its stored procedure log can be absent.
        /// </summary>
        public static StoredProcedureResultSetLogCreateDataContract TransformToCreateAttributeGroup(StoredProcedureResultSetLog ent) {
            StoredProcedureResultSetLogCreateDataContract storedProcedureResultSetLog = null;
            if (ent != null)
            {
                storedProcedureResultSetLog = new StoredProcedureResultSetLogCreateDataContract();
                storedProcedureResultSetLog.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, storedProcedureResultSetLog);
                                                        ((StoredProcedureResultSetLogCreateDataContractGenerated)storedProcedureResultSetLog).RowsReturned = ((StoredProcedureResultSetLogGenerated)ent).RowsReturned;
                                                        ((StoredProcedureResultSetLogCreateDataContractGenerated)storedProcedureResultSetLog).ColumnsReturned = ((StoredProcedureResultSetLogGenerated)ent).ColumnsReturned;
                                            ((StoredProcedureResultSetLogCreateDataContractGenerated)storedProcedureResultSetLog).Id = ent.Id;
                if (((StoredProcedureResultSetLogGenerated)ent).StoredProcedureId != null) {
                    ((StoredProcedureResultSetLogCreateDataContractGenerated)storedProcedureResultSetLog).StoredProcedureId = ((StoredProcedureResultSetLogGenerated)ent).StoredProcedureId;
                }
                            }
            return storedProcedureResultSetLog;
        }

        /// <summary>
        /// Each element is converted by the single-item overload above, which also stamps its audit
        /// fields.
        /// </summary>
        public static CustomListDataContract<StoredProcedureResultSetLogCreateDataContract> TransformToCreateAttributeGroup(CustomList<StoredProcedureResultSetLog> ents){
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Turns a result set log create contract into an entity, using the same rule as the MVC
        /// request log: MarkOld only when the contract Id is above zero.
        /// </summary>
        public static StoredProcedureResultSetLog Transform(StoredProcedureResultSetLogCreateDataContract dc)
        {
            StoredProcedureResultSetLog storedProcedureResultSetLog = null;

            if (dc != null)
            {
                storedProcedureResultSetLog = new StoredProcedureResultSetLog();
                storedProcedureResultSetLog.InternalUID = dc.InternalUID;
                                            // With Id 0 the entity stays in its constructed state.
                                            // With Id 7 it is marked old before any field is
                                            // copied.
                                            if (((StoredProcedureResultSetLogCreateDataContractGenerated)dc).Id > 0) {
                    storedProcedureResultSetLog.MarkOld();
                }
                                                        ((StoredProcedureResultSetLogGenerated)storedProcedureResultSetLog).RowsReturned = ((StoredProcedureResultSetLogCreateDataContractGenerated)dc).RowsReturned;
                                                        ((StoredProcedureResultSetLogGenerated)storedProcedureResultSetLog).ColumnsReturned = ((StoredProcedureResultSetLogCreateDataContractGenerated)dc).ColumnsReturned;
                                            ((StoredProcedureResultSetLogGenerated)storedProcedureResultSetLog).Id = ((StoredProcedureResultSetLogCreateDataContractGenerated)dc).Id;
                if (((StoredProcedureResultSetLogCreateDataContractGenerated)dc).StoredProcedureId != null) {
                    ((StoredProcedureResultSetLogGenerated)storedProcedureResultSetLog).StoredProcedureId = ((StoredProcedureResultSetLogCreateDataContractGenerated)dc).StoredProcedureId;
                }
                            }

            return storedProcedureResultSetLog;
        }

        /// <summary>
        /// Shares the Transform name with the other contract-to-entity list overloads; the element
        /// type of the argument selects this one.
        /// </summary>
        public static EntityList<StoredProcedureResultSetLog> Transform(CustomListDataContract<StoredProcedureResultSetLogCreateDataContract> dcs){
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        /// <summary>
        /// Builds the update contract for a stored procedure log. Besides the identity and timing
        /// fields it copies VersionNumber, which the create-style converters above do not carry.
        /// </summary>
        public static StoredProcedureLogUpdateDataContract TransformToUpdateAttributeGroup(StoredProcedureLog ent) {
            StoredProcedureLogUpdateDataContract storedProcedureLog = null;
            if (ent != null)
            {
                storedProcedureLog = new StoredProcedureLogUpdateDataContract();
                storedProcedureLog.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, storedProcedureLog);
                                                        ((StoredProcedureLogUpdateDataContractGenerated)storedProcedureLog).Name = ((StoredProcedureLogGenerated)ent).Name;
                // CompanyCode, UserCode, ExecutionUniqueId and ExecutionTime are optional. Name,
                // Id and UniqueId are always assigned.
                if (((StoredProcedureLogGenerated)ent).CompanyCode != null) {
                    ((StoredProcedureLogUpdateDataContractGenerated)storedProcedureLog).CompanyCode = ((StoredProcedureLogGenerated)ent).CompanyCode;
                }
                if (((StoredProcedureLogGenerated)ent).UserCode != null) {
                    ((StoredProcedureLogUpdateDataContractGenerated)storedProcedureLog).UserCode = ((StoredProcedureLogGenerated)ent).UserCode;
                }
                                            ((StoredProcedureLogUpdateDataContractGenerated)storedProcedureLog).Id = ent.Id;
                                                        ((StoredProcedureLogUpdateDataContractGenerated)storedProcedureLog).UniqueId = ((StoredProcedureLogGenerated)ent).UniqueId;
                if (((StoredProcedureLogGenerated)ent).ExecutionUniqueId != null) {
                    ((StoredProcedureLogUpdateDataContractGenerated)storedProcedureLog).ExecutionUniqueId = ((StoredProcedureLogGenerated)ent).ExecutionUniqueId;
                }
                if (((StoredProcedureLogGenerated)ent).ExecutionTime != null) {
                    ((StoredProcedureLogUpdateDataContractGenerated)storedProcedureLog).ExecutionTime = ((StoredProcedureLogGenerated)ent).ExecutionTime;
                }
                                            ((StoredProcedureLogUpdateDataContractGenerated)storedProcedureLog).VersionNumber = ent.VersionNumber;
            }
            return storedProcedureLog;
        }

        public static CustomListDataContract<StoredProcedureLogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<StoredProcedureLog> ents){
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Turns a stored procedure log update contract into an entity, including VersionNumber,
        /// but without audit fields.
        /// </summary>
        public static StoredProcedureLog Transform(StoredProcedureLogUpdateDataContract dc)
        {
            StoredProcedureLog storedProcedureLog = null;

            if (dc != null)
            {
                storedProcedureLog = new StoredProcedureLog();
                storedProcedureLog.InternalUID = dc.InternalUID;
                                            // Same rule as the other contract-to-entity
                                            // converters: Id greater than zero calls MarkOld, and
                                            // zero or below leaves the constructor's state.
                                            if (((StoredProcedureLogUpdateDataContractGenerated)dc).Id > 0) {
                    storedProcedureLog.MarkOld();
                }
                                                        ((StoredProcedureLogGenerated)storedProcedureLog).Name = ((StoredProcedureLogUpdateDataContractGenerated)dc).Name;
                if (((StoredProcedureLogUpdateDataContractGenerated)dc).CompanyCode != null) {
                    ((StoredProcedureLogGenerated)storedProcedureLog).CompanyCode = ((StoredProcedureLogUpdateDataContractGenerated)dc).CompanyCode;
                }
                if (((StoredProcedureLogUpdateDataContractGenerated)dc).UserCode != null) {
                    ((StoredProcedureLogGenerated)storedProcedureLog).UserCode = ((StoredProcedureLogUpdateDataContractGenerated)dc).UserCode;
                }
                                            ((StoredProcedureLogGenerated)storedProcedureLog).Id = ((StoredProcedureLogUpdateDataContractGenerated)dc).Id;
                                                        ((StoredProcedureLogGenerated)storedProcedureLog).UniqueId = ((StoredProcedureLogUpdateDataContractGenerated)dc).UniqueId;
                if (((StoredProcedureLogUpdateDataContractGenerated)dc).ExecutionUniqueId != null) {
                    ((StoredProcedureLogGenerated)storedProcedureLog).ExecutionUniqueId = ((StoredProcedureLogUpdateDataContractGenerated)dc).ExecutionUniqueId;
                }
                if (((StoredProcedureLogUpdateDataContractGenerated)dc).ExecutionTime != null) {
                    ((StoredProcedureLogGenerated)storedProcedureLog).ExecutionTime = ((StoredProcedureLogUpdateDataContractGenerated)dc).ExecutionTime;
                }
                                            ((StoredProcedureLogGenerated)storedProcedureLog).VersionNumber = ((StoredProcedureLogUpdateDataContractGenerated)dc).VersionNumber;
            }

            return storedProcedureLog;
        }

        /// <summary>
        /// Fill relies on this list conversion for stored procedure log entries and casts its
        /// EntityList result to CustomList&lt;StoredProcedureLog&gt;.
        /// </summary>
        public static EntityList<StoredProcedureLog> Transform(CustomListDataContract<StoredProcedureLogUpdateDataContract> dcs){
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        #region BusinessTransactionInput
        /// <summary>
        /// Returns null for a null request message. Otherwise it creates an empty business
        /// transaction input and lets Fill copy the change lists. The null check must stay here
        /// because Fill reads from dc without checking it.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions.CUDStoredProcedureLogBusinessTransactionInput Transform(CUDStoredProcedureLogRequestMessage dc)
        {
            Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions.CUDStoredProcedureLogBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions.CUDStoredProcedureLogBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Copies the create, update and delete lists from the request message into the business
        /// transaction input. dc must not be null: casting null succeeds, but reading
        /// EntitiesToCreate from it throws NullReferenceException. A list that is null in the
        /// message leaves the matching input property as the input already had it.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions.CUDStoredProcedureLogBusinessTransactionInput btInput, CUDStoredProcedureLogRequestMessage dc)
        {
            // Entries to create are converted to entities through the Transform overload that
            // matches the list's type. Each entry therefore passes through the single-item rules,
            // including MarkOld for positive Ids, before the list is cast to the input's
            // CustomList type.
            if (((CUDStoredProcedureLogRequestMessageGenerated)dc).EntitiesToCreate != null) {
                ((Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions.CUDStoredProcedureLogBusinessTransactionInputGenerated)btInput).EntitiesToCreate = (CustomList<StoredProcedureLog>)Transform(((CUDStoredProcedureLogRequestMessageGenerated)dc).EntitiesToCreate);
            }
            // Entries to update go through the same conversion path as entries to create, so an
            // entry with Id 0 here is not marked old either.
            if (((CUDStoredProcedureLogRequestMessageGenerated)dc).EntitiesToUpdate != null) {
                ((Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions.CUDStoredProcedureLogBusinessTransactionInputGenerated)btInput).EntitiesToUpdate = (CustomList<StoredProcedureLog>)Transform(((CUDStoredProcedureLogRequestMessageGenerated)dc).EntitiesToUpdate);
            }
            // Deletions are not converted to entities. The Items of the contract list are handed
            // over as they are, so the input receives whatever element type that list holds.
            if (((CUDStoredProcedureLogRequestMessageGenerated)dc).EntitiesToDelete != null) {
                ((Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions.CUDStoredProcedureLogBusinessTransactionInputGenerated)btInput).EntitiesToDelete = ((CUDStoredProcedureLogRequestMessageGenerated)dc).EntitiesToDelete.Items;
            }
        }
        #endregion BusinessTransactionInput
    }
}

/*
 * Converts logging records between entities and the data contracts that carry them across the
 * service boundary, covering BTLog create contracts, stored procedure result set logs, lost
 * sessions and service operation call logs. Each entity-to-contract method copies the audit fields
 * through SOAAdapter and then copies fields one by one. Each contract-to-entity method builds a
 * new entity, marks it old when the contract's Id is positive, and then copies fields. The list
 * overloads hand the single-item method to a shared helper as a delegate, so the per-item null
 * handling lives in the single-item methods.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
    public partial class LoggingServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// The Transform method group resolves to the overload that takes a
        /// BTLogCreateDataContract, because the helper's type arguments fix the delegate's
        /// parameter type.
        /// </summary>
        public static EntityList<BTLog> Transform(CustomListDataContract<BTLogCreateDataContract> dcs)
        {
            return Implementation.Logging.LoggingServiceAdapter.TransformDataContractListToEntityList<BTLog, BTLogCreateDataContract>(dcs, Implementation.Logging.LoggingServiceAdapter.Transform);
        }

        public static StoredProcedureResultSetLogUpdateDataContract TransformToUpdateAttributeGroup(StoredProcedureResultSetLog ent)
        {
            // Starting at null means a null entity yields a null contract rather than an
            // exception, so list conversion gets null for that item.
            StoredProcedureResultSetLogUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new StoredProcedureResultSetLogUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are set here, in the entity-to-contract direction only; the
                // matching Transform methods below set no audit fields on the entity.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.RowsReturned = ent.RowsReturned;
                dc.ColumnsReturned = ent.ColumnsReturned;
                dc.Id = ent.Id;

                // A nullable StoredProcedureId is copied only when it has a value, so for an
                // entity without one the contract keeps whatever its constructor gave it.
                if (ent.StoredProcedureId.HasValue)
                {
                    dc.StoredProcedureId = ent.StoredProcedureId;
                }

                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        public static CustomListDataContract<StoredProcedureResultSetLogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<StoredProcedureResultSetLog> ents)
        {
            // TransformToUpdateAttributeGroup resolves to the single-entity overload above, so
            // each list element goes through the same null check and field copy.
            return TransformEntityListToDataContractList<StoredProcedureResultSetLogUpdateDataContract, StoredProcedureResultSetLog>(ents, TransformToUpdateAttributeGroup);
        }

        public static StoredProcedureResultSetLog Transform(StoredProcedureResultSetLogUpdateDataContract dc)
        {
            StoredProcedureResultSetLog ent = null;

            if (dc != null)
            {
                ent = new StoredProcedureResultSetLog();
                ent.InternalUID = dc.InternalUID;

                // The positive-Id test decides the entity's state. For example, Id 42 calls
                // MarkOld, while Id 0 or -1 leaves the entity as freshly constructed. The test
                // reads dc.Id because ent.Id is not assigned until later.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.RowsReturned = dc.RowsReturned;
                ent.ColumnsReturned = dc.ColumnsReturned;
                // The Id is assigned after MarkOld, so these field setters run on an entity that
                // is already in its old state when the Id is positive.
                ent.Id = dc.Id;

                if (dc.StoredProcedureId.HasValue)
                {
                    ent.StoredProcedureId = dc.StoredProcedureId;
                }

                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        public static EntityList<StoredProcedureResultSetLog> Transform(CustomListDataContract<StoredProcedureResultSetLogUpdateDataContract> dcs)
        {
            // Pairs with TransformToUpdateAttributeGroup for lists, so an update round trip uses
            // the same field set in both directions.
            return Implementation.Logging.LoggingServiceAdapter.TransformDataContractListToEntityList<StoredProcedureResultSetLog, StoredProcedureResultSetLogUpdateDataContract>(dcs, Implementation.Logging.LoggingServiceAdapter.Transform);
        }

        public static FenlalioLostSessionCreateDataContract TransformToCreateAttributeGroup(FenlalioLostSession ent)
        {
            FenlalioLostSessionCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new FenlalioLostSessionCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.ResponsibleUserName = ent.ResponsibleUserName;
                dc.CompanyCode = ent.CompanyCode;
                dc.ClientApplicationName = ent.ClientApplicationName;

                // Reference fields are copied only when non-null. A null leaves the contract's own
                // value in place, while an empty string is not null and is copied as is. The same
                // rule holds for each guarded field below.
                if (ent.DetailedFailureReason != null)
                {
                    dc.DetailedFailureReason = ent.DetailedFailureReason;
                }

                // ClientApplicationDateTime has no guard and is copied in every case, as are the
                // three name and code fields above.
                dc.ClientApplicationDateTime = ent.ClientApplicationDateTime;

                if (ent.SessionID != null)
                {
                    dc.SessionID = ent.SessionID;
                }

                if (ent.RemoteHostAddress != null)
                {
                    dc.RemoteHostAddress = ent.RemoteHostAddress;
                }

                if (ent.URL != null)
                {
                    dc.URL = ent.URL;
                }

                if (ent.UserAgent != null)
                {
                    dc.UserAgent = ent.UserAgent;
                }

                if (ent.UrlReferrer != null)
                {
                    dc.UrlReferrer = ent.UrlReferrer;
                }

                // The Id goes into the create contract too, so a lost session that already has an
                // Id keeps it across the boundary.
                dc.Id = ent.Id;
            }

            return dc;
        }

        public static CustomListDataContract<FenlalioLostSessionCreateDataContract> TransformToCreateAttributeGroup(CustomList<FenlalioLostSession> ents)
        {
            return TransformEntityListToDataContractList<FenlalioLostSessionCreateDataContract, FenlalioLostSession>(ents, TransformToCreateAttributeGroup);
        }

        public static FenlalioLostSession Transform(FenlalioLostSessionCreateDataContract dc)
        {
            FenlalioLostSession ent = null;

            if (dc != null)
            {
                ent = new FenlalioLostSession();
                ent.InternalUID = dc.InternalUID;

                // A create contract with a positive Id still produces an entity marked old; only
                // an Id of zero or less leaves it new.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.ResponsibleUserName = dc.ResponsibleUserName;
                ent.CompanyCode = dc.CompanyCode;
                ent.ClientApplicationName = dc.ClientApplicationName;

                if (dc.DetailedFailureReason != null)
                {
                    ent.DetailedFailureReason = dc.DetailedFailureReason;
                }

                ent.ClientApplicationDateTime = dc.ClientApplicationDateTime;

                if (dc.SessionID != null)
                {
                    ent.SessionID = dc.SessionID;
                }

                if (dc.RemoteHostAddress != null)
                {
                    ent.RemoteHostAddress = dc.RemoteHostAddress;
                }

                if (dc.URL != null)
                {
                    ent.URL = dc.URL;
                }

                if (dc.UserAgent != null)
                {
                    ent.UserAgent = dc.UserAgent;
                }

                if (dc.UrlReferrer != null)
                {
                    ent.UrlReferrer = dc.UrlReferrer;
                }

                // The Id is copied last, after the state decision at the top that already read it.
                ent.Id = dc.Id;
            }

            return ent;
        }

        public static EntityList<FenlalioLostSession> Transform(CustomListDataContract<FenlalioLostSessionCreateDataContract> dcs)
        {
            return Implementation.Logging.LoggingServiceAdapter.TransformDataContractListToEntityList<FenlalioLostSession, FenlalioLostSessionCreateDataContract>(dcs, Implementation.Logging.LoggingServiceAdapter.Transform);
        }

        /// <summary>
        /// The update contract carries VersionNumber alongside the Id, unlike the lost-session
        /// create contract, which has no version.
        /// </summary>
        public static ServiceOperationCallLogUpdateDataContract TransformToUpdateAttributeGroup(ServiceOperationCallLog ent)
        {
            ServiceOperationCallLogUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new ServiceOperationCallLogUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;

                if (ent.Input != null)
                {
                    dc.Input = ent.Input;
                }

                if (ent.Output != null)
                {
                    dc.Output = ent.Output;
                }

                if (ent.CompanyCode != null)
                {
                    dc.CompanyCode = ent.CompanyCode;
                }

                if (ent.UserCode != null)
                {
                    dc.UserCode = ent.UserCode;
                }

                dc.Id = ent.Id;
                // UniqueId is copied with no guard, whereas ExecutionUniqueId is nullable and is
                // copied only when it holds a value.
                dc.UniqueId = ent.UniqueId;

                if (ent.ExecutionUniqueId.HasValue)
                {
                    dc.ExecutionUniqueId = ent.ExecutionUniqueId;
                }

                // ExecutionTime follows the same rule: an entity with no recorded time leaves the
                // contract's value as constructed.
                if (ent.ExecutionTime.HasValue)
                {
                    dc.ExecutionTime = ent.ExecutionTime;
                }

                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        public static CustomListDataContract<ServiceOperationCallLogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ServiceOperationCallLog> ents)
        {
            return TransformEntityListToDataContractList<ServiceOperationCallLogUpdateDataContract, ServiceOperationCallLog>(ents, TransformToUpdateAttributeGroup);
        }

        public static ServiceOperationCallLog Transform(ServiceOperationCallLogUpdateDataContract dc)
        {
            ServiceOperationCallLog ent = null;

            if (dc != null)
            {
                ent = new ServiceOperationCallLog();
                ent.InternalUID = dc.InternalUID;

                // Same rule as the other Transform methods: an Id of 1 or more marks the call log
                // old before any field is set.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.Name = dc.Name;

                if (dc.Input != null)
                {
                    ent.Input = dc.Input;
                }

                if (dc.Output != null)
                {
                    ent.Output = dc.Output;
                }

                if (dc.CompanyCode != null)
                {
                    ent.CompanyCode = dc.CompanyCode;
                }

                if (dc.UserCode != null)
                {
                    ent.UserCode = dc.UserCode;
                }

                ent.Id = dc.Id;
                // The order matches TransformToUpdateAttributeGroup, so every field sent out in an
                // update contract is read back here with the same null or HasValue guard.
                ent.UniqueId = dc.UniqueId;

                if (dc.ExecutionUniqueId.HasValue)
                {
                    ent.ExecutionUniqueId = dc.ExecutionUniqueId;
                }

                if (dc.ExecutionTime.HasValue)
                {
                    ent.ExecutionTime = dc.ExecutionTime;
                }

                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        public static EntityList<ServiceOperationCallLog> Transform(CustomListDataContract<ServiceOperationCallLogUpdateDataContract> dcs)
        {
            // The helper receives the single-contract overload for
            // ServiceOperationCallLogUpdateDataContract, so each element is null-checked and its
            // state is set by the positive-Id rule.
            return Implementation.Logging.LoggingServiceAdapter.TransformDataContractListToEntityList<ServiceOperationCallLog, ServiceOperationCallLogUpdateDataContract>(dcs, Implementation.Logging.LoggingServiceAdapter.Transform);
        }
    }
}

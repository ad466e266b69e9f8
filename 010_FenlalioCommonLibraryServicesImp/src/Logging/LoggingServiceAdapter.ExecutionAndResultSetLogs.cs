/*
 * Converts three kinds of logging entity (service operation execution logs, stored procedure
 * result set logs and BT logs) into their data contracts, and the first two back into entities.
 * Each single-item Transform turns a null input into a null output and copies fields one by one.
 * Each list overload hands its elements to the matching single-item Transform through a base-class
 * helper. The methods are static and share no state, so they can be called in any order. The
 * contract-to-entity direction decides from the Id whether to call MarkOld on the new entity, and
 * BT logs are converted only towards the contract here.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
    /// <summary>
    /// LoggingServiceAdapter is the SOA.ServiceAdapterBase class implementation for converting Logging's XXXDataContracts into native entities.
    /// </summary>
    public partial class LoggingServiceAdapter : ServiceAdapterBase   
    {
        #region Transform, TransformList
        
        #region Transform, TransformList for ServiceOperationExecutionLog
        /// <summary>
        /// Transforms a native 'Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog' entity into a ServiceOperationExecutionLogDataContract.
        /// </summary>
        public static ServiceOperationExecutionLogDataContract Transform(ServiceOperationExecutionLog ent)
        {
            // Starts as null so a null entity yields a null contract instead of an exception;
            // callers must expect null back.
            ServiceOperationExecutionLogDataContract dc = null;
            if (ent != null)
            {
                 dc = new ServiceOperationExecutionLogDataContract();
                 dc.InternalUID = ent.InternalUID;
                 
                 // Audit fields are set through the shared SOAAdapter helper rather than copied
                 // here, and only in this entity-to-contract direction.
                 SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                 dc.Name = ent.Name;
                 // Reference fields are copied only when non-null, so a null source leaves
                 // whatever value the new contract's constructor gave that field; Name is copied
                 // unguarded, so a null Name stays null.
                 if (ent.Url != null)
                 {
                     dc.Url = ent.Url;
                 }	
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
                 dc.UniqueId = ent.UniqueId;
                 if (ent.ExecutionUniqueId != null)
                 {
                 	  // The nullable source is unwrapped with Value only after the null check;
                 	  // when it has no value the contract field keeps its default rather than
                 	  // being cleared.
                 	  dc.ExecutionUniqueId = ent.ExecutionUniqueId.Value;
                 }
                 if (ent.ExecutionTime != null)
                 {
                 	  dc.ExecutionTime = ent.ExecutionTime.Value;
                 }
            }
            return dc;
        }
        public static CustomListDataContract<ServiceOperationExecutionLogDataContract> Transform(CustomList<ServiceOperationExecutionLog> ents)
        {
            // The method group Transform resolves to the entity-to-contract overload because its
            // type must match the helper's delegate; each element goes through it, so null
            // elements become null contracts.
            return TransformEntityListToDataContractList<ServiceOperationExecutionLogDataContract, ServiceOperationExecutionLog>(ents, Transform);
        }
        /// <summary>
        /// Transforms a ServiceOperationExecutionLogDataContract into native entity 'Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog'.
        /// </summary>
        public static ServiceOperationExecutionLog Transform(ServiceOperationExecutionLogDataContract dc)
        {
            // Null contract in, null entity out, mirroring the other direction.
            ServiceOperationExecutionLog ent = null;
            if (dc != null)
            {
                 ent = new ServiceOperationExecutionLog();
                 ent.InternalUID = dc.InternalUID;
                 
                 // An Id above zero makes the entity call MarkOld before any field is assigned;
                 // for example Id 42 calls MarkOld while Id 0 or -1 leaves the entity as freshly
                 // constructed.
                 if (dc.Id > 0)
                 {
                 	  ent.MarkOld();
                 }
                 
                 ent.Name = dc.Name;
                 if (dc.Url != null)
                 {
                     ent.Url = dc.Url;
                 }	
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
                 // Id and UniqueId are copied with no check, so a contract with Id 0 produces an
                 // entity with Id 0 that was not marked old.
                 ent.Id = dc.Id;
                 ent.UniqueId = dc.UniqueId;
                 if (dc.ExecutionUniqueId != null)
                 {
                 	  ent.ExecutionUniqueId = dc.ExecutionUniqueId.Value;
                 }
                 if (dc.ExecutionTime != null)
                 {
                 	  ent.ExecutionTime = dc.ExecutionTime.Value;
                 }
                 // VersionNumber is copied only in this direction; the entity-to-contract
                 // Transform above sets nothing named VersionNumber itself, leaving any such value
                 // to the audit-field helper.
                 ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<ServiceOperationExecutionLog> Transform(CustomListDataContract<ServiceOperationExecutionLogDataContract> dcs)
        {
            // Same delegation as the list overload above, but the helper is given the
            // contract-to-entity Transform and returns an EntityList rather than a
            // CustomListDataContract.
            return TransformDataContractListToEntityList<ServiceOperationExecutionLog, ServiceOperationExecutionLogDataContract>(dcs, Transform);
        }
        #endregion
        #region Transform, TransformList for StoredProcedureResultSetLog
        /// <summary>
        /// Transforms a native 'Fenlalio.CommonLibrary.Entities.Logging.StoredProcedureResultSetLog' entity into a StoredProcedureResultSetLogDataContract.
        /// </summary>
        public static StoredProcedureResultSetLogDataContract Transform(StoredProcedureResultSetLog ent)
        {
            StoredProcedureResultSetLogDataContract dc = null;
            if (ent != null)
            {
                 dc = new StoredProcedureResultSetLogDataContract();
                 dc.InternalUID = ent.InternalUID;
                 
                 // Audit fields again come from the shared helper before the log's own fields are
                 // copied.
                 SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                 // RowsReturned, ColumnsReturned and Id are copied with no null check, so any
                 // value on the entity, including zero, passes straight through.
                 dc.RowsReturned = ent.RowsReturned;
                 dc.ColumnsReturned = ent.ColumnsReturned;
                 dc.Id = ent.Id;
                 // StoredProcedureId is unwrapped only when it has a value; a missing id leaves
                 // the contract's default in place.
                 if (ent.StoredProcedureId != null)
                 {
                 	  dc.StoredProcedureId = ent.StoredProcedureId.Value;
                 }
            }
            return dc;
        }
        public static CustomListDataContract<StoredProcedureResultSetLogDataContract> Transform(CustomList<StoredProcedureResultSetLog> ents)
        {
            // Each entity in the list is converted by the single-item Transform for this type via
            // the base-class helper.
            return TransformEntityListToDataContractList<StoredProcedureResultSetLogDataContract, StoredProcedureResultSetLog>(ents, Transform);
        }
        /// <summary>
        /// Transforms a StoredProcedureResultSetLogDataContract into native entity 'Fenlalio.CommonLibrary.Entities.Logging.StoredProcedureResultSetLog'.
        /// </summary>
        public static StoredProcedureResultSetLog Transform(StoredProcedureResultSetLogDataContract dc)
        {
            // Null contract in, null entity out.
            StoredProcedureResultSetLog ent = null;
            if (dc != null)
            {
                 ent = new StoredProcedureResultSetLog();
                 ent.InternalUID = dc.InternalUID;
                 
                 // Same rule as for execution logs: Id greater than zero means MarkOld is called,
                 // for example Id 7 does and Id 0 does not.
                 if (dc.Id > 0)
                 {
                 	  ent.MarkOld();
                 }
                 
                 ent.RowsReturned = dc.RowsReturned;
                 ent.ColumnsReturned = dc.ColumnsReturned;
                 ent.Id = dc.Id;
                 if (dc.StoredProcedureId != null)
                 {
                 	  ent.StoredProcedureId = dc.StoredProcedureId.Value;
                 }
                 // VersionNumber is carried from the contract onto the entity, and no audit fields
                 // are restored in this direction.
                 ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<StoredProcedureResultSetLog> Transform(CustomListDataContract<StoredProcedureResultSetLogDataContract> dcs)
        {
            // Contract-to-entity list conversion through the base helper, one element at a time.
            return TransformDataContractListToEntityList<StoredProcedureResultSetLog, StoredProcedureResultSetLogDataContract>(dcs, Transform);
        }
        #endregion
        #region Transform, TransformList for BTLog
        /// <summary>
        /// Transforms a native 'Fenlalio.CommonLibrary.Entities.Logging.BTLog' entity into a BTLogDataContract.
        /// </summary>
        public static BTLogDataContract Transform(BTLog ent)
        {
            // Null entity in, null contract out.
            BTLogDataContract dc = null;
            if (ent != null)
            {
                 dc = new BTLogDataContract();
                 dc.InternalUID = ent.InternalUID;
                 
                 SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                 // Name, ResponsibleUserName, CompanyCode, ClientApplicationName,
                 // ClientApplicationDateTime and CreatedObjects are copied unguarded, so nulls in
                 // the reference-typed ones reach the contract; the other string fields below are
                 // copied only when non-null.
                 dc.Name = ent.Name;
                 dc.ResponsibleUserName = ent.ResponsibleUserName;
                 if (ent.RepresentativeUserName != null)
                 {
                     dc.RepresentativeUserName = ent.RepresentativeUserName;
                 }	
                 if (ent.AuthenticationMethod != null)
                 {
                     dc.AuthenticationMethod = ent.AuthenticationMethod;
                 }	
                 if (ent.TimeZoneCode != null)
                 {
                     dc.TimeZoneCode = ent.TimeZoneCode;
                 }	
                 if (ent.CultureCode != null)
                 {
                     dc.CultureCode = ent.CultureCode;
                 }	
                 dc.CompanyCode = ent.CompanyCode;
                 dc.ClientApplicationName = ent.ClientApplicationName;
                 if (ent.FailureReason != null)
                 {
                     dc.FailureReason = ent.FailureReason;
                 }	
                 if (ent.DetailedFailureReason != null)
                 {
                     dc.DetailedFailureReason = ent.DetailedFailureReason;
                 }	
                 dc.ClientApplicationDateTime = ent.ClientApplicationDateTime;
                 // Result and BillingState are not copied directly but converted through the
                 // Transform overloads for their own types, so those overloads decide what a null
                 // or unknown value becomes.
                 dc.Result = Transform(ent.Result);
                 dc.BillingState = Transform(ent.BillingState);
                 dc.CreatedObjects = ent.CreatedObjects;
                 if (ent.ProcessCodeBuyerSide != null)
                 {
                     dc.ProcessCodeBuyerSide = ent.ProcessCodeBuyerSide;
                 }	
                 if (ent.ProcessCodeSupplierSide != null)
                 {
                     dc.ProcessCodeSupplierSide = ent.ProcessCodeSupplierSide;
                 }	
                 if (ent.DocumentIdentifier != null)
                 {
                     dc.DocumentIdentifier = ent.DocumentIdentifier;
                 }	
                 if (ent.DocumentType != null)
                 {
                     dc.DocumentType = ent.DocumentType;
                 }	
                 if (ent.RelatedInitTransaction != null)
                 {
                     dc.RelatedInitTransaction = ent.RelatedInitTransaction;
                 }	
                 if (ent.SessionID != null)
                 {
                     dc.SessionID = ent.SessionID;
                 }	
                 if (ent.RemoteHostAddress != null)
                 {
                     dc.RemoteHostAddress = ent.RemoteHostAddress;
                 }	
                 if (ent.FrontEndAddress != null)
                 {
                     dc.FrontEndAddress = ent.FrontEndAddress;
                 }	
                 if (ent.BackEndAddress != null)
                 {
                     dc.BackEndAddress = ent.BackEndAddress;
                 }	
                 if (ent.EventType != null)
                 {
                     dc.EventType = ent.EventType;
                 }	
                 if (ent.EventDescription != null)
                 {
                     dc.EventDescription = ent.EventDescription;
                 }	
                 // EventNumber is null-checked but assigned without Value, so its type on both
                 // sides accepts a direct assignment.
                 if (ent.EventNumber != null)
                 {
                     dc.EventNumber = ent.EventNumber;
                 }	
                 if (ent.ParentUniqueIdentifier != null)
                 {
                     dc.ParentUniqueIdentifier = ent.ParentUniqueIdentifier;
                 }	
                 if (ent.TSUniqueReference != null)
                 {
                     dc.TSUniqueReference = ent.TSUniqueReference;
                 }	
                 if (ent.ContentFilename != null)
                 {
                     dc.ContentFilename = ent.ContentFilename;
                 }	
                 // Updated, Id and UniqueId are copied without any check.
                 dc.Updated = ent.Updated;
                 dc.Id = ent.Id;
                 dc.UniqueId = ent.UniqueId;
                 if (ent.ExecutionUniqueId != null)
                 {
                 	  dc.ExecutionUniqueId = ent.ExecutionUniqueId.Value;
                 }
                 if (ent.ExecutionTime != null)
                 {
                 	  dc.ExecutionTime = ent.ExecutionTime.Value;
                 }
                 // ParentTransactionId, like ExecutionUniqueId and ExecutionTime, is unwrapped
                 // only when present and otherwise left at the contract's default.
                 if (ent.ParentTransactionId != null)
                 {
                 	  dc.ParentTransactionId = ent.ParentTransactionId.Value;
                 }
            }
            return dc;
        }
        public static CustomListDataContract<BTLogDataContract> Transform(CustomList<BTLog> ents)
        {
            // The list overload resolves Transform to the BTLog-to-contract method; there is no
            // contract-to-entity conversion for BT logs here.
            return TransformEntityListToDataContractList<BTLogDataContract, BTLog>(ents, Transform);
        }
        #endregion
        
        #endregion

    }
    
}

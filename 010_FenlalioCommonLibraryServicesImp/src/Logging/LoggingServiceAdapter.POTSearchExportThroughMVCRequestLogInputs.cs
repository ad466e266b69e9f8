/*
 * Converts incoming logging request messages into the business transaction input objects that the
 * logging operations consume. Each message kind has a Transform and Fill pair. Transform returns
 * null for a null message; otherwise it creates an empty input and hands both objects to Fill,
 * which copies the fields one by one. Most reference fields are copied only when the message value
 * is non-null, and a few fields are always copied. Nested parts such as ordering parameters,
 * entity lists and log lists go through further Transform overloads of this partial class.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Logging {
    using Fenlalio.CommonLibrary.SOA;
    using global::System;
    using System.ServiceModel;
    using System.Runtime.CompilerServices;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;
    using Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions;
    
    
    /// <summary>
    /// Service Adapter LoggingServiceAdapter
    /// </summary>
    public partial class LoggingServiceAdapter : ServiceAdapterBase {
        
        /// <summary>
        /// Copies the export search filter from the message onto an existing input. dc must be
        /// non-null because it is read without a check. A null-guarded field keeps the input's
        /// current value when the message holds null, so two calls layer their values: if the
        /// second message has a null Market, the Market set by the first call stays.
        /// </summary>
        public static void Fill(POTSearchExportBusinessTransactionInput btInput, POTSearchExportRequestMessage dc) {
            if ((dc.EventId != null)) {
                btInput.EventId = dc.EventId;
            }
            if ((dc.SessionId != null)) {
                btInput.SessionId = dc.SessionId;
            }
            if ((dc.EventDescription != null)) {
                btInput.EventDescription = dc.EventDescription;
            }
            if ((dc.EventType != null)) {
                btInput.EventType = dc.EventType;
            }
            if ((dc.Market != null)) {
                btInput.Market = dc.Market;
            }
            if ((dc.ProcessCode != null)) {
                btInput.ProcessCode = dc.ProcessCode;
            }
            if ((dc.DocumentID != null)) {
                btInput.DocumentID = dc.DocumentID;
            }
            if ((dc.DocumentType != null)) {
                btInput.DocumentType = dc.DocumentType;
            }
            if ((dc.CompanyCode != null)) {
                btInput.CompanyCode = dc.CompanyCode;
            }
            if ((dc.UserCode != null)) {
                btInput.UserCode = dc.UserCode;
            }
            if ((dc.ClientIP != null)) {
                btInput.ClientIP = dc.ClientIP;
            }
            if ((dc.FrontendIP != null)) {
                btInput.FrontendIP = dc.FrontendIP;
            }
            if ((dc.BackendIP != null)) {
                btInput.BackendIP = dc.BackendIP;
            }
            if ((dc.TSProvider != null)) {
                btInput.TSProvider = dc.TSProvider;
            }
            if ((dc.StartDate != null)) {
                btInput.StartDate = dc.StartDate;
            }
            if ((dc.EndDate != null)) {
                btInput.EndDate = dc.EndDate;
            }
            // These three are copied without a null check, so every call overwrites them, even
            // when the guarded fields above were kept.
            btInput.Succeeded = dc.Succeeded;
            btInput.Failed = dc.Failed;
            btInput.WithEventTypeOnly = dc.WithEventTypeOnly;
            // The paging bounds follow the same null rule: a null StartIdx or EndIdx leaves the
            // input's existing bound in place.
            if ((dc.StartIdx != null)) {
                btInput.StartIdx = dc.StartIdx;
            }
            if ((dc.EndIdx != null)) {
                btInput.EndIdx = dc.EndIdx;
            }
            if ((dc.OrderParam != null)) {
                // The ordering parameter is a nested type, so it is converted by its own Transform
                // overload rather than assigned as it stands.
                btInput.OrderParam = LoggingServiceAdapter.Transform(dc.OrderParam);
            }
        }
        
        /// <summary>
        /// Returns null for a null message, so callers can pass an optional message straight
        /// through. Otherwise the result is a new input filled by the matching Fill.
        /// </summary>
        public static EventTypesFromBTLogBusinessTransactionInput Transform(EventTypesFromBTLogRequestMessage dc) {
            EventTypesFromBTLogBusinessTransactionInput result = null;
            if ((dc != null)) {
                result = new EventTypesFromBTLogBusinessTransactionInput();
                LoggingServiceAdapter.Fill(result, dc);
            }
            return result;
        }
        
        /// <summary>
        /// Copies no fields, so Transform yields a freshly constructed input for any non-null
        /// message.
        /// </summary>
        public static void Fill(EventTypesFromBTLogBusinessTransactionInput btInput, EventTypesFromBTLogRequestMessage dc) {
        }
        
        public static CUDServiceOperationCallLogBusinessTransactionInput Transform(CUDServiceOperationCallLogRequestMessage dc) {
            CUDServiceOperationCallLogBusinessTransactionInput result = null;
            if ((dc != null)) {
                result = new CUDServiceOperationCallLogBusinessTransactionInput();
                LoggingServiceAdapter.Fill(result, dc);
            }
            return result;
        }
        
        /// <summary>
        /// Splits create, update and delete work across three lists. Created and updated entities
        /// are converted by other Transform overloads. Deleted entities are taken from the Items of
        /// the message's wrapper, with no conversion of the elements.
        /// </summary>
        public static void Fill(CUDServiceOperationCallLogBusinessTransactionInput btInput, CUDServiceOperationCallLogRequestMessage dc) {
            if ((dc.EntitiesToCreate != null)) {
                btInput.EntitiesToCreate = LoggingServiceAdapter.Transform(dc.EntitiesToCreate);
            }
            if ((dc.EntitiesToUpdate != null)) {
                btInput.EntitiesToUpdate = LoggingServiceAdapter.Transform(dc.EntitiesToUpdate);
            }
            if ((dc.EntitiesToDelete != null)) {
                btInput.EntitiesToDelete = ((dc.EntitiesToDelete != null) 
                            ? dc.EntitiesToDelete.Items
                            : null);
            }
        }
        
        /// <summary>
        /// Uses the same null-in, null-out contract as the other Transform overloads, and the new
        /// input is filled only through the Fill below.
        /// </summary>
        public static POTSearchBusinessTransactionInput Transform(POTSearchRequestMessage dc) {
            POTSearchBusinessTransactionInput result = null;
            if ((dc != null)) {
                result = new POTSearchBusinessTransactionInput();
                LoggingServiceAdapter.Fill(result, dc);
            }
            return result;
        }
        
        /// <summary>
        /// Follows the same field rules as the export Fill. Null-guarded copies keep existing input
        /// values, Succeeded, Failed and WithEventTypeOnly always overwrite, and OrderParam is
        /// converted rather than assigned.
        /// </summary>
        public static void Fill(POTSearchBusinessTransactionInput btInput, POTSearchRequestMessage dc) {
            if ((dc.EventId != null)) {
                btInput.EventId = dc.EventId;
            }
            if ((dc.SessionId != null)) {
                btInput.SessionId = dc.SessionId;
            }
            if ((dc.EventDescription != null)) {
                btInput.EventDescription = dc.EventDescription;
            }
            if ((dc.EventType != null)) {
                btInput.EventType = dc.EventType;
            }
            if ((dc.Market != null)) {
                btInput.Market = dc.Market;
            }
            if ((dc.ProcessCode != null)) {
                btInput.ProcessCode = dc.ProcessCode;
            }
            if ((dc.DocumentID != null)) {
                btInput.DocumentID = dc.DocumentID;
            }
            if ((dc.DocumentType != null)) {
                btInput.DocumentType = dc.DocumentType;
            }
            if ((dc.CompanyCode != null)) {
                btInput.CompanyCode = dc.CompanyCode;
            }
            if ((dc.UserCode != null)) {
                btInput.UserCode = dc.UserCode;
            }
            if ((dc.ClientIP != null)) {
                btInput.ClientIP = dc.ClientIP;
            }
            if ((dc.FrontendIP != null)) {
                btInput.FrontendIP = dc.FrontendIP;
            }
            if ((dc.BackendIP != null)) {
                btInput.BackendIP = dc.BackendIP;
            }
            if ((dc.TSProvider != null)) {
                btInput.TSProvider = dc.TSProvider;
            }
            if ((dc.StartDate != null)) {
                btInput.StartDate = dc.StartDate;
            }
            if ((dc.EndDate != null)) {
                btInput.EndDate = dc.EndDate;
            }
            btInput.Succeeded = dc.Succeeded;
            btInput.Failed = dc.Failed;
            btInput.WithEventTypeOnly = dc.WithEventTypeOnly;
            if ((dc.StartIdx != null)) {
                btInput.StartIdx = dc.StartIdx;
            }
            if ((dc.EndIdx != null)) {
                btInput.EndIdx = dc.EndIdx;
            }
            if ((dc.OrderParam != null)) {
                btInput.OrderParam = LoggingServiceAdapter.Transform(dc.OrderParam);
            }
        }
        
        /// <summary>
        /// Builds the request log create-update-delete input. A null message gives null, so Fill
        /// never sees a null dc from this path.
        /// </summary>
        public static CUDMVCRequestLogBusinessTransactionInput Transform(CUDMVCRequestLogRequestMessage dc) {
            CUDMVCRequestLogBusinessTransactionInput result = null;
            if ((dc != null)) {
                result = new CUDMVCRequestLogBusinessTransactionInput();
                LoggingServiceAdapter.Fill(result, dc);
            }
            return result;
        }
        
        /// <summary>
        /// Mirrors the service operation call Fill for request logs. Created and updated entities
        /// are converted, and deleted entities are taken from the wrapper's Items as they are.
        /// </summary>
        public static void Fill(CUDMVCRequestLogBusinessTransactionInput btInput, CUDMVCRequestLogRequestMessage dc) {
            if ((dc.EntitiesToCreate != null)) {
                btInput.EntitiesToCreate = LoggingServiceAdapter.Transform(dc.EntitiesToCreate);
            }
            if ((dc.EntitiesToUpdate != null)) {
                btInput.EntitiesToUpdate = LoggingServiceAdapter.Transform(dc.EntitiesToUpdate);
            }
            if ((dc.EntitiesToDelete != null)) {
                btInput.EntitiesToDelete = ((dc.EntitiesToDelete != null) 
                            ? dc.EntitiesToDelete.Items
                            : null);
            }
        }
        
        /// <summary>
        /// Returns null for a null event message; otherwise Fill carries over its log list.
        /// </summary>
        public static RaiseBTLogEventBusinessTransactionInput Transform(RaiseBTLogEventRequestMessage dc) {
            RaiseBTLogEventBusinessTransactionInput result = null;
            if ((dc != null)) {
                result = new RaiseBTLogEventBusinessTransactionInput();
                LoggingServiceAdapter.Fill(result, dc);
            }
            return result;
        }
        
        public static void Fill(RaiseBTLogEventBusinessTransactionInput btInput, RaiseBTLogEventRequestMessage dc) {
            // Unlike the other Fill methods, this passes the log list on with no null check. For a
            // null ListOfBTLogs, the assigned value is whatever that Transform overload returns
            // for null.
            btInput.ListOfBTLogs = LoggingServiceAdapter.Transform(dc.ListOfBTLogs);
        }
        
        /// <summary>
        /// Wraps a lookup by identifier, with the same null-in, null-out contract as the other
        /// overloads.
        /// </summary>
        public static StoredProcedureLogGetByIdBusinessTransactionInput Transform(StoredProcedureLogGetByIdRequestMessage dc) {
            StoredProcedureLogGetByIdBusinessTransactionInput result = null;
            if ((dc != null)) {
                result = new StoredProcedureLogGetByIdBusinessTransactionInput();
                LoggingServiceAdapter.Fill(result, dc);
            }
            return result;
        }
        
        public static void Fill(StoredProcedureLogGetByIdBusinessTransactionInput btInput, StoredProcedureLogGetByIdRequestMessage dc) {
            // Id is copied unconditionally, while GetAuditFields is copied only when present. A
            // null flag therefore leaves the input's existing value in place.
            btInput.Id = dc.Id;
            if ((dc.GetAuditFields != null)) {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        
        /// <summary>
        /// Creates the request log lookup input for a non-null message, and returns null otherwise.
        /// </summary>
        public static MVCRequestLogGetByIdBusinessTransactionInput Transform(MVCRequestLogGetByIdRequestMessage dc) {
            MVCRequestLogGetByIdBusinessTransactionInput result = null;
            if ((dc != null)) {
                result = new MVCRequestLogGetByIdBusinessTransactionInput();
                LoggingServiceAdapter.Fill(result, dc);
            }
            return result;
        }
        
        public static void Fill(MVCRequestLogGetByIdBusinessTransactionInput btInput, MVCRequestLogGetByIdRequestMessage dc) {
            // Uses the same rule as the stored procedure lookup: Id is always set, and a null
            // GetAuditFields leaves the input's own value unchanged.
            btInput.Id = dc.Id;
            if ((dc.GetAuditFields != null)) {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
    }
}

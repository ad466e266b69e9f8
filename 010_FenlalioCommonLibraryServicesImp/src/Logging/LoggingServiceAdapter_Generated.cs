#region top

using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;


#endregion



namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
	/// <summary> 
	/// Transforms requests from WCF service operations into Logging business-transaction inputs
	/// </summary>
	public partial class LoggingServiceAdapter : ServiceAdapterBase
	{


		/// <summary> 
		/// Transforms a NIELogRequestMessage into a ObjectTypesFromNIELog business transaction input
		/// </summary>
		/// <param name="dc">NIELogRequestMessage with incoming values for transformation (from and to domain entities)</param>
		/// <returns>domain entities for ObjectTypesFromNIELog business transaction input</returns>
		public static ObjectTypesFromNIELogBusinessTransactionInput Transform( ObjectTypesFromNIELogRequestMessage dc)
		{
			// A null request yields a null input and Fill is skipped. Every Fill overload
			// dereferences dc without checking it, so Fill must never be called directly with a
			// null message.
			ObjectTypesFromNIELogBusinessTransactionInput bi = null;
			if (dc != null)
			{
				// Create and fill new business transaction input
				bi = new ObjectTypesFromNIELogBusinessTransactionInput();
				// No fields are copied for this request, so the returned input always keeps the
				// values it was constructed with; only a null request yields null.
				Fill(bi, dc);
			} 
			return bi;
		}
		/// <summary> 
		/// Populates a ObjectTypesFromNIELogBusinessTransactionInput with the properties of the given ObjectTypesFromNIELogRequestMessage.
		/// </summary>
		/// <param name="btInput">BT input fields which control next mapping</param>
		/// <param name="dc">ObjectTypesFromNIELogRequestMessage with incoming values for transformation (from and to domain entities)</param>
		public static void Fill(ObjectTypesFromNIELogBusinessTransactionInput btInput, ObjectTypesFromNIELogRequestMessage dc)
		{
		}


		/// <summary> 
		/// Transforms a FenlalioLostSessionGetByIdRequestMessage into a FenlalioLostSessionGetById business transaction input
		/// </summary>
		/// <param name="dc">FenlalioLostSessionGetByIdRequestMessage with incoming values for transformation (from and to domain entities)</param>
		/// <returns>domain entities for FenlalioLostSessionGetById business transaction input</returns>
		public static FenlalioLostSessionGetByIdBusinessTransactionInput Transform( FenlalioLostSessionGetByIdRequestMessage dc)
		{
			FenlalioLostSessionGetByIdBusinessTransactionInput bi = null;
			if (dc != null)
			{
				// Create and fill new business transaction input
				bi = new FenlalioLostSessionGetByIdBusinessTransactionInput();
				Fill(bi, dc);
			} 
			return bi;
		}
		/// <summary> 
		/// Populates a FenlalioLostSessionGetByIdBusinessTransactionInput with the properties of the given FenlalioLostSessionGetByIdRequestMessage.
		/// </summary>
		/// <param name="btInput">BT input fields which control next mapping</param>
		/// <param name="dc">FenlalioLostSessionGetByIdRequestMessage with incoming values for transformation (from and to domain entities)</param>
		public static void Fill(FenlalioLostSessionGetByIdBusinessTransactionInput btInput, FenlalioLostSessionGetByIdRequestMessage dc)
		{
			// The Id is copied without any check, so a missing or default Id reaches the lookup as
			// is.
			btInput.Id = dc.Id;
            // GetAuditFields is nullable on the message. It is copied only when the caller
            // supplied a value, so an unset flag leaves the input's own default in place rather
            // than forcing a value.
            if (dc.GetAuditFields.HasValue)
            {

				btInput.GetAuditFields = dc.GetAuditFields;
				}
		}


		/// <summary> 
		/// Transforms a CUDServiceOperationExecutionLogRequestMessage into a CUDServiceOperationExecutionLog business transaction input
		/// </summary>
		/// <param name="dc">CUDServiceOperationExecutionLogRequestMessage with incoming values for transformation (from and to domain entities)</param>
		/// <returns>domain entities for CUDServiceOperationExecutionLog business transaction input</returns>
		public static CUDServiceOperationExecutionLogBusinessTransactionInput Transform( CUDServiceOperationExecutionLogRequestMessage dc)
		{
			CUDServiceOperationExecutionLogBusinessTransactionInput bi = null;
			if (dc != null)
			{
				// Create and fill new business transaction input
				bi = new CUDServiceOperationExecutionLogBusinessTransactionInput();
				Fill(bi, dc);
			} 
			return bi;
		}
		/// <summary> 
		/// Populates a CUDServiceOperationExecutionLogBusinessTransactionInput with the properties of the given CUDServiceOperationExecutionLogRequestMessage.
		/// </summary>
		/// <param name="btInput">BT input fields which control next mapping</param>
		/// <param name="dc">CUDServiceOperationExecutionLogRequestMessage with incoming values for transformation (from and to domain entities)</param>
		public static void Fill(CUDServiceOperationExecutionLogBusinessTransactionInput btInput, CUDServiceOperationExecutionLogRequestMessage dc)
		{
            if (null != dc.EntitiesToCreate)
            {

				// The nested Transform overload for the message's collection type produces the
				// entity list. The cast assumes that overload's result really is a CustomList of
				// ServiceOperationExecutionLog; any other runtime type throws InvalidCastException
				// here. When the message carries no create list, btInput.EntitiesToCreate keeps
				// whatever value the input was constructed with.
				btInput.EntitiesToCreate = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog>)Transform(dc.EntitiesToCreate);
				}
            if (null != dc.EntitiesToUpdate)
            {

				// The update list follows the same rule as the create list: it is converted and
				// cast to CustomList of ServiceOperationExecutionLog, and it is left untouched
				// when the message has none. Create, update and delete are handled independently,
				// so a batch may carry any combination of the three.
				btInput.EntitiesToUpdate = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog>)Transform(dc.EntitiesToUpdate);
				}
            if (null != dc.EntitiesToDelete)
            {

				// Deletes are passed through as the raw Items of the incoming collection rather
				// than converted, so they reach the business transaction in the message's own item
				// form. Only the create and update entities are converted.
				btInput.EntitiesToDelete = dc.EntitiesToDelete != null? dc.EntitiesToDelete.Items: null;
				}
		}


		/// <summary> 
		/// Transforms a ServiceOperationCallLogGetAllRequestMessage into a ServiceOperationCallLogGetAll business transaction input
		/// </summary>
		/// <param name="dc">ServiceOperationCallLogGetAllRequestMessage with incoming values for transformation (from and to domain entities)</param>
		/// <returns>domain entities for ServiceOperationCallLogGetAll business transaction input</returns>
		public static ServiceOperationCallLogGetAllBusinessTransactionInput Transform( ServiceOperationCallLogGetAllRequestMessage dc)
		{
			ServiceOperationCallLogGetAllBusinessTransactionInput bi = null;
			if (dc != null)
			{
				// Create and fill new business transaction input
				bi = new ServiceOperationCallLogGetAllBusinessTransactionInput();
				Fill(bi, dc);
			} 
			return bi;
		}
		/// <summary> 
		/// Populates a ServiceOperationCallLogGetAllBusinessTransactionInput with the properties of the given ServiceOperationCallLogGetAllRequestMessage.
		/// </summary>
		/// <param name="btInput">BT input fields which control next mapping</param>
		/// <param name="dc">ServiceOperationCallLogGetAllRequestMessage with incoming values for transformation (from and to domain entities)</param>
		public static void Fill(ServiceOperationCallLogGetAllBusinessTransactionInput btInput, ServiceOperationCallLogGetAllRequestMessage dc)
		{
            // The audit-field flag is copied only when supplied. It is the only field this list
            // request maps.
            if (dc.GetAuditFields.HasValue)
            {

				btInput.GetAuditFields = dc.GetAuditFields;
				}
		}


		/// <summary> 
		/// Transforms a ServiceOperationExecutionLogGetByIdRequestMessage into a ServiceOperationExecutionLogGetById business transaction input
		/// </summary>
		/// <param name="dc">ServiceOperationExecutionLogGetByIdRequestMessage with incoming values for transformation (from and to domain entities)</param>
		/// <returns>domain entities for ServiceOperationExecutionLogGetById business transaction input</returns>
		public static ServiceOperationExecutionLogGetByIdBusinessTransactionInput Transform( ServiceOperationExecutionLogGetByIdRequestMessage dc)
		{
			ServiceOperationExecutionLogGetByIdBusinessTransactionInput bi = null;
			if (dc != null)
			{
				// Create and fill new business transaction input
				bi = new ServiceOperationExecutionLogGetByIdBusinessTransactionInput();
				Fill(bi, dc);
			} 
			return bi;
		}
		/// <summary> 
		/// Populates a ServiceOperationExecutionLogGetByIdBusinessTransactionInput with the properties of the given ServiceOperationExecutionLogGetByIdRequestMessage.
		/// </summary>
		/// <param name="btInput">BT input fields which control next mapping</param>
		/// <param name="dc">ServiceOperationExecutionLogGetByIdRequestMessage with incoming values for transformation (from and to domain entities)</param>
		public static void Fill(ServiceOperationExecutionLogGetByIdBusinessTransactionInput btInput, ServiceOperationExecutionLogGetByIdRequestMessage dc)
		{
			// The Id is copied as is, and the audit-field flag only when the caller supplied one,
			// matching the other lookups by id.
			btInput.Id = dc.Id;
            if (dc.GetAuditFields.HasValue)
            {

				btInput.GetAuditFields = dc.GetAuditFields;
				}
		}

        /// <summary>
        /// This follows the same null rule as the other Transform methods: a null export request
        /// returns null, otherwise a new input filled from the message's query parameters.
        /// </summary>
        public static POTSearchV2ExportBusinessTransactionInput Transform(POTSearchV2ExportRequestMessage dc)
        {
            POTSearchV2ExportBusinessTransactionInput bi = null;
            if (dc != null)
            {
                // Create and fill new business transaction input
                bi = new POTSearchV2ExportBusinessTransactionInput();
                Fill(bi, dc);
            }
            return bi;
        }

		/// <summary> 
		/// Populates a POTSearchV2ExportBusinessTransactionInput with the properties of the given POTSearchV2ExportRequestMessage.
		/// </summary>
		/// <param name="btInput">BT input fields which control next mapping</param>
		/// <param name="dc">POTSearchV2ExportRequestMessage with incoming values for transformation (from and to domain entities)</param>
		public static void Fill(POTSearchV2ExportBusinessTransactionInput btInput, POTSearchV2ExportRequestMessage dc)
		{
			// The query parameters are always passed through the nested Transform overload, with
			// no null check here, and the result replaces btInput.QueryParameters even when it is
			// null.
			btInput.QueryParameters =  Transform(dc.QueryParameters);
		}


		/// <summary> 
		/// Transforms a BTLogGetByIdRequestMessage into a BTLogGetById business transaction input
		/// </summary>
		/// <param name="dc">BTLogGetByIdRequestMessage with incoming values for transformation (from and to domain entities)</param>
		/// <returns>domain entities for BTLogGetById business transaction input</returns>
		public static BTLogGetByIdBusinessTransactionInput Transform( BTLogGetByIdRequestMessage dc)
		{
			BTLogGetByIdBusinessTransactionInput bi = null;
			if (dc != null)
			{
				// Create and fill new business transaction input
				bi = new BTLogGetByIdBusinessTransactionInput();
				Fill(bi, dc);
			} 
			return bi;
		}
		/// <summary> 
		/// Populates a BTLogGetByIdBusinessTransactionInput with the properties of the given BTLogGetByIdRequestMessage.
		/// </summary>
		/// <param name="btInput">BT input fields which control next mapping</param>
		/// <param name="dc">BTLogGetByIdRequestMessage with incoming values for transformation (from and to domain entities)</param>
		public static void Fill(BTLogGetByIdBusinessTransactionInput btInput, BTLogGetByIdRequestMessage dc)
		{
			// The Id is copied as is, and the audit-field flag only when the caller supplied one,
			// matching the other lookups by id.
			btInput.Id = dc.Id;
            if (dc.GetAuditFields.HasValue)
            {

				btInput.GetAuditFields = dc.GetAuditFields;
				}
		}


		/// <summary> 
		/// Transforms a StoredProcedureLogGetAllRequestMessage into a StoredProcedureLogGetAll business transaction input
		/// </summary>
		/// <param name="dc">StoredProcedureLogGetAllRequestMessage with incoming values for transformation (from and to domain entities)</param>
		/// <returns>domain entities for StoredProcedureLogGetAll business transaction input</returns>
		public static StoredProcedureLogGetAllBusinessTransactionInput Transform( StoredProcedureLogGetAllRequestMessage dc)
		{
			StoredProcedureLogGetAllBusinessTransactionInput bi = null;
			if (dc != null)
			{
				// Create and fill new business transaction input
				bi = new StoredProcedureLogGetAllBusinessTransactionInput();
				Fill(bi, dc);
			} 
			return bi;
		}
		/// <summary> 
		/// Populates a StoredProcedureLogGetAllBusinessTransactionInput with the properties of the given StoredProcedureLogGetAllRequestMessage.
		/// </summary>
		/// <param name="btInput">BT input fields which control next mapping</param>
		/// <param name="dc">StoredProcedureLogGetAllRequestMessage with incoming values for transformation (from and to domain entities)</param>
		public static void Fill(StoredProcedureLogGetAllBusinessTransactionInput btInput, StoredProcedureLogGetAllRequestMessage dc)
		{
            if (dc.GetAuditFields.HasValue)
            {

				btInput.GetAuditFields = dc.GetAuditFields;
				}
		}


		/// <summary> 
		/// Transforms a MVCRequestLogGetAllRequestMessage into a MVCRequestLogGetAll business transaction input
		/// </summary>
		/// <param name="dc">MVCRequestLogGetAllRequestMessage with incoming values for transformation (from and to domain entities)</param>
		/// <returns>domain entities for MVCRequestLogGetAll business transaction input</returns>
		public static MVCRequestLogGetAllBusinessTransactionInput Transform( MVCRequestLogGetAllRequestMessage dc)
		{
			MVCRequestLogGetAllBusinessTransactionInput bi = null;
			if (dc != null)
			{
				// Create and fill new business transaction input
				bi = new MVCRequestLogGetAllBusinessTransactionInput();
				Fill(bi, dc);
			} 
			return bi;
		}
		/// <summary> 
		/// Populates a MVCRequestLogGetAllBusinessTransactionInput with the properties of the given MVCRequestLogGetAllRequestMessage.
		/// </summary>
		/// <param name="btInput">BT input fields which control next mapping</param>
		/// <param name="dc">MVCRequestLogGetAllRequestMessage with incoming values for transformation (from and to domain entities)</param>
		public static void Fill(MVCRequestLogGetAllBusinessTransactionInput btInput, MVCRequestLogGetAllRequestMessage dc)
		{
            if (dc.GetAuditFields.HasValue)
            {

				btInput.GetAuditFields = dc.GetAuditFields;
				}
		}


		/// <summary> 
		/// Transforms a InitPOTWarningPageModelRequestMessage into a InitPOTWarningPageModel business transaction input
		/// </summary>
		/// <param name="dc">InitPOTWarningPageModelRequestMessage with incoming values for transformation (from and to domain entities)</param>
		/// <returns>domain entities for InitPOTWarningPageModel business transaction input</returns>
		public static InitPOTWarningPageModelBusinessTransactionInput Transform( InitPOTWarningPageModelRequestMessage dc)
		{
			InitPOTWarningPageModelBusinessTransactionInput bi = null;
			if (dc != null)
			{
				// Create and fill new business transaction input
				bi = new InitPOTWarningPageModelBusinessTransactionInput();
				Fill(bi, dc);
			} 
			return bi;
		}
		/// <summary> 
		/// Populates a InitPOTWarningPageModelBusinessTransactionInput with the properties of the given InitPOTWarningPageModelRequestMessage.
		/// </summary>
		/// <param name="btInput">BT input fields which control next mapping</param>
		/// <param name="dc">InitPOTWarningPageModelRequestMessage with incoming values for transformation (from and to domain entities)</param>
		public static void Fill(InitPOTWarningPageModelBusinessTransactionInput btInput, InitPOTWarningPageModelRequestMessage dc)
		{
            // The action name is copied only when not null, so a null keeps the input's
            // constructed value. An empty string is still copied.
            if (null != dc.ControllerInitActionName)
            {

				btInput.ControllerInitActionName = dc.ControllerInitActionName;
				}
		}


		/// <summary> 
		/// Transforms a SaveFenlalioLostSessionRequestMessage into a SaveFenlalioLostSession business transaction input
		/// </summary>
		/// <param name="dc">SaveFenlalioLostSessionRequestMessage with incoming values for transformation (from and to domain entities)</param>
		/// <returns>domain entities for SaveFenlalioLostSession business transaction input</returns>
		public static SaveFenlalioLostSessionBusinessTransactionInput Transform( SaveFenlalioLostSessionRequestMessage dc)
		{
			SaveFenlalioLostSessionBusinessTransactionInput bi = null;
			if (dc != null)
			{
				// Create and fill new business transaction input
				bi = new SaveFenlalioLostSessionBusinessTransactionInput();
				Fill(bi, dc);
			} 
			return bi;
		}
		/// <summary> 
		/// Populates a SaveFenlalioLostSessionBusinessTransactionInput with the properties of the given SaveFenlalioLostSessionRequestMessage.
		/// </summary>
		/// <param name="btInput">BT input fields which control next mapping</param>
		/// <param name="dc">SaveFenlalioLostSessionRequestMessage with incoming values for transformation (from and to domain entities)</param>
		public static void Fill(SaveFenlalioLostSessionBusinessTransactionInput btInput, SaveFenlalioLostSessionRequestMessage dc)
		{

			// This list is converted and cast with no null check first, unlike the create/update
			// lists above. So a null ListOfSaveFenlalioLostSessionLogs goes straight to the
			// collection overload, and its result is cast to CustomList of FenlalioLostSession.
			btInput.ListOfSaveFenlalioLostSessionLogs = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Logging.FenlalioLostSession>)Transform(dc.ListOfSaveFenlalioLostSessionLogs);
		}


		/// <summary> 
		/// Transforms a ServiceOperationExecutionLogGetAllRequestMessage into a ServiceOperationExecutionLogGetAll business transaction input
		/// </summary>
		/// <param name="dc">ServiceOperationExecutionLogGetAllRequestMessage with incoming values for transformation (from and to domain entities)</param>
		/// <returns>domain entities for ServiceOperationExecutionLogGetAll business transaction input</returns>
		public static ServiceOperationExecutionLogGetAllBusinessTransactionInput Transform( ServiceOperationExecutionLogGetAllRequestMessage dc)
		{
			ServiceOperationExecutionLogGetAllBusinessTransactionInput bi = null;
			if (dc != null)
			{
				// Create and fill new business transaction input
				bi = new ServiceOperationExecutionLogGetAllBusinessTransactionInput();
				Fill(bi, dc);
			} 
			return bi;
		}
		/// <summary> 
		/// Populates a ServiceOperationExecutionLogGetAllBusinessTransactionInput with the properties of the given ServiceOperationExecutionLogGetAllRequestMessage.
		/// </summary>
		/// <param name="btInput">BT input fields which control next mapping</param>
		/// <param name="dc">ServiceOperationExecutionLogGetAllRequestMessage with incoming values for transformation (from and to domain entities)</param>
		public static void Fill(ServiceOperationExecutionLogGetAllBusinessTransactionInput btInput, ServiceOperationExecutionLogGetAllRequestMessage dc)
		{
            if (dc.GetAuditFields.HasValue)
            {

				btInput.GetAuditFields = dc.GetAuditFields;
				}
		}

        /// <summary>
        /// A null count request returns null. Otherwise every search criterion in the message is
        /// copied onto a new input by the Fill below.
        /// </summary>
        public static POTCountSearchQueryBusinessTransactionInput Transform(POTCountSearchQueryRequestMessage dc)
        {
            POTCountSearchQueryBusinessTransactionInput bi = null;
            if (dc != null)
            {
                // Create and fill new business transaction input
                bi = new POTCountSearchQueryBusinessTransactionInput();
                Fill(bi, dc);
            }
            return bi;
        }

		/// <summary> 
		/// Populates a POTCountSearchQueryBusinessTransactionInput with the properties of the given POTCountSearchQueryRequestMessage.
		/// </summary>
		/// <param name="btInput">BT input fields which control next mapping</param>
		/// <param name="dc">POTCountSearchQueryRequestMessage with incoming values for transformation (from and to domain entities)</param>
		public static void Fill(POTCountSearchQueryBusinessTransactionInput btInput, POTCountSearchQueryRequestMessage dc)
		{
		    // Each text criterion is copied only when present, so an omitted criterion keeps the
		    // input's constructed value instead of being set to null. An empty string is not null,
		    // so it is still copied and reaches the query as a criterion.
		    if (dc.EventId != null)
		    {

		        btInput.EventId = dc.EventId;
		    }
		    if (dc.SessionId != null)
		    {

		        btInput.SessionId = dc.SessionId;
		    }
		    if (dc.EventDescription != null)
		    {

		        btInput.EventDescription = dc.EventDescription;
		    }
		    if (dc.EventType != null)
		    {

		        btInput.EventType = dc.EventType;
		    }
		    if (dc.Market != null)
		    {

		        btInput.Market = dc.Market;
		    }
		    if (dc.ProcessCode != null)
		    {

		        btInput.ProcessCode = dc.ProcessCode;
		    }
		    if (dc.DocumentID != null)
		    {

		        btInput.DocumentID = dc.DocumentID;
		    }
		    if (dc.DocumentType != null)
		    {

		        btInput.DocumentType = dc.DocumentType;
		    }
		    if (dc.CompanyCode != null)
		    {

		        btInput.CompanyCode = dc.CompanyCode;
		    }
		    if (dc.UserCode != null)
		    {

		        btInput.UserCode = dc.UserCode;
		    }
		    if (dc.ClientIP != null)
		    {

		        btInput.ClientIP = dc.ClientIP;
		    }
		    if (dc.FrontendIP != null)
		    {

		        btInput.FrontendIP = dc.FrontendIP;
		    }
		    if (dc.BackendIP != null)
		    {

		        btInput.BackendIP = dc.BackendIP;
		    }
		    if (dc.TSProvider != null)
		    {

		        btInput.TSProvider = dc.TSProvider;
		    }

		    // The dates and the Succeeded/Failed/WithEventTypeOnly flags are copied
		    // unconditionally, so whatever the message holds, including its default values,
		    // overwrites the input's values. For example, a message that never set Succeeded still
		    // passes its default along.
		    btInput.StartDate = dc.StartDate;
		    btInput.EndDate = dc.EndDate;
		    btInput.Succeeded = dc.Succeeded;
		    btInput.Failed = dc.Failed;
		    btInput.WithEventTypeOnly = dc.WithEventTypeOnly;
		}

        /// <summary>
        /// A null export request returns null. Otherwise a new export input is created and handed
        /// to the matching Fill overload.
        /// </summary>
        public static POTSearchExportBusinessTransactionInput Transform(POTSearchExportRequestMessage dc)
        {
            POTSearchExportBusinessTransactionInput bi = null;
            if (dc != null)
            {
                // Create and fill new business transaction input
                bi = new POTSearchExportBusinessTransactionInput();
                Fill(bi, dc);
            }
            return bi;
        }

	}
}

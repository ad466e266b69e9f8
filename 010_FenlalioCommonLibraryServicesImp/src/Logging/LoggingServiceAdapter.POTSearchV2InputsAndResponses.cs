/*
 * Converts logging-service request messages into business-transaction inputs, and
 * business-transaction outputs back into response messages. Each conversion is a pair: a Transform
 * overload returns null for a null argument, otherwise it creates the target object and hands both
 * objects to the matching Fill overload, which copies the fields. Nested values such as query
 * parameters, query results and entity lists go through further Transform overloads, chosen at
 * compile time by the property's declared type. Fill reads its second argument without checking
 * it, so it expects a non-null source unless its body is empty.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Entities.Logging;
	using Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Logging;

	public partial class LoggingServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Request direction: a null message gives a null input, so callers must handle null; a
		/// non-null message always yields a new, filled input object.
		/// </summary>
		public static POTSearchV2BusinessTransactionInput Transform(POTSearchV2RequestMessage dc)
        {
			POTSearchV2BusinessTransactionInput bt = null;
			if (dc != null)
			{
				bt = new POTSearchV2BusinessTransactionInput();
				// Keeping construction and copying separate lets Fill be called on an already
				// existing input as well as a freshly created one.
				Fill(bt, dc);
			}
			return bt;
        }
        /// <summary>
        /// Fill reads dc.QueryParameters directly, so a null dc throws NullReferenceException here;
        /// only Transform guards against null.
        /// </summary>
        public static void Fill(POTSearchV2BusinessTransactionInput btInput, POTSearchV2RequestMessage dc)
        {
			// The assignment has no null check, so a null QueryParameters is handed as is to the
			// Transform overload for that property's type.
			btInput.QueryParameters = Transform(dc.QueryParameters);
		}

		/// <summary>
		/// Same null-in, null-out shape as the other Transform methods; a non-null message always
		/// produces a non-null input even though Fill copies nothing.
		/// </summary>
		public static InitSendReportModelBusinessTransactionInput Transform(InitSendReportModelRequestMessage dc)
        {
			InitSendReportModelBusinessTransactionInput bt = null;
			if (dc != null)
			{
				bt = new InitSendReportModelBusinessTransactionInput();
				Fill(bt, dc);
			}
			return bt;
        }
        /// <summary>
        /// Empty body: the input takes no data from the message, so this Fill also tolerates a null
        /// dc.
        /// </summary>
        public static void Fill(InitSendReportModelBusinessTransactionInput btInput, InitSendReportModelRequestMessage dc)
        {
		}

		public static ServiceOperationCallLogGetByIdBusinessTransactionInput Transform(ServiceOperationCallLogGetByIdRequestMessage dc)
        {
			ServiceOperationCallLogGetByIdBusinessTransactionInput bt = null;
			if (dc != null)
			{
				bt = new ServiceOperationCallLogGetByIdBusinessTransactionInput();
				Fill(bt, dc);
			}
			return bt;
        }
        /// <summary>
        /// Id is always copied, but GetAuditFields is copied only when the message sets it; for
        /// example, a null value leaves the input's own initial value in place, while true is
        /// copied as true.
        /// </summary>
        public static void Fill(ServiceOperationCallLogGetByIdBusinessTransactionInput btInput, ServiceOperationCallLogGetByIdRequestMessage dc)
        {
            btInput.Id = dc.Id;
			if (dc.GetAuditFields.HasValue)
            {
				btInput.GetAuditFields = dc.GetAuditFields;
            }
		}

		/// <summary>
		/// The grid variant follows the same path as the plain POTSearchV2 request: construct, then
		/// Fill copies only the query parameters.
		/// </summary>
		public static POTSearchV2ForGridBusinessTransactionInput Transform(POTSearchV2ForGridRequestMessage dc)
        {
			POTSearchV2ForGridBusinessTransactionInput bt = null;
			if (dc != null)
			{
				bt = new POTSearchV2ForGridBusinessTransactionInput();
				Fill(bt, dc);
			}
			return bt;
        }
        /// <summary>
        /// Like the POTSearchV2 Fill, it reads dc without a guard and passes QueryParameters on
        /// without a null check.
        /// </summary>
        public static void Fill(POTSearchV2ForGridBusinessTransactionInput btInput, POTSearchV2ForGridRequestMessage dc)
        {
			btInput.QueryParameters = Transform(dc.QueryParameters);
		}

		/// <summary>
		/// Response direction: a null business output becomes a null response message, otherwise a
		/// new message filled from the output.
		/// </summary>
		public static POTSearchV2ResponseMessage Transform(POTSearchV2BusinessTransactionOuput btOutput)
        {
			POTSearchV2ResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new POTSearchV2ResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
        }
        public static void Fill(POTSearchV2ResponseMessage dc, POTSearchV2BusinessTransactionOuput btOutput)
        {
            // The guard skips the nested Transform when there is no result, so dc.QueryResult
            // keeps the value the new message was constructed with.
            if (btOutput.QueryResult != null)
            {
				dc.QueryResult = Transform(btOutput.QueryResult);
            }
		}

		public static CUDStoredProcedureLogResponseMessage Transform(CUDStoredProcedureLogBusinessTransactionOuput btOutput)
        {
			CUDStoredProcedureLogResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new CUDStoredProcedureLogResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
        }
        /// <summary>
        /// Created and updated entity lists are converted independently; for example, an output
        /// with only CreatedEntities set gives a message whose UpdatedEntities is left untouched.
        /// </summary>
        public static void Fill(CUDStoredProcedureLogResponseMessage dc, CUDStoredProcedureLogBusinessTransactionOuput btOutput)
        {
            if (btOutput.CreatedEntities != null)
            {
				dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            }
            if (btOutput.UpdatedEntities != null)
            {
				dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
            }
		}

		/// <summary>
		/// The lost-session lookup uses the same pattern: a null-checked Transform, and a Fill that
		/// converts QueryResult only when present.
		/// </summary>
		public static FenlalioLostSessionGetByIdResponseMessage Transform(FenlalioLostSessionGetByIdBusinessTransactionOuput btOutput)
        {
			FenlalioLostSessionGetByIdResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new FenlalioLostSessionGetByIdResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
        }
        public static void Fill(FenlalioLostSessionGetByIdResponseMessage dc, FenlalioLostSessionGetByIdBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
				dc.QueryResult = Transform(btOutput.QueryResult);
            }
		}

		public static SaveFenlalioLostSessionResponseMessage Transform(SaveFenlalioLostSessionBusinessTransactionOuput btOutput)
        {
			SaveFenlalioLostSessionResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new SaveFenlalioLostSessionResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
        }
        /// <summary>
        /// Unlike the QueryResult copies, ErrorList has no guard; btOutput.ErrorList is passed to
        /// the CustomListDataContract&lt;string&gt; constructor as is, and a new wrapper is always
        /// assigned.
        /// </summary>
        public static void Fill(SaveFenlalioLostSessionResponseMessage dc, SaveFenlalioLostSessionBusinessTransactionOuput btOutput)
        {
			dc.ErrorList = new CustomListDataContract<string>(btOutput.ErrorList);
		}

		/// <summary>
		/// Same shape as the other single-result responses: QueryResult is converted only when the
		/// output carries one.
		/// </summary>
		public static ServiceOperationExecutionLogGetByIdResponseMessage Transform(ServiceOperationExecutionLogGetByIdBusinessTransactionOuput btOutput)
        {
			ServiceOperationExecutionLogGetByIdResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new ServiceOperationExecutionLogGetByIdResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
        }
        public static void Fill(ServiceOperationExecutionLogGetByIdResponseMessage dc, ServiceOperationExecutionLogGetByIdBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
				dc.QueryResult = Transform(btOutput.QueryResult);
            }
		}

		/// <summary>
		/// The POTSearch response maps its QueryResult through whichever Transform overload matches
		/// that property's type.
		/// </summary>
		public static POTSearchResponseMessage Transform(POTSearchBusinessTransactionOuput btOutput)
        {
			POTSearchResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new POTSearchResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
        }
        public static void Fill(POTSearchResponseMessage dc, POTSearchBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
				dc.QueryResult = Transform(btOutput.QueryResult);
            }
		}

		/// <summary>
		/// The GetAll responses for stored procedure logs, MVC request logs and service operation
		/// call logs all copy a single guarded QueryResult.
		/// </summary>
		public static StoredProcedureLogGetAllResponseMessage Transform(StoredProcedureLogGetAllBusinessTransactionOuput btOutput)
        {
			StoredProcedureLogGetAllResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new StoredProcedureLogGetAllResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
        }
        public static void Fill(StoredProcedureLogGetAllResponseMessage dc, StoredProcedureLogGetAllBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
				dc.QueryResult = Transform(btOutput.QueryResult);
            }
		}

		public static MVCRequestLogGetAllResponseMessage Transform(MVCRequestLogGetAllBusinessTransactionOuput btOutput)
        {
			MVCRequestLogGetAllResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new MVCRequestLogGetAllResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
        }
        public static void Fill(MVCRequestLogGetAllResponseMessage dc, MVCRequestLogGetAllBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
				dc.QueryResult = Transform(btOutput.QueryResult);
            }
		}

		public static POTSearchV2ExportResponseMessage Transform(POTSearchV2ExportBusinessTransactionOuput btOutput)
        {
			POTSearchV2ExportResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new POTSearchV2ExportResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
        }
        /// <summary>
        /// Export responses carry no query result; FileId and HasMoreEntities are copied straight
        /// across without conversion or null checks.
        /// </summary>
        public static void Fill(POTSearchV2ExportResponseMessage dc, POTSearchV2ExportBusinessTransactionOuput btOutput)
        {
			dc.FileId = btOutput.FileId;
			dc.HasMoreEntities = btOutput.HasMoreEntities;
		}

		public static ServiceOperationCallLogGetAllResponseMessage Transform(ServiceOperationCallLogGetAllBusinessTransactionOuput btOutput)
        {
			ServiceOperationCallLogGetAllResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new ServiceOperationCallLogGetAllResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
        }
        public static void Fill(ServiceOperationCallLogGetAllResponseMessage dc, ServiceOperationCallLogGetAllBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
				dc.QueryResult = Transform(btOutput.QueryResult);
            }
		}

		/// <summary>
		/// Mirrors the stored procedure log CUD response: each of the two entity lists is converted
		/// only if it is non-null.
		/// </summary>
		public static CUDServiceOperationCallLogResponseMessage Transform(CUDServiceOperationCallLogBusinessTransactionOuput btOutput)
        {
			CUDServiceOperationCallLogResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new CUDServiceOperationCallLogResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
        }
        public static void Fill(CUDServiceOperationCallLogResponseMessage dc, CUDServiceOperationCallLogBusinessTransactionOuput btOutput)
        {
            if (btOutput.CreatedEntities != null)
            {
				dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            }
            if (btOutput.UpdatedEntities != null)
            {
				dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
            }
		}

		/// <summary>
		/// The count query response copies its QueryResult only when present, like the search
		/// responses.
		/// </summary>
		public static POTCountSearchQueryResponseMessage Transform(POTCountSearchQueryBusinessTransactionOuput btOutput)
        {
			POTCountSearchQueryResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new POTCountSearchQueryResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
        }
        public static void Fill(POTCountSearchQueryResponseMessage dc, POTCountSearchQueryBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
				dc.QueryResult = Transform(btOutput.QueryResult);
            }
		}

		/// <summary>
		/// The event-type response also converts a single optional QueryResult.
		/// </summary>
		public static EventTypesFromBTLogResponseMessage Transform(EventTypesFromBTLogBusinessTransactionOuput btOutput)
        {
			EventTypesFromBTLogResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new EventTypesFromBTLogResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
        }
        public static void Fill(EventTypesFromBTLogResponseMessage dc, EventTypesFromBTLogBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
				dc.QueryResult = Transform(btOutput.QueryResult);
            }
		}

		public static POTSearchExportResponseMessage Transform(POTSearchExportBusinessTransactionOuput btOutput)
        {
			POTSearchExportResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new POTSearchExportResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
        }
        /// <summary>
        /// Same direct copy as the POTSearchV2 export: a file identifier and a flag, with no nested
        /// Transform.
        /// </summary>
        public static void Fill(POTSearchExportResponseMessage dc, POTSearchExportBusinessTransactionOuput btOutput)
        {
			dc.FileId = btOutput.FileId;
			dc.HasMoreEntities = btOutput.HasMoreEntities;
		}

		/// <summary>
		/// The grid search response differs from the plain POTSearchV2 response only in its types;
		/// the copy logic is identical.
		/// </summary>
		public static POTSearchV2ForGridResponseMessage Transform(POTSearchV2ForGridBusinessTransactionOuput btOutput)
        {
			POTSearchV2ForGridResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new POTSearchV2ForGridResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
        }
        public static void Fill(POTSearchV2ForGridResponseMessage dc, POTSearchV2ForGridBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
				dc.QueryResult = Transform(btOutput.QueryResult);
            }
		}

		/// <summary>
		/// The business transaction log lookup maps one optional QueryResult.
		/// </summary>
		public static BTLogGetByIdResponseMessage Transform(BTLogGetByIdBusinessTransactionOuput btOutput)
        {
			BTLogGetByIdResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new BTLogGetByIdResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
        }
        public static void Fill(BTLogGetByIdResponseMessage dc, BTLogGetByIdBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
				dc.QueryResult = Transform(btOutput.QueryResult);
            }
		}

		/// <summary>
		/// The call log lookup response copies QueryResult only when the output carries one.
		/// </summary>
		public static ServiceOperationCallLogGetByIdResponseMessage Transform(ServiceOperationCallLogGetByIdBusinessTransactionOuput btOutput)
        {
			ServiceOperationCallLogGetByIdResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new ServiceOperationCallLogGetByIdResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
        }
        public static void Fill(ServiceOperationCallLogGetByIdResponseMessage dc, ServiceOperationCallLogGetByIdBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
				dc.QueryResult = Transform(btOutput.QueryResult);
            }
		}

		/// <summary>
		/// The response side of the report-model pair keeps the same contract as every other
		/// Transform here: null in gives null out, otherwise a new message passed to the Fill
		/// overload for these two types.
		/// </summary>
		public static InitSendReportModelResponseMessage Transform(InitSendReportModelBusinessTransactionOuput btOutput)
        {
			InitSendReportModelResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new InitSendReportModelResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
        }
	}
}
#pragma warning restore 1591

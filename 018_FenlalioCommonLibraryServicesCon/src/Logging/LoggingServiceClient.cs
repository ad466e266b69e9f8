/*
 * Client proxy for the logging service that forwards every ILoggingService operation to
 * Channel.Service inside the same wrapper. Each call first passes an operation name and the
 * request to Channel.BeforeRequest, then calls the service. If an exception occurs, it goes to
 * Channel.OnError and is rethrown. Channel.AfterRequest runs in every case. The abstract generated
 * class holds all the wrappers, and LoggingServiceClient is the concrete type callers create.
 * Channel and its three hooks come from ServiceClientBase, so what the hooks actually do is
 * decided there.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	using System;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// Implements ILoggingService itself, so code typed against the interface can use the proxy
	/// directly. Every method is virtual, so a subclass can override one operation and leave the
	/// others' hook sequence as it is.
	/// </summary>
	public abstract class LoggingServiceClientGenerated : ServiceClientBase<ILoggingService>, ILoggingService, IService
	{
		/// <summary>
		/// All five constructors pass their arguments to ServiceClientBase untouched and do no work
		/// of their own, so endpoint and binding choice is settled there.
		/// </summary>
		public LoggingServiceClientGenerated() : base() { }

		public LoggingServiceClientGenerated(String endpointConfigurationName) : base(endpointConfigurationName) { }

		public LoggingServiceClientGenerated(EndpointAddress address) : base(address) { }

		public LoggingServiceClientGenerated(String endpointName, EndpointAddress address) : base(endpointName, address) { }

		public LoggingServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding) { }

		/// <summary>
		/// On success the order is BeforeRequest, the service call, then AfterRequest, and only
		/// then does the result reach the caller. On failure the order is BeforeRequest, the
		/// throwing call, OnError with the exception, AfterRequest, and then the same exception
		/// propagates; the bare throw keeps its stack trace. BeforeRequest sits inside the try, so
		/// an exception from it also reaches OnError and AfterRequest. The name string goes to all
		/// three hooks; keep the three copies identical so they describe the same call.
		/// </summary>
		public virtual StoredProcedureLogGetAllResponseMessage StoredProcedureLogGetAll(StoredProcedureLogGetAllRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.StoredProcedureLogGetAll", request);
				return Channel.Service.StoredProcedureLogGetAll(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.StoredProcedureLogGetAll", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.StoredProcedureLogGetAll", request);
			}
		}

		/// <summary>
		/// Same hook sequence as above. The response is whatever Channel.Service returns, passed
		/// back without inspection, so a null reply reaches the caller as null.
		/// </summary>
		public virtual SaveFenlalioLostSessionResponseMessage SaveFenlalioLostSession(SaveFenlalioLostSessionRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.SaveFenlalioLostSession", request);
				return Channel.Service.SaveFenlalioLostSession(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.SaveFenlalioLostSession", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.SaveFenlalioLostSession", request);
			}
		}

		/// <summary>
		/// The same request reference goes to all three hooks and to the service. A null request is
		/// not checked here and reaches BeforeRequest as null.
		/// </summary>
		public virtual ServiceOperationCallLogGetByIdResponseMessage ServiceOperationCallLogGetById(ServiceOperationCallLogGetByIdRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.ServiceOperationCallLogGetById", request);
				return Channel.Service.ServiceOperationCallLogGetById(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.ServiceOperationCallLogGetById", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.ServiceOperationCallLogGetById", request);
			}
		}

		/// <summary>
		/// Returns the response whose five report strings are filled, if at all, by the service;
		/// this wrapper sets none of them.
		/// </summary>
		public virtual InitSendReportModelResponseMessage InitSendReportModel(InitSendReportModelRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.InitSendReportModel", request);
				return Channel.Service.InitSendReportModel(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.InitSendReportModel", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.InitSendReportModel", request);
			}
		}

		/// <summary>
		/// AfterRequest receives only the name and the request, not the response, so it cannot see
		/// what the service returned.
		/// </summary>
		public virtual BTLogGetByIdResponseMessage BTLogGetById(BTLogGetByIdRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.BTLogGetById", request);
				return Channel.Service.BTLogGetById(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.BTLogGetById", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.BTLogGetById", request);
			}
		}

		/// <summary>
		/// Catching Exception routes every exception type through OnError, including one thrown by
		/// BeforeRequest, before it is rethrown.
		/// </summary>
		public virtual POTSearchV2ForGridResponseMessage POTSearchV2ForGrid(POTSearchV2ForGridRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.POTSearchV2ForGrid", request);
				return Channel.Service.POTSearchV2ForGrid(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.POTSearchV2ForGrid", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.POTSearchV2ForGrid", request);
			}
		}

		/// <summary>
		/// No retry happens here: one failed call is reported once to OnError and then surfaces to
		/// the caller.
		/// </summary>
		public virtual RaiseBTLogEventResponseMessage RaiseBTLogEvent(RaiseBTLogEventRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.RaiseBTLogEvent", request);
				return Channel.Service.RaiseBTLogEvent(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.RaiseBTLogEvent", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.RaiseBTLogEvent", request);
			}
		}

		/// <summary>
		/// The return value is computed before the finally block runs, so an exception thrown by
		/// AfterRequest would replace either the result or the original exception.
		/// </summary>
		public virtual ServiceOperationExecutionLogGetAllResponseMessage ServiceOperationExecutionLogGetAll(ServiceOperationExecutionLogGetAllRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.ServiceOperationExecutionLogGetAll", request);
				return Channel.Service.ServiceOperationExecutionLogGetAll(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.ServiceOperationExecutionLogGetAll", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.ServiceOperationExecutionLogGetAll", request);
			}
		}

		/// <summary>
		/// Same wrapper. Apart from the message types, the operation name is the only thing that
		/// differs between these methods.
		/// </summary>
		public virtual POTCountSearchQueryResponseMessage POTCountSearchQuery(POTCountSearchQueryRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.POTCountSearchQuery", request);
				return Channel.Service.POTCountSearchQuery(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.POTCountSearchQuery", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.POTCountSearchQuery", request);
			}
		}

		/// <summary>
		/// An override of this virtual method also replaces the hook calls unless it calls the base
		/// implementation.
		/// </summary>
		public virtual CUDServiceOperationExecutionLogResponseMessage CUDServiceOperationExecutionLog(CUDServiceOperationExecutionLogRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.CUDServiceOperationExecutionLog", request);
				return Channel.Service.CUDServiceOperationExecutionLog(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.CUDServiceOperationExecutionLog", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.CUDServiceOperationExecutionLog", request);
			}
		}

		/// <summary>
		/// The hooks run synchronously on the calling thread around a blocking service call;
		/// nothing in this wrapper is asynchronous.
		/// </summary>
		public virtual CUDStoredProcedureLogResponseMessage CUDStoredProcedureLog(CUDStoredProcedureLogRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.CUDStoredProcedureLog", request);
				return Channel.Service.CUDStoredProcedureLog(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.CUDStoredProcedureLog", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.CUDStoredProcedureLog", request);
			}
		}

		/// <summary>
		/// The export response is returned as received; this client does no buffering or conversion
		/// of its content.
		/// </summary>
		public virtual POTSearchExportResponseMessage POTSearchExport(POTSearchExportRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.POTSearchExport", request);
				return Channel.Service.POTSearchExport(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.POTSearchExport", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.POTSearchExport", request);
			}
		}

		/// <summary>
		/// No field of this class holds per-call state, so each wrapper depends only on Channel and
		/// its request argument.
		/// </summary>
		public virtual FenlalioLostSessionGetByIdResponseMessage FenlalioLostSessionGetById(FenlalioLostSessionGetByIdRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.FenlalioLostSessionGetById", request);
				return Channel.Service.FenlalioLostSessionGetById(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.FenlalioLostSessionGetById", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.FenlalioLostSessionGetById", request);
			}
		}

		/// <summary>
		/// MaxResults in the returned response may come back null; the wrapper passes it through
		/// without a default.
		/// </summary>
		public virtual InitPOTWarningPageModelResponseMessage InitPOTWarningPageModel(InitPOTWarningPageModelRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.InitPOTWarningPageModel", request);
				return Channel.Service.InitPOTWarningPageModel(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.InitPOTWarningPageModel", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.InitPOTWarningPageModel", request);
			}
		}

		/// <summary>
		/// The name string carries the CommonLibrary.Logging prefix shared by every operation name
		/// in this class.
		/// </summary>
		public virtual CUDServiceOperationCallLogResponseMessage CUDServiceOperationCallLog(CUDServiceOperationCallLogRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.CUDServiceOperationCallLog", request);
				return Channel.Service.CUDServiceOperationCallLog(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.CUDServiceOperationCallLog", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.CUDServiceOperationCallLog", request);
			}
		}

		/// <summary>
		/// BeforeRequest gets the same request object that is then sent, so any change it makes to
		/// that object is what the service receives.
		/// </summary>
		public virtual MVCRequestLogGetAllResponseMessage MVCRequestLogGetAll(MVCRequestLogGetAllRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.MVCRequestLogGetAll", request);
				return Channel.Service.MVCRequestLogGetAll(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.MVCRequestLogGetAll", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.MVCRequestLogGetAll", request);
			}
		}

		/// <summary>
		/// If OnError itself throws, its exception replaces the original one, and AfterRequest
		/// still runs from the finally block.
		/// </summary>
		public virtual ServiceOperationExecutionLogGetByIdResponseMessage ServiceOperationExecutionLogGetById(ServiceOperationExecutionLogGetByIdRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.ServiceOperationExecutionLogGetById", request);
				return Channel.Service.ServiceOperationExecutionLogGetById(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.ServiceOperationExecutionLogGetById", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.ServiceOperationExecutionLogGetById", request);
			}
		}

		/// <summary>
		/// Each search operation has its own request and response pair; this one does not share
		/// message types with POTSearchV2ForGrid or POTSearchV2Export.
		/// </summary>
		public virtual POTSearchV2ResponseMessage POTSearchV2(POTSearchV2RequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.POTSearchV2", request);
				return Channel.Service.POTSearchV2(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.POTSearchV2", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.POTSearchV2", request);
			}
		}

		/// <summary>
		/// Wrapped the same way as the ById variant above, with its own request type and operation
		/// name.
		/// </summary>
		public virtual ServiceOperationCallLogGetAllResponseMessage ServiceOperationCallLogGetAll(ServiceOperationCallLogGetAllRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.ServiceOperationCallLogGetAll", request);
				return Channel.Service.ServiceOperationCallLogGetAll(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.ServiceOperationCallLogGetAll", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.ServiceOperationCallLogGetAll", request);
			}
		}

		/// <summary>
		/// QueryResult on the returned response stays null if the service leaves it unset, so check
		/// it before iterating.
		/// </summary>
		public virtual EventTypesFromBTLogResponseMessage EventTypesFromBTLog(EventTypesFromBTLogRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.EventTypesFromBTLog", request);
				return Channel.Service.EventTypesFromBTLog(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.EventTypesFromBTLog", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.EventTypesFromBTLog", request);
			}
		}

		/// <summary>
		/// Every wrapper rethrows rather than wrapping, so callers see the service's exception type
		/// unchanged.
		/// </summary>
		public virtual ObjectTypesFromNIELogResponseMessage ObjectTypesFromNIELog(ObjectTypesFromNIELogRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.ObjectTypesFromNIELog", request);
				return Channel.Service.ObjectTypesFromNIELog(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.ObjectTypesFromNIELog", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.ObjectTypesFromNIELog", request);
			}
		}

		/// <summary>
		/// AfterRequest runs even when the call fails, so as long as the hooks themselves return
		/// normally, each BeforeRequest for this operation is matched by exactly one AfterRequest.
		/// </summary>
		public virtual MVCRequestLogGetByIdResponseMessage MVCRequestLogGetById(MVCRequestLogGetByIdRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.MVCRequestLogGetById", request);
				return Channel.Service.MVCRequestLogGetById(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.MVCRequestLogGetById", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.MVCRequestLogGetById", request);
			}
		}

		/// <summary>
		/// Uses the plain name POTSearch for its hooks, separate from the POTSearchV2 names, so
		/// hook output for the two can be told apart.
		/// </summary>
		public virtual POTSearchResponseMessage POTSearch(POTSearchRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.POTSearch", request);
				return Channel.Service.POTSearch(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.POTSearch", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.POTSearch", request);
			}
		}

		/// <summary>
		/// Same before, call, error, after sequence; the hooks get the CUDMVCRequestLog name and
		/// this operation's request.
		/// </summary>
		public virtual CUDMVCRequestLogResponseMessage CUDMVCRequestLog(CUDMVCRequestLogRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.CUDMVCRequestLog", request);
				return Channel.Service.CUDMVCRequestLog(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.CUDMVCRequestLog", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.CUDMVCRequestLog", request);
			}
		}

		/// <summary>
		/// The export result is returned unchanged after AfterRequest has run for the
		/// POTSearchV2Export name.
		/// </summary>
		public virtual POTSearchV2ExportResponseMessage POTSearchV2Export(POTSearchV2ExportRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.POTSearchV2Export", request);
				return Channel.Service.POTSearchV2Export(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.POTSearchV2Export", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.POTSearchV2Export", request);
			}
		}

		/// <summary>
		/// Last wrapper, built the same way as the others; the hooks receive the
		/// StoredProcedureLogGetById name and request.
		/// </summary>
		public virtual StoredProcedureLogGetByIdResponseMessage StoredProcedureLogGetById(StoredProcedureLogGetByIdRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("CommonLibrary.Logging.StoredProcedureLogGetById", request);
				return Channel.Service.StoredProcedureLogGetById(request);
			}
			catch(Exception exc)
			{
				Channel.OnError("CommonLibrary.Logging.StoredProcedureLogGetById", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("CommonLibrary.Logging.StoredProcedureLogGetById", request);
			}
		}
	}
	
	/// <summary>
	/// The concrete type callers create, since the generated base is abstract. It adds no members,
	/// and each constructor passes its arguments unchanged to the matching base constructor.
	/// </summary>
	public class LoggingServiceClient : LoggingServiceClientGenerated
	{
		public LoggingServiceClient() : base() { }

		public LoggingServiceClient(String endpointConfigurationName) : base(endpointConfigurationName) { }

		public LoggingServiceClient(EndpointAddress address) : base(address) { }

		public LoggingServiceClient(String endpointName, EndpointAddress address) : base(endpointName, address) { }

		public LoggingServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding) { }
	}
}

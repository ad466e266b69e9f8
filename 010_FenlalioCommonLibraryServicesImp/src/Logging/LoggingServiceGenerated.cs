/*
 * Exposes the logging operations as a WCF service. Each public operation passes its request and
 * its protected Implementation method to Execute, which is inherited from
 * ServiceImplementationBase. Inside the Implementation, LoggingServiceAdapter.Transform turns the
 * request message into the Input of one business transaction from the CoreBT namespace. The
 * transaction is then executed, and its Output is transformed back into the response message.
 * ApplicationInfo, SessionInfo and ProcessInfo are all built from the same request.Info, and a
 * RepositoryContext brackets every transaction. No state lives in fields: each call keeps its
 * objects in locals, which matters because a single service instance serves concurrent calls.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Entities;
using CoreBT=Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
	/// <summary>
	/// InstanceContextMode.Single makes WCF send every call to one instance of the concrete
	/// subclass. ConcurrencyMode.Multiple lets those calls run on that instance at the same time,
	/// without WCF locking. Any field added here or in a subclass is therefore shared across
	/// concurrent requests and needs its own synchronization. The operations below avoid this by
	/// holding response, rc and the transaction only in locals. The class is abstract, so the host
	/// must use a derived type.
	/// </summary>
	[ServiceBehavior(
		ConcurrencyMode = ConcurrencyMode.Multiple,
		InstanceContextMode = InstanceContextMode.Single)]
	public abstract class LoggingServiceGenerated : ServiceImplementationBase
	{
		#region StoredProcedureLogGetAll

		/// <summary>
		/// Public entry point that does no work itself. It hands the request and
		/// StoredProcedureLogGetAllImplementation, as a delegate, to Execute, so anything done
		/// around the real work is decided by ServiceImplementationBase.
		/// </summary>
		public virtual StoredProcedureLogGetAllResponseMessage StoredProcedureLogGetAll(StoredProcedureLogGetAllRequestMessage request)
		{
			return Execute<StoredProcedureLogGetAllRequestMessage, StoredProcedureLogGetAllResponseMessage>(
				request,
				StoredProcedureLogGetAllImplementation);
		}

		/// <summary>
		/// Because the entry point passes this as a method group, the delegate binds through
		/// virtual dispatch. A subclass that overrides StoredProcedureLogGetAllImplementation
		/// changes what Execute runs without touching StoredProcedureLogGetAll.
		/// </summary>
		protected virtual StoredProcedureLogGetAllResponseMessage StoredProcedureLogGetAllImplementation(StoredProcedureLogGetAllRequestMessage request)
		{
			StoredProcedureLogGetAllResponseMessage response = null;

			// The using blocks are nested, so rc is created first and disposed last. The business
			// transaction is disposed before it, even when Transform or Execute throws.
			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.StoredProcedureLogGetAllBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				// Input must be set before Execute, and Output is read only after it returns. The
				// compiler picks each Transform call from its argument's type: one maps the
				// request message to the transaction input, the other maps Output to the response
				// message.
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			// This line is reached only when both using blocks finish without an exception, so
			// response holds what the output Transform produced.
			return response;
		}

		#endregion StoredProcedureLogGetAll

		#region SaveFenlalioLostSession

		/// <summary>
		/// The request type and the Implementation delegate fix Execute's two type arguments, so
		/// the value returned here has the type SaveFenlalioLostSessionImplementation produces.
		/// </summary>
		public virtual SaveFenlalioLostSessionResponseMessage SaveFenlalioLostSession(SaveFenlalioLostSessionRequestMessage request)
		{
			return Execute<SaveFenlalioLostSessionRequestMessage, SaveFenlalioLostSessionResponseMessage>(
				request,
				SaveFenlalioLostSessionImplementation);
		}

		protected virtual SaveFenlalioLostSessionResponseMessage SaveFenlalioLostSessionImplementation(SaveFenlalioLostSessionRequestMessage request)
		{
			SaveFenlalioLostSessionResponseMessage response = null;

			// All three context objects read request.Info. If request is null here, a
			// NullReferenceException is thrown while the transaction's constructor arguments are
			// evaluated, before any transaction exists. rc has already been created by then and is
			// still disposed by its using block.
			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.SaveFenlalioLostSessionBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion SaveFenlalioLostSession

		#region ServiceOperationCallLogGetById

		/// <summary>
		/// Kept virtual, so a subclass can replace the whole operation, Execute call included,
		/// instead of only its implementation.
		/// </summary>
		public virtual ServiceOperationCallLogGetByIdResponseMessage ServiceOperationCallLogGetById(ServiceOperationCallLogGetByIdRequestMessage request)
		{
			return Execute<ServiceOperationCallLogGetByIdRequestMessage, ServiceOperationCallLogGetByIdResponseMessage>(
				request,
				ServiceOperationCallLogGetByIdImplementation);
		}

		protected virtual ServiceOperationCallLogGetByIdResponseMessage ServiceOperationCallLogGetByIdImplementation(ServiceOperationCallLogGetByIdRequestMessage request)
		{
			ServiceOperationCallLogGetByIdResponseMessage response = null;

			// The three info objects are separate instances built from the same request.Info. Each
			// call constructs its own, so nothing from one request is reused by the next.
			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.ServiceOperationCallLogGetByIdBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion ServiceOperationCallLogGetById

		#region InitSendReportModel

		public virtual InitSendReportModelResponseMessage InitSendReportModel(InitSendReportModelRequestMessage request)
		{
			return Execute<InitSendReportModelRequestMessage, InitSendReportModelResponseMessage>(
				request,
				InitSendReportModelImplementation);
		}

		/// <summary>
		/// The result is built only from InitSendReportModelBusinessTransaction's Output; the
		/// request message itself is never copied into the response here.
		/// </summary>
		protected virtual InitSendReportModelResponseMessage InitSendReportModelImplementation(InitSendReportModelRequestMessage request)
		{
			InitSendReportModelResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.InitSendReportModelBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				// If the transaction's Execute throws, response is never assigned. The exception
				// leaves through both using blocks, which dispose the transaction and rc, and then
				// propagates out of this method.
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion InitSendReportModel

		#region BTLogGetById

		public virtual BTLogGetByIdResponseMessage BTLogGetById(BTLogGetByIdRequestMessage request)
		{
			return Execute<BTLogGetByIdRequestMessage, BTLogGetByIdResponseMessage>(
				request,
				BTLogGetByIdImplementation);
		}

		/// <summary>
		/// BTLogGetByIdRequestMessage never reaches BTLogGetByIdBusinessTransaction directly, and
		/// the transaction never produces BTLogGetByIdResponseMessage itself. Both crossings go
		/// through LoggingServiceAdapter.
		/// </summary>
		protected virtual BTLogGetByIdResponseMessage BTLogGetByIdImplementation(BTLogGetByIdRequestMessage request)
		{
			BTLogGetByIdResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.BTLogGetByIdBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion BTLogGetById

		#region POTSearchV2ForGrid

		public virtual POTSearchV2ForGridResponseMessage POTSearchV2ForGrid(POTSearchV2ForGridRequestMessage request)
		{
			return Execute<POTSearchV2ForGridRequestMessage, POTSearchV2ForGridResponseMessage>(
				request,
				POTSearchV2ForGridImplementation);
		}

		/// <summary>
		/// response starts as null so the compiler treats it as definitely assigned. It is only
		/// returned after the using blocks have completed.
		/// </summary>
		protected virtual POTSearchV2ForGridResponseMessage POTSearchV2ForGridImplementation(POTSearchV2ForGridRequestMessage request)
		{
			POTSearchV2ForGridResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.POTSearchV2ForGridBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion POTSearchV2ForGrid

		#region RaiseBTLogEvent

		public virtual RaiseBTLogEventResponseMessage RaiseBTLogEvent(RaiseBTLogEventRequestMessage request)
		{
			return Execute<RaiseBTLogEventRequestMessage, RaiseBTLogEventResponseMessage>(
				request,
				RaiseBTLogEventImplementation);
		}

		protected virtual RaiseBTLogEventResponseMessage RaiseBTLogEventImplementation(RaiseBTLogEventRequestMessage request)
		{
			RaiseBTLogEventResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.RaiseBTLogEventBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				// The transaction is constructed with the caller context first and receives its
				// Input only afterwards, so its constructor sees the context objects but not the
				// mapped request.
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion RaiseBTLogEvent

		#region ServiceOperationExecutionLogGetAll

		public virtual ServiceOperationExecutionLogGetAllResponseMessage ServiceOperationExecutionLogGetAll(ServiceOperationExecutionLogGetAllRequestMessage request)
		{
			return Execute<ServiceOperationExecutionLogGetAllRequestMessage, ServiceOperationExecutionLogGetAllResponseMessage>(
				request,
				ServiceOperationExecutionLogGetAllImplementation);
		}

		/// <summary>
		/// Protected, so only this class and its subclasses can call it directly; everything else
		/// reaches it through ServiceOperationExecutionLogGetAll.
		/// </summary>
		protected virtual ServiceOperationExecutionLogGetAllResponseMessage ServiceOperationExecutionLogGetAllImplementation(ServiceOperationExecutionLogGetAllRequestMessage request)
		{
			ServiceOperationExecutionLogGetAllResponseMessage response = null;

			// A new RepositoryContext and transaction are created on every call, so concurrent
			// calls on the shared instance never share them.
			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.ServiceOperationExecutionLogGetAllBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion ServiceOperationExecutionLogGetAll

		#region POTCountSearchQuery

		public virtual POTCountSearchQueryResponseMessage POTCountSearchQuery(POTCountSearchQueryRequestMessage request)
		{
			return Execute<POTCountSearchQueryRequestMessage, POTCountSearchQueryResponseMessage>(
				request,
				POTCountSearchQueryImplementation);
		}

		protected virtual POTCountSearchQueryResponseMessage POTCountSearchQueryImplementation(POTCountSearchQueryRequestMessage request)
		{
			POTCountSearchQueryResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.POTCountSearchQueryBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				// If the adapter throws while mapping the request, the transaction's Execute is
				// never called, and both objects are still disposed by the using blocks.
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion POTCountSearchQuery

		#region CUDServiceOperationExecutionLog

		public virtual CUDServiceOperationExecutionLogResponseMessage CUDServiceOperationExecutionLog(CUDServiceOperationExecutionLogRequestMessage request)
		{
			return Execute<CUDServiceOperationExecutionLogRequestMessage, CUDServiceOperationExecutionLogResponseMessage>(
				request,
				CUDServiceOperationExecutionLogImplementation);
		}

		protected virtual CUDServiceOperationExecutionLogResponseMessage CUDServiceOperationExecutionLogImplementation(CUDServiceOperationExecutionLogRequestMessage request)
		{
			CUDServiceOperationExecutionLogResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.CUDServiceOperationExecutionLogBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				// The two Transform calls are distinct methods, each chosen by the compiler from
				// its argument's type. If the message or transaction types change,
				// LoggingServiceAdapter needs a matching Transform, or this block stops compiling.
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion CUDServiceOperationExecutionLog

		#region CUDStoredProcedureLog

		/// <summary>
		/// Traced flow: a CUDStoredProcedureLogRequestMessage goes to Execute together with
		/// CUDStoredProcedureLogImplementation. That method maps the message to the transaction
		/// Input, runs the transaction, and maps Output to the CUDStoredProcedureLogResponseMessage
		/// that is returned here.
		/// </summary>
		public virtual CUDStoredProcedureLogResponseMessage CUDStoredProcedureLog(CUDStoredProcedureLogRequestMessage request)
		{
			return Execute<CUDStoredProcedureLogRequestMessage, CUDStoredProcedureLogResponseMessage>(
				request,
				CUDStoredProcedureLogImplementation);
		}

		protected virtual CUDStoredProcedureLogResponseMessage CUDStoredProcedureLogImplementation(CUDStoredProcedureLogRequestMessage request)
		{
			CUDStoredProcedureLogResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.CUDStoredProcedureLogBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion CUDStoredProcedureLog

		#region POTSearchExport

		public virtual POTSearchExportResponseMessage POTSearchExport(POTSearchExportRequestMessage request)
		{
			return Execute<POTSearchExportRequestMessage, POTSearchExportResponseMessage>(
				request,
				POTSearchExportImplementation);
		}

		protected virtual POTSearchExportResponseMessage POTSearchExportImplementation(POTSearchExportRequestMessage request)
		{
			POTSearchExportResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.POTSearchExportBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				// Output is mapped inside the block because businessTransaction goes out of scope,
				// and is disposed, once the block ends.
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion POTSearchExport

		#region FenlalioLostSessionGetById

		public virtual FenlalioLostSessionGetByIdResponseMessage FenlalioLostSessionGetById(FenlalioLostSessionGetByIdRequestMessage request)
		{
			return Execute<FenlalioLostSessionGetByIdRequestMessage, FenlalioLostSessionGetByIdResponseMessage>(
				request,
				FenlalioLostSessionGetByIdImplementation);
		}

		protected virtual FenlalioLostSessionGetByIdResponseMessage FenlalioLostSessionGetByIdImplementation(FenlalioLostSessionGetByIdRequestMessage request)
		{
			FenlalioLostSessionGetByIdResponseMessage response = null;

			// The caller context comes only from request.Info. Nothing here reads WCF's
			// OperationContext, so the context is whatever the message carries.
			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.FenlalioLostSessionGetByIdBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion FenlalioLostSessionGetById

		#region InitPOTWarningPageModel

		public virtual InitPOTWarningPageModelResponseMessage InitPOTWarningPageModel(InitPOTWarningPageModelRequestMessage request)
		{
			return Execute<InitPOTWarningPageModelRequestMessage, InitPOTWarningPageModelResponseMessage>(
				request,
				InitPOTWarningPageModelImplementation);
		}

		/// <summary>
		/// An override can call base.InitPOTWarningPageModelImplementation(request) to keep this
		/// transaction flow, then adjust the response it returns.
		/// </summary>
		protected virtual InitPOTWarningPageModelResponseMessage InitPOTWarningPageModelImplementation(InitPOTWarningPageModelRequestMessage request)
		{
			InitPOTWarningPageModelResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.InitPOTWarningPageModelBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion InitPOTWarningPageModel

		#region CUDServiceOperationCallLog

		/// <summary>
		/// An override that skips the Execute call also skips whatever ServiceImplementationBase
		/// does around the implementation.
		/// </summary>
		public virtual CUDServiceOperationCallLogResponseMessage CUDServiceOperationCallLog(CUDServiceOperationCallLogRequestMessage request)
		{
			return Execute<CUDServiceOperationCallLogRequestMessage, CUDServiceOperationCallLogResponseMessage>(
				request,
				CUDServiceOperationCallLogImplementation);
		}

		protected virtual CUDServiceOperationCallLogResponseMessage CUDServiceOperationCallLogImplementation(CUDServiceOperationCallLogRequestMessage request)
		{
			CUDServiceOperationCallLogResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.CUDServiceOperationCallLogBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion CUDServiceOperationCallLog

		#region MVCRequestLogGetAll

		public virtual MVCRequestLogGetAllResponseMessage MVCRequestLogGetAll(MVCRequestLogGetAllRequestMessage request)
		{
			return Execute<MVCRequestLogGetAllRequestMessage, MVCRequestLogGetAllResponseMessage>(
				request,
				MVCRequestLogGetAllImplementation);
		}

		protected virtual MVCRequestLogGetAllResponseMessage MVCRequestLogGetAllImplementation(MVCRequestLogGetAllRequestMessage request)
		{
			MVCRequestLogGetAllResponseMessage response = null;

			// Nothing in this method catches exceptions. A failure in the adapter, the context or
			// the transaction propagates to the caller once the using blocks have disposed what
			// they created.
			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.MVCRequestLogGetAllBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion MVCRequestLogGetAll

		#region ServiceOperationExecutionLogGetById

		public virtual ServiceOperationExecutionLogGetByIdResponseMessage ServiceOperationExecutionLogGetById(ServiceOperationExecutionLogGetByIdRequestMessage request)
		{
			return Execute<ServiceOperationExecutionLogGetByIdRequestMessage, ServiceOperationExecutionLogGetByIdResponseMessage>(
				request,
				ServiceOperationExecutionLogGetByIdImplementation);
		}

		protected virtual ServiceOperationExecutionLogGetByIdResponseMessage ServiceOperationExecutionLogGetByIdImplementation(ServiceOperationExecutionLogGetByIdRequestMessage request)
		{
			ServiceOperationExecutionLogGetByIdResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.ServiceOperationExecutionLogGetByIdBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				// Input is assigned once. Besides it, the transaction receives only the three
				// context objects passed to its constructor.
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion ServiceOperationExecutionLogGetById

		#region POTSearchV2

		public virtual POTSearchV2ResponseMessage POTSearchV2(POTSearchV2RequestMessage request)
		{
			return Execute<POTSearchV2RequestMessage, POTSearchV2ResponseMessage>(
				request,
				POTSearchV2Implementation);
		}

		/// <summary>
		/// Separate from POTSearchV2ForGrid and POTSearchV2Export: each uses its own request,
		/// response and transaction types, so a change to one does not reach the others through
		/// this class.
		/// </summary>
		protected virtual POTSearchV2ResponseMessage POTSearchV2Implementation(POTSearchV2RequestMessage request)
		{
			POTSearchV2ResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.POTSearchV2BusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion POTSearchV2

		#region ServiceOperationCallLogGetAll

		public virtual ServiceOperationCallLogGetAllResponseMessage ServiceOperationCallLogGetAll(ServiceOperationCallLogGetAllRequestMessage request)
		{
			return Execute<ServiceOperationCallLogGetAllRequestMessage, ServiceOperationCallLogGetAllResponseMessage>(
				request,
				ServiceOperationCallLogGetAllImplementation);
		}

		protected virtual ServiceOperationCallLogGetAllResponseMessage ServiceOperationCallLogGetAllImplementation(ServiceOperationCallLogGetAllRequestMessage request)
		{
			ServiceOperationCallLogGetAllResponseMessage response = null;

			// Every operation in the class builds the three context objects in the same order:
			// application, session, then process.
			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.ServiceOperationCallLogGetAllBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion ServiceOperationCallLogGetAll

		#region EventTypesFromBTLog

		public virtual EventTypesFromBTLogResponseMessage EventTypesFromBTLog(EventTypesFromBTLogRequestMessage request)
		{
			return Execute<EventTypesFromBTLogRequestMessage, EventTypesFromBTLogResponseMessage>(
				request,
				EventTypesFromBTLogImplementation);
		}

		/// <summary>
		/// The parameter and return types of this method must be compatible with the type arguments
		/// given to Execute in EventTypesFromBTLog, or the method group will not convert to the
		/// delegate Execute expects.
		/// </summary>
		protected virtual EventTypesFromBTLogResponseMessage EventTypesFromBTLogImplementation(EventTypesFromBTLogRequestMessage request)
		{
			EventTypesFromBTLogResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.EventTypesFromBTLogBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion EventTypesFromBTLog

		#region ObjectTypesFromNIELog

		public virtual ObjectTypesFromNIELogResponseMessage ObjectTypesFromNIELog(ObjectTypesFromNIELogRequestMessage request)
		{
			return Execute<ObjectTypesFromNIELogRequestMessage, ObjectTypesFromNIELogResponseMessage>(
				request,
				ObjectTypesFromNIELogImplementation);
		}

		/// <summary>
		/// Same flow through ObjectTypesFromNIELogBusinessTransaction; its parameter must accept
		/// the request type named as Execute's first type argument in ObjectTypesFromNIELog.
		/// </summary>
		protected virtual ObjectTypesFromNIELogResponseMessage ObjectTypesFromNIELogImplementation(ObjectTypesFromNIELogRequestMessage request)
		{
			ObjectTypesFromNIELogResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.ObjectTypesFromNIELogBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion ObjectTypesFromNIELog

		#region MVCRequestLogGetById

		public virtual MVCRequestLogGetByIdResponseMessage MVCRequestLogGetById(MVCRequestLogGetByIdRequestMessage request)
		{
			return Execute<MVCRequestLogGetByIdRequestMessage, MVCRequestLogGetByIdResponseMessage>(
				request,
				MVCRequestLogGetByIdImplementation);
		}

		protected virtual MVCRequestLogGetByIdResponseMessage MVCRequestLogGetByIdImplementation(MVCRequestLogGetByIdRequestMessage request)
		{
			MVCRequestLogGetByIdResponseMessage response = null;

			// The response is whatever LoggingServiceAdapter builds from
			// MVCRequestLogGetByIdBusinessTransaction.Output; this method copies no request field
			// into it.
			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.MVCRequestLogGetByIdBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion MVCRequestLogGetById

		#region POTSearch

		public virtual POTSearchResponseMessage POTSearch(POTSearchRequestMessage request)
		{
			return Execute<POTSearchRequestMessage, POTSearchResponseMessage>(
				request,
				POTSearchImplementation);
		}

		/// <summary>
		/// Like POTSearchV2, but with the POTSearch request, response and transaction types; the
		/// two methods share only the pattern.
		/// </summary>
		protected virtual POTSearchResponseMessage POTSearchImplementation(POTSearchRequestMessage request)
		{
			POTSearchResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.POTSearchBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion POTSearch

		#region CUDMVCRequestLog

		public virtual CUDMVCRequestLogResponseMessage CUDMVCRequestLog(CUDMVCRequestLogRequestMessage request)
		{
			return Execute<CUDMVCRequestLogRequestMessage, CUDMVCRequestLogResponseMessage>(
				request,
				CUDMVCRequestLogImplementation);
		}

		protected virtual CUDMVCRequestLogResponseMessage CUDMVCRequestLogImplementation(CUDMVCRequestLogRequestMessage request)
		{
			CUDMVCRequestLogResponseMessage response = null;

			// Each call gets its own CUDMVCRequestLogBusinessTransaction, so two concurrent
			// CUDMVCRequestLog requests on the shared instance never set Input on the same object.
			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.CUDMVCRequestLogBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion CUDMVCRequestLog

		#region POTSearchV2Export

		public virtual POTSearchV2ExportResponseMessage POTSearchV2Export(POTSearchV2ExportRequestMessage request)
		{
			return Execute<POTSearchV2ExportRequestMessage, POTSearchV2ExportResponseMessage>(
				request,
				POTSearchV2ExportImplementation);
		}

		/// <summary>
		/// An override of this method still runs through Execute as long as POTSearchV2Export is
		/// left unchanged.
		/// </summary>
		protected virtual POTSearchV2ExportResponseMessage POTSearchV2ExportImplementation(POTSearchV2ExportRequestMessage request)
		{
			POTSearchV2ExportResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.POTSearchV2ExportBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion POTSearchV2Export

		#region StoredProcedureLogGetById

		public virtual StoredProcedureLogGetByIdResponseMessage StoredProcedureLogGetById(StoredProcedureLogGetByIdRequestMessage request)
		{
			return Execute<StoredProcedureLogGetByIdRequestMessage, StoredProcedureLogGetByIdResponseMessage>(
				request,
				StoredProcedureLogGetByIdImplementation);
		}

		protected virtual StoredProcedureLogGetByIdResponseMessage StoredProcedureLogGetByIdImplementation(StoredProcedureLogGetByIdRequestMessage request)
		{
			StoredProcedureLogGetByIdResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.StoredProcedureLogGetByIdBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				// The request-side Transform here takes a StoredProcedureLogGetByIdRequestMessage.
				// Its result type only has to be assignable to the transaction's Input property.
				businessTransaction.Input = LoggingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = LoggingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion StoredProcedureLogGetById
	}
}

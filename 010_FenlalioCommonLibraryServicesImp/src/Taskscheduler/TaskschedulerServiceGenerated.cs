using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler;
using Fenlalio.CommonLibrary.Entities;
using CoreBT=Fenlalio.CommonLibrary.Entities.Taskscheduler.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Taskscheduler
{
	/// <summary>
	/// One instance of this class serves every call, and calls may run on many threads at once, so
	/// per-call state stays in locals. The class is abstract: the host creates TaskschedulerService.
	/// </summary>
	[ServiceBehavior(
		ConcurrencyMode = ConcurrencyMode.Multiple,
		InstanceContextMode = InstanceContextMode.Single)]
	public abstract class TaskschedulerServiceGenerated : ServiceImplementationBase
	{
		#region GetTaskScheduleToExecute

		public virtual GetTaskScheduleToExecuteResponseMessage GetTaskScheduleToExecute(GetTaskScheduleToExecuteRequestMessage request)
		{
			return Execute<GetTaskScheduleToExecuteRequestMessage, GetTaskScheduleToExecuteResponseMessage>(
				request,
				GetTaskScheduleToExecuteImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual GetTaskScheduleToExecuteResponseMessage GetTaskScheduleToExecuteImplementation(GetTaskScheduleToExecuteRequestMessage request)
		{
			GetTaskScheduleToExecuteResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.GetTaskScheduleToExecuteBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = TaskschedulerServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = TaskschedulerServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion GetTaskScheduleToExecute

		#region CUDTaskSchedule

		public virtual CUDTaskScheduleResponseMessage CUDTaskSchedule(CUDTaskScheduleRequestMessage request)
		{
			return Execute<CUDTaskScheduleRequestMessage, CUDTaskScheduleResponseMessage>(
				request,
				CUDTaskScheduleImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual CUDTaskScheduleResponseMessage CUDTaskScheduleImplementation(CUDTaskScheduleRequestMessage request)
		{
			CUDTaskScheduleResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.CUDTaskScheduleBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = TaskschedulerServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = TaskschedulerServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion CUDTaskSchedule

		#region GetLastExecutionDateByTaskName

		public virtual GetLastExecutionDateByTaskNameResponseMessage GetLastExecutionDateByTaskName(GetLastExecutionDateByTaskNameRequestMessage request)
		{
			return Execute<GetLastExecutionDateByTaskNameRequestMessage, GetLastExecutionDateByTaskNameResponseMessage>(
				request,
				GetLastExecutionDateByTaskNameImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual GetLastExecutionDateByTaskNameResponseMessage GetLastExecutionDateByTaskNameImplementation(GetLastExecutionDateByTaskNameRequestMessage request)
		{
			GetLastExecutionDateByTaskNameResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.GetLastExecutionDateByTaskNameBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = TaskschedulerServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = TaskschedulerServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion GetLastExecutionDateByTaskName
	}
}

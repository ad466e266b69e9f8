using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Entities;
using CoreBT=Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Events
{
	/// <summary>
	/// One instance of this class serves every call, and calls may run on many threads at once, so
	/// per-call state stays in locals. The class is abstract: the host creates EventsService.
	/// </summary>
	[ServiceBehavior(
		ConcurrencyMode = ConcurrencyMode.Multiple,
		InstanceContextMode = InstanceContextMode.Single)]
	public abstract class EventsServiceGenerated : ServiceImplementationBase
	{
		#region ProcessReceiptEvent

		public virtual ProcessReceiptEventResponseMessage ProcessReceiptEvent(ProcessReceiptEventRequestMessage request)
		{
			return Execute<ProcessReceiptEventRequestMessage, ProcessReceiptEventResponseMessage>(
				request,
				ProcessReceiptEventImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual ProcessReceiptEventResponseMessage ProcessReceiptEventImplementation(ProcessReceiptEventRequestMessage request)
		{
			ProcessReceiptEventResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.ProcessReceiptEventBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = EventsServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = EventsServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion ProcessReceiptEvent

		#region ProcessGenericReceiptEvent

		public virtual ProcessGenericReceiptEventResponseMessage ProcessGenericReceiptEvent(ProcessGenericReceiptEventRequestMessage request)
		{
			return Execute<ProcessGenericReceiptEventRequestMessage, ProcessGenericReceiptEventResponseMessage>(
				request,
				ProcessGenericReceiptEventImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual ProcessGenericReceiptEventResponseMessage ProcessGenericReceiptEventImplementation(ProcessGenericReceiptEventRequestMessage request)
		{
			ProcessGenericReceiptEventResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.ProcessGenericReceiptEventBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = EventsServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = EventsServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion ProcessGenericReceiptEvent
	}
}

using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Indexing;
using Fenlalio.CommonLibrary.Entities;
using CoreBT=Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Indexing
{
	/// <summary>
	/// One instance of this class serves every call, and calls may run on many threads at once, so
	/// per-call state stays in locals. The class is abstract: the host creates IndexingService.
	/// </summary>
	[ServiceBehavior(
		ConcurrencyMode = ConcurrencyMode.Multiple,
		InstanceContextMode = InstanceContextMode.Single)]
	public abstract class IndexingServiceGenerated : ServiceImplementationBase
	{
		#region MarkLogEntry2Index

		public virtual MarkLogEntry2IndexResponseMessage MarkLogEntry2Index(MarkLogEntry2IndexRequestMessage request)
		{
			return Execute<MarkLogEntry2IndexRequestMessage, MarkLogEntry2IndexResponseMessage>(
				request,
				MarkLogEntry2IndexImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual MarkLogEntry2IndexResponseMessage MarkLogEntry2IndexImplementation(MarkLogEntry2IndexRequestMessage request)
		{
			MarkLogEntry2IndexResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.MarkLogEntry2IndexBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = IndexingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = IndexingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion MarkLogEntry2Index

		#region GetAvailableIndexData

		public virtual GetAvailableIndexDataResponseMessage GetAvailableIndexData(GetAvailableIndexDataRequestMessage request)
		{
			return Execute<GetAvailableIndexDataRequestMessage, GetAvailableIndexDataResponseMessage>(
				request,
				GetAvailableIndexDataImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual GetAvailableIndexDataResponseMessage GetAvailableIndexDataImplementation(GetAvailableIndexDataRequestMessage request)
		{
			GetAvailableIndexDataResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.GetAvailableIndexDataBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = IndexingServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = IndexingServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion GetAvailableIndexData
	}
}

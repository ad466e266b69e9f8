using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.Entities;
using CoreBT=Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Globalsearch
{
	/// <summary>
	/// One instance of this class serves every call, and calls may run on many threads at once, so
	/// per-call state stays in locals. The class is abstract: the host creates GlobalsearchService.
	/// </summary>
	[ServiceBehavior(
		ConcurrencyMode = ConcurrencyMode.Multiple,
		InstanceContextMode = InstanceContextMode.Single)]
	public abstract class GlobalsearchServiceGenerated : ServiceImplementationBase
	{
		#region ManagementGlobalSearch

		public virtual ManagementGlobalSearchResponseMessage ManagementGlobalSearch(ManagementGlobalSearchRequestMessage request)
		{
			return Execute<ManagementGlobalSearchRequestMessage, ManagementGlobalSearchResponseMessage>(
				request,
				ManagementGlobalSearchImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual ManagementGlobalSearchResponseMessage ManagementGlobalSearchImplementation(ManagementGlobalSearchRequestMessage request)
		{
			ManagementGlobalSearchResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.ManagementGlobalSearchBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = GlobalsearchServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = GlobalsearchServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion ManagementGlobalSearch

		#region InitGlobalSearchModel

		public virtual InitGlobalSearchModelResponseMessage InitGlobalSearchModel(InitGlobalSearchModelRequestMessage request)
		{
			return Execute<InitGlobalSearchModelRequestMessage, InitGlobalSearchModelResponseMessage>(
				request,
				InitGlobalSearchModelImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual InitGlobalSearchModelResponseMessage InitGlobalSearchModelImplementation(InitGlobalSearchModelRequestMessage request)
		{
			InitGlobalSearchModelResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.InitGlobalSearchModelBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = GlobalsearchServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = GlobalsearchServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion InitGlobalSearchModel

		#region GlobalSearchPerformSearch

		public virtual GlobalSearchPerformSearchResponseMessage GlobalSearchPerformSearch(GlobalSearchPerformSearchRequestMessage request)
		{
			return Execute<GlobalSearchPerformSearchRequestMessage, GlobalSearchPerformSearchResponseMessage>(
				request,
				GlobalSearchPerformSearchImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual GlobalSearchPerformSearchResponseMessage GlobalSearchPerformSearchImplementation(GlobalSearchPerformSearchRequestMessage request)
		{
			GlobalSearchPerformSearchResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.GlobalSearchPerformSearchBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = GlobalsearchServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = GlobalsearchServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion GlobalSearchPerformSearch

		#region GetAllSystemObjects

		public virtual GetAllSystemObjectsResponseMessage GetAllSystemObjects(GetAllSystemObjectsRequestMessage request)
		{
			return Execute<GetAllSystemObjectsRequestMessage, GetAllSystemObjectsResponseMessage>(
				request,
				GetAllSystemObjectsImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual GetAllSystemObjectsResponseMessage GetAllSystemObjectsImplementation(GetAllSystemObjectsRequestMessage request)
		{
			GetAllSystemObjectsResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.GetAllSystemObjectsBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = GlobalsearchServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = GlobalsearchServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion GetAllSystemObjects

		#region SystemObjectSearch

		public virtual SystemObjectSearchResponseMessage SystemObjectSearch(SystemObjectSearchRequestMessage request)
		{
			return Execute<SystemObjectSearchRequestMessage, SystemObjectSearchResponseMessage>(
				request,
				SystemObjectSearchImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual SystemObjectSearchResponseMessage SystemObjectSearchImplementation(SystemObjectSearchRequestMessage request)
		{
			SystemObjectSearchResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.SystemObjectSearchBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = GlobalsearchServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = GlobalsearchServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion SystemObjectSearch
	}
}

using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Entities;
using CoreBT=Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Querybuilder
{
	/// <summary>
	/// One instance of this class serves every call, and calls may run on many threads at once, so
	/// per-call state stays in locals. The class is abstract: the host creates QuerybuilderService.
	/// </summary>
	[ServiceBehavior(
		ConcurrencyMode = ConcurrencyMode.Multiple,
		InstanceContextMode = InstanceContextMode.Single)]
	public abstract class QuerybuilderServiceGenerated : ServiceImplementationBase
	{
		#region InitQueryFolderEditModel

		public virtual InitQueryFolderEditModelResponseMessage InitQueryFolderEditModel(InitQueryFolderEditModelRequestMessage request)
		{
			return Execute<InitQueryFolderEditModelRequestMessage, InitQueryFolderEditModelResponseMessage>(
				request,
				InitQueryFolderEditModelImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual InitQueryFolderEditModelResponseMessage InitQueryFolderEditModelImplementation(InitQueryFolderEditModelRequestMessage request)
		{
			InitQueryFolderEditModelResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.InitQueryFolderEditModelBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = QuerybuilderServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = QuerybuilderServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion InitQueryFolderEditModel

		#region InitQueryBuilderSampleModel

		public virtual InitQueryBuilderSampleModelResponseMessage InitQueryBuilderSampleModel(InitQueryBuilderSampleModelRequestMessage request)
		{
			return Execute<InitQueryBuilderSampleModelRequestMessage, InitQueryBuilderSampleModelResponseMessage>(
				request,
				InitQueryBuilderSampleModelImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual InitQueryBuilderSampleModelResponseMessage InitQueryBuilderSampleModelImplementation(InitQueryBuilderSampleModelRequestMessage request)
		{
			InitQueryBuilderSampleModelResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.InitQueryBuilderSampleModelBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = QuerybuilderServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = QuerybuilderServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion InitQueryBuilderSampleModel

		#region InitQueryBuilderColumnSelectModel

		public virtual InitQueryBuilderColumnSelectModelResponseMessage InitQueryBuilderColumnSelectModel(InitQueryBuilderColumnSelectModelRequestMessage request)
		{
			return Execute<InitQueryBuilderColumnSelectModelRequestMessage, InitQueryBuilderColumnSelectModelResponseMessage>(
				request,
				InitQueryBuilderColumnSelectModelImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual InitQueryBuilderColumnSelectModelResponseMessage InitQueryBuilderColumnSelectModelImplementation(InitQueryBuilderColumnSelectModelRequestMessage request)
		{
			InitQueryBuilderColumnSelectModelResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.InitQueryBuilderColumnSelectModelBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = QuerybuilderServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = QuerybuilderServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion InitQueryBuilderColumnSelectModel

		#region ExecuteQuery

		public virtual ExecuteQueryResponseMessage ExecuteQuery(ExecuteQueryRequestMessage request)
		{
			return Execute<ExecuteQueryRequestMessage, ExecuteQueryResponseMessage>(
				request,
				ExecuteQueryImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual ExecuteQueryResponseMessage ExecuteQueryImplementation(ExecuteQueryRequestMessage request)
		{
			ExecuteQueryResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.ExecuteQueryBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = QuerybuilderServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = QuerybuilderServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion ExecuteQuery
	}
}

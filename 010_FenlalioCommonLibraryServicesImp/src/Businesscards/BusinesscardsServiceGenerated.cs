using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
using Fenlalio.CommonLibrary.Entities;
using CoreBT=Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Businesscards
{
	/// <summary>
	/// One instance of this class serves every call, and calls may run on many threads at once, so
	/// per-call state stays in locals. The class is abstract: the host creates BusinesscardsService.
	/// </summary>
	[ServiceBehavior(
		ConcurrencyMode = ConcurrencyMode.Multiple,
		InstanceContextMode = InstanceContextMode.Single)]
	public abstract class BusinesscardsServiceGenerated : ServiceImplementationBase
	{
		#region InitCompanyBusinessCardsModel

		public virtual InitCompanyBusinessCardsModelResponseMessage InitCompanyBusinessCardsModel(InitCompanyBusinessCardsModelRequestMessage request)
		{
			return Execute<InitCompanyBusinessCardsModelRequestMessage, InitCompanyBusinessCardsModelResponseMessage>(
				request,
				InitCompanyBusinessCardsModelImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual InitCompanyBusinessCardsModelResponseMessage InitCompanyBusinessCardsModelImplementation(InitCompanyBusinessCardsModelRequestMessage request)
		{
			InitCompanyBusinessCardsModelResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.InitCompanyBusinessCardsModelBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = BusinesscardsServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = BusinesscardsServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion InitCompanyBusinessCardsModel

		#region InitCompanyBusinessCardModel

		public virtual InitCompanyBusinessCardModelResponseMessage InitCompanyBusinessCardModel(InitCompanyBusinessCardModelRequestMessage request)
		{
			return Execute<InitCompanyBusinessCardModelRequestMessage, InitCompanyBusinessCardModelResponseMessage>(
				request,
				InitCompanyBusinessCardModelImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual InitCompanyBusinessCardModelResponseMessage InitCompanyBusinessCardModelImplementation(InitCompanyBusinessCardModelRequestMessage request)
		{
			InitCompanyBusinessCardModelResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.InitCompanyBusinessCardModelBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = BusinesscardsServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = BusinesscardsServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion InitCompanyBusinessCardModel

		#region InitUserBusinessCardModel

		public virtual InitUserBusinessCardModelResponseMessage InitUserBusinessCardModel(InitUserBusinessCardModelRequestMessage request)
		{
			return Execute<InitUserBusinessCardModelRequestMessage, InitUserBusinessCardModelResponseMessage>(
				request,
				InitUserBusinessCardModelImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual InitUserBusinessCardModelResponseMessage InitUserBusinessCardModelImplementation(InitUserBusinessCardModelRequestMessage request)
		{
			InitUserBusinessCardModelResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.InitUserBusinessCardModelBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = BusinesscardsServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = BusinesscardsServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion InitUserBusinessCardModel
	}
}

using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Fenlalio.CommonLibrary.Entities;
using CoreBT=Fenlalio.CommonLibrary.Entities.Archive.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Archive
{
	/// <summary>
	/// One instance of this class serves every call, and calls may run on many threads at once, so
	/// per-call state stays in locals. The class is abstract: the host creates ArchiveService.
	/// </summary>
	[ServiceBehavior(
		ConcurrencyMode = ConcurrencyMode.Multiple,
		InstanceContextMode = InstanceContextMode.Single)]
	public abstract class ArchiveServiceGenerated : ServiceImplementationBase
	{
		#region InitRetrieveFileModel

		public virtual InitRetrieveFileModelResponseMessage InitRetrieveFileModel(InitRetrieveFileModelRequestMessage request)
		{
			return Execute<InitRetrieveFileModelRequestMessage, InitRetrieveFileModelResponseMessage>(
				request,
				InitRetrieveFileModelImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual InitRetrieveFileModelResponseMessage InitRetrieveFileModelImplementation(InitRetrieveFileModelRequestMessage request)
		{
			InitRetrieveFileModelResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.InitRetrieveFileModelBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = ArchiveServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = ArchiveServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion InitRetrieveFileModel
	}
}

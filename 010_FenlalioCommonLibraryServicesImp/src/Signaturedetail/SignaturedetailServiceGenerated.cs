using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail;
using Fenlalio.CommonLibrary.Entities;
using CoreBT=Fenlalio.CommonLibrary.Entities.Signaturedetail.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Signaturedetail
{
	/// <summary>
	/// One instance of this class serves every call, and calls may run on many threads at once, so
	/// per-call state stays in locals. The class is abstract: the host creates SignaturedetailService.
	/// </summary>
	[ServiceBehavior(
		ConcurrencyMode = ConcurrencyMode.Multiple,
		InstanceContextMode = InstanceContextMode.Single)]
	public abstract class SignaturedetailServiceGenerated : ServiceImplementationBase
	{
		#region InitSignatureDetailModel

		public virtual InitSignatureDetailModelResponseMessage InitSignatureDetailModel(InitSignatureDetailModelRequestMessage request)
		{
			return Execute<InitSignatureDetailModelRequestMessage, InitSignatureDetailModelResponseMessage>(
				request,
				InitSignatureDetailModelImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual InitSignatureDetailModelResponseMessage InitSignatureDetailModelImplementation(InitSignatureDetailModelRequestMessage request)
		{
			InitSignatureDetailModelResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.InitSignatureDetailModelBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = SignaturedetailServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = SignaturedetailServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion InitSignatureDetailModel
	}
}

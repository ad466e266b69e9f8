using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.Entities;
using CoreBT=Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Certificatekb
{
	/// <summary>
	/// One instance of this class serves every call, and calls may run on many threads at once, so
	/// per-call state stays in locals. The class is abstract: the host creates CertificatekbService.
	/// </summary>
	[ServiceBehavior(
		ConcurrencyMode = ConcurrencyMode.Multiple,
		InstanceContextMode = InstanceContextMode.Single)]
	public abstract class CertificatekbServiceGenerated : ServiceImplementationBase
	{
		#region GetByThumbprint

		public virtual GetByThumbprintResponseMessage GetByThumbprint(GetByThumbprintRequestMessage request)
		{
			return Execute<GetByThumbprintRequestMessage, GetByThumbprintResponseMessage>(
				request,
				GetByThumbprintImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual GetByThumbprintResponseMessage GetByThumbprintImplementation(GetByThumbprintRequestMessage request)
		{
			GetByThumbprintResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.GetByThumbprintBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = CertificatekbServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = CertificatekbServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion GetByThumbprint

		#region BusinessCertificateGetById

		public virtual BusinessCertificateGetByIdResponseMessage BusinessCertificateGetById(BusinessCertificateGetByIdRequestMessage request)
		{
			return Execute<BusinessCertificateGetByIdRequestMessage, BusinessCertificateGetByIdResponseMessage>(
				request,
				BusinessCertificateGetByIdImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual BusinessCertificateGetByIdResponseMessage BusinessCertificateGetByIdImplementation(BusinessCertificateGetByIdRequestMessage request)
		{
			BusinessCertificateGetByIdResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.BusinessCertificateGetByIdBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = CertificatekbServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = CertificatekbServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion BusinessCertificateGetById

		#region BusinessCertificateGetByUserCode

		public virtual BusinessCertificateGetByUserCodeResponseMessage BusinessCertificateGetByUserCode(BusinessCertificateGetByUserCodeRequestMessage request)
		{
			return Execute<BusinessCertificateGetByUserCodeRequestMessage, BusinessCertificateGetByUserCodeResponseMessage>(
				request,
				BusinessCertificateGetByUserCodeImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual BusinessCertificateGetByUserCodeResponseMessage BusinessCertificateGetByUserCodeImplementation(BusinessCertificateGetByUserCodeRequestMessage request)
		{
			BusinessCertificateGetByUserCodeResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.BusinessCertificateGetByUserCodeBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = CertificatekbServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = CertificatekbServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion BusinessCertificateGetByUserCode

		#region CUDBusinessCertificate

		public virtual CUDBusinessCertificateResponseMessage CUDBusinessCertificate(CUDBusinessCertificateRequestMessage request)
		{
			return Execute<CUDBusinessCertificateRequestMessage, CUDBusinessCertificateResponseMessage>(
				request,
				CUDBusinessCertificateImplementation);
		}

		/// <summary>
		/// Each call creates its own repository context and business transaction; the adapter maps
		/// the request to the transaction's input and its output to the response.
		/// </summary>
		protected virtual CUDBusinessCertificateResponseMessage CUDBusinessCertificateImplementation(CUDBusinessCertificateRequestMessage request)
		{
			CUDBusinessCertificateResponseMessage response = null;

			using (var rc = new RepositoryContext())
			using (var businessTransaction = new CoreBT.CUDBusinessCertificateBusinessTransaction(
				new ApplicationInfo(request.Info),
				new SessionInfo(request.Info),
				new ProcessInfo(request.Info)))
			{
				businessTransaction.Input = CertificatekbServiceAdapter.Transform(request);
				businessTransaction.Execute();
				response = CertificatekbServiceAdapter.Transform(businessTransaction.Output);
			}

			return response;
		}

		#endregion CUDBusinessCertificate
	}
}

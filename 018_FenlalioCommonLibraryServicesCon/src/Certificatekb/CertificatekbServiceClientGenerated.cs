/*
 * Client-side proxy for the certificate service. Every operation wraps one call to Channel.Service
 * in the same hook sequence. BeforeRequest runs first with a fixed operation key, and then the
 * request goes to the service. Any exception is passed to OnError and rethrown with its stack
 * trace intact. AfterRequest runs in finally, on success and on failure alike. The class is
 * abstract and its operations are virtual, so CertificatekbServiceClient is the type to create and
 * may override single operations. The constructors only hand their endpoint arguments to
 * ServiceClientBase.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using System.Web;

using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
	/// <summary>
	/// Service client for service Certificatekb.
	/// </summary>
	public abstract partial class CertificatekbServiceClientGenerated : ServiceClientBase<ICertificatekbService>, ICertificatekbService
	{
		public CertificatekbServiceClientGenerated()
		{
		}

		public CertificatekbServiceClientGenerated(string endpointConfigurationName) : base(endpointConfigurationName)
		{
		}

		public CertificatekbServiceClientGenerated(System.ServiceModel.EndpointAddress address) : base(address)
		{
		}

		public CertificatekbServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) : base(endpointName, address)
		{
		}

		public CertificatekbServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding)
		{
		}

		///<summary>
		/// <para>Operation Certificatekb  GetByThumbprint <para/>
		///</summary>
		///<param name="request">GetByThumbprintRequestMessage</param>
		///<returns>GetByThumbprintResponseMessage</returns>
		public virtual GetByThumbprintResponseMessage GetByThumbprint(
		GetByThumbprintRequestMessage request
		)
		{
            // BeforeRequest sits inside the try, so if it throws, OnError and AfterRequest still
            // run for this call.
            try {
                // The same key string is passed to all three hooks. Keep the three copies
                // identical when renaming, so the hooks receive one key for one call.
                Channel.BeforeRequest("CommonLibrary.Certificatekb.GetByThumbprint", request);
                return Channel.Service.GetByThumbprint(request);
			} catch(Exception exc) {
                Channel.OnError("CommonLibrary.Certificatekb.GetByThumbprint", request, exc);
                // A bare throw rethrows the original exception with its stack trace. If OnError
                // itself throws, that exception replaces the original, and AfterRequest still
                // runs.
                throw;
			} finally {
                // On failure this runs after OnError; on success it runs after the service
                // returns. An exception thrown here on the success path discards the result and is
                // not passed to OnError.
                Channel.AfterRequest("CommonLibrary.Certificatekb.GetByThumbprint", request);
			}
		}

		///<summary>
		/// <para>Operation BusinessCertificate  BusinessCertificateGetById <para/>
		///</summary>
		///<param name="request">BusinessCertificateGetByIdRequestMessage</param>
		///<returns>BusinessCertificateGetByIdResponseMessage</returns>
		public virtual BusinessCertificateGetByIdResponseMessage BusinessCertificateGetById(
		BusinessCertificateGetByIdRequestMessage request
		)
		{
            // Same hook sequence as GetByThumbprint; only the operation key and the service method
            // differ.
            try {
                Channel.BeforeRequest("CommonLibrary.Certificatekb.BusinessCertificateGetById", request);
                return Channel.Service.BusinessCertificateGetById(request);
			} catch(Exception exc) {
                Channel.OnError("CommonLibrary.Certificatekb.BusinessCertificateGetById", request, exc);
                throw;
			} finally {
                Channel.AfterRequest("CommonLibrary.Certificatekb.BusinessCertificateGetById", request);
			}
		}

		///<summary>
		/// <para>Operation BusinessCertificate  BusinessCertificateGetByUserCode <para/>
		///</summary>
		///<param name="request">BusinessCertificateGetByUserCodeRequestMessage</param>
		///<returns>BusinessCertificateGetByUserCodeResponseMessage</returns>
		public virtual BusinessCertificateGetByUserCodeResponseMessage BusinessCertificateGetByUserCode(
		BusinessCertificateGetByUserCodeRequestMessage request
		)
		{
            // Same sequence again. The response from the service, including any list it holds, is
            // returned as the service gave it.
            try {
                Channel.BeforeRequest("CommonLibrary.Certificatekb.BusinessCertificateGetByUserCode", request);
                return Channel.Service.BusinessCertificateGetByUserCode(request);
			} catch(Exception exc) {
                Channel.OnError("CommonLibrary.Certificatekb.BusinessCertificateGetByUserCode", request, exc);
                throw;
			} finally {
                Channel.AfterRequest("CommonLibrary.Certificatekb.BusinessCertificateGetByUserCode", request);
			}
		}

		///<summary>
		/// <para>Operation Certificatekb  CUDBusinessCertificate <para/>
		///</summary>
		///<param name="request">CUDBusinessCertificateRequestMessage</param>
		///<returns>CUDBusinessCertificateResponseMessage</returns>
		public virtual CUDBusinessCertificateResponseMessage CUDBusinessCertificate(
		CUDBusinessCertificateRequestMessage request
		)
		{
            // Same BeforeRequest, OnError and AfterRequest sequence for CUDBusinessCertificate,
            // keyed by its own operation string.
            try {
                Channel.BeforeRequest("CommonLibrary.Certificatekb.CUDBusinessCertificate", request);
                return Channel.Service.CUDBusinessCertificate(request);
			} catch(Exception exc) {
                Channel.OnError("CommonLibrary.Certificatekb.CUDBusinessCertificate", request, exc);
                throw;
			} finally {
                Channel.AfterRequest("CommonLibrary.Certificatekb.CUDBusinessCertificate", request);
			}
		}

	}
}

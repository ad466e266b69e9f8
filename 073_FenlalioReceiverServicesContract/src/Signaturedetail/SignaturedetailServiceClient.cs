using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using VTSignaturedetail = Fenlalio.Receiver.Services.Contracts.Signaturedetail;
using ReqCaller = Fenlalio.CommonLibrary.SOA.IRequestCaller;

namespace Fenlalio.Receiver.Services.Contracts.Signaturedetail
{
	/// <summary>
	/// Cliente da interface de serviço de SIGNATUREDETAIL
	/// </summary>
	public partial class SignaturedetailServiceClient : SignaturedetailServiceClientGenerated
	{
		
	#region " Constructores "
		
		/// <summary>
		/// Constructor por omissão
		/// </summary>
		public SignaturedetailServiceClient() : base()
		{
		}
		
		/// <summary>
		/// Constructor por configuração de cliente WCF por chave
		/// </summary>
		/// <param name="endpointConfigurationName">Chave do cliente</param>
		public SignaturedetailServiceClient( String endpointConfigurationName ) : base (endpointConfigurationName)
		{
		}
		
		/// <summary>
		/// Constructor por especificação de Endereço WCF
		/// </summary>
		/// <param name="address">Endereço de endpoint</param>
		public SignaturedetailServiceClient( System.ServiceModel.EndpointAddress address ) : base (address)
		{
		}
		
		/// <summary>
		/// Constructor por especificação de Endereço WCF por chave
		/// </summary>
		/// <param name="endpointName">TipoChave do cliente</param>
		/// <param name="address">Endereço de endpoint</param>
		public SignaturedetailServiceClient( String endpointName, System.ServiceModel.EndpointAddress address ) : base (endpointName, address)
		{
		}
		
		/// <summary>
		/// Constructor por especificação de Endereço WCF
		/// </summary>
		/// <param name="address">Endereço de endpoint</param>
		/// <param name="binding">Binding</param>
		public SignaturedetailServiceClient( System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding ) : base (address, binding)
		{
		}
	#endregion // Constructores
	} // class SignaturedetailServiceClient
} // namespace Fenlalio.Receiver.Services.Contracts.Signaturedetail

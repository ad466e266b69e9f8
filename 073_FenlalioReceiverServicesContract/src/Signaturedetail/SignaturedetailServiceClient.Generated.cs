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
	public abstract partial class SignaturedetailServiceClientGenerated : ServiceClientBase<ISignaturedetailService>, ISignaturedetailService
	{
	#region " Constructores "
		
		/// <summary>
		/// Constructor por omissão
		/// </summary>
		public SignaturedetailServiceClientGenerated()
		{
			/* Implementação por omissão */
		}
		
		/// <summary>
		/// Constructor por configuração de cliente WCF por chave
		/// </summary>
		/// <param name="endpointConfigurationName">Chave do cliente</param>
		public SignaturedetailServiceClientGenerated( String endpointConfigurationName ) :
			base (endpointConfigurationName)
		{
			/* Implementação por omissão */
		}
		
		/// <summary>
		/// Constructor por especificação de Endereço WCF
		/// </summary>
		/// <param name="address">Endereço de endpoint</param>
		public SignaturedetailServiceClientGenerated( System.ServiceModel.EndpointAddress address ) :
			base (address)
		{
			/* Implementação por omissão */
		}
		
		/// <summary>
		/// Constructor por especificação de Endereço WCF por chave
		/// </summary>
		/// <param name="endpointName">TipoChave do cliente</param>
		/// <param name="address">Endereço de endpoint</param>
		public SignaturedetailServiceClientGenerated( String endpointName, System.ServiceModel.EndpointAddress address ) :
			base (endpointName, address)
		{
			/* Implementação por omissão */
		}
		
		/// <summary>
		/// Constructor por especificação de Endereço WCF
		/// </summary>
		/// <param name="address">Endereço de endpoint</param>
		/// <param name="binding">Binding</param>
		public SignaturedetailServiceClientGenerated( System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding ) :
			base (address, binding)
		{
			/* Implementação por omissão */
		}
	#endregion // Constructores
	
	#region " Métodos de Serviço e Operação "
		
		/// <summary>
		/// Inicia a página de detalhe do documento com base no documento recebido
		/// </summary>
		/// <param name="request">Mensagem de pedido do serviço SIGNATUREDETAIL</param>
		/// <returns>Mensagem de resposta do serviço SIGNATUREDETAIL</returns>
		public virtual VTSignaturedetail.InitSignatureDetailModelResponseMessage InitSignatureDetailModel( VTSignaturedetail.InitSignatureDetailModelRequestMessage request )
		{
			// The same operation key appears in all three channel calls. They must match exactly
			// so the before, error and after hooks can be tied to one call.
			try
			{
				// Runs before the remote call. If it throws, the catch still calls OnError and the
				// finally still calls AfterRequest.
				base.Channel.BeforeRequest( "FenlalioReceiver.Signaturedetail.InitSignatureDetailModel", request );
				return base.Channel.Service.InitSignatureDetailModel( request );
			}
			catch ( Exception ex )
			{
				// Called before rethrowing, so error reporting sees the original exception and
				// request.
				base.Channel.OnError( "FenlalioReceiver.Signaturedetail.InitSignatureDetailModel", request, ex );
				// A bare throw keeps the original stack trace. Using throw ex would reset it to
				// this line.
				throw;
			}
			finally
			{
				// In a finally block, so it runs after success and after failure alike. Cleanup
				// placed here therefore always pairs with BeforeRequest.
				base.Channel.AfterRequest( "FenlalioReceiver.Signaturedetail.InitSignatureDetailModel", request );
			}
		}
		
	#endregion // Métodos de Serviço e Operação
	} // class SignaturedetailServiceClientGenerated
} // namespace Fenlalio.Receiver.Services.Contracts.Signaturedetail

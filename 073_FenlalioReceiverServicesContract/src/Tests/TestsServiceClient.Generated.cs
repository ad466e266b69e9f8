using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using VTTests = Fenlalio.Receiver.Services.Contracts.Tests;
using ReqCaller = Fenlalio.CommonLibrary.SOA.IRequestCaller;

namespace Fenlalio.Receiver.Services.Contracts.Tests
{
	/// <summary>
	/// Cliente da interface de serviço de TESTS
	/// </summary>
	public abstract partial class TestsServiceClientGenerated : ServiceClientBase<ITestsService>, ITestsService
	{
	#region " Constructores "
		
		/// <summary>
		/// Constructor por omissão
		/// </summary>
		public TestsServiceClientGenerated()
		{
			/* Implementação por omissão */
		}
		
		/// <summary>
		/// Constructor por configuração de cliente WCF por chave
		/// </summary>
		/// <param name="endpointConfigurationName">Chave do cliente</param>
		public TestsServiceClientGenerated( String endpointConfigurationName ) :
			base (endpointConfigurationName)
		{
			/* Implementação por omissão */
		}
		
		/// <summary>
		/// Constructor por especificação de Endereço WCF
		/// </summary>
		/// <param name="address">Endereço de endpoint</param>
		public TestsServiceClientGenerated( System.ServiceModel.EndpointAddress address ) :
			base (address)
		{
			/* Implementação por omissão */
		}
		
		/// <summary>
		/// Constructor por especificação de Endereço WCF por chave
		/// </summary>
		/// <param name="endpointName">TipoChave do cliente</param>
		/// <param name="address">Endereço de endpoint</param>
		public TestsServiceClientGenerated( String endpointName, System.ServiceModel.EndpointAddress address ) :
			base (endpointName, address)
		{
			/* Implementação por omissão */
		}
		
		/// <summary>
		/// Constructor por especificação de Endereço WCF
		/// </summary>
		/// <param name="address">Endereço de endpoint</param>
		/// <param name="binding">Binding</param>
		public TestsServiceClientGenerated( System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding ) :
			base (address, binding)
		{
			/* Implementação por omissão */
		}
	#endregion // Constructores
	
	#region " Métodos de Serviço e Operação "
		
	#endregion // Métodos de Serviço e Operação
	} // class TestsServiceClientGenerated
} // namespace Fenlalio.Receiver.Services.Contracts.Tests

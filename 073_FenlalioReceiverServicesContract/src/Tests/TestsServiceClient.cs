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
	public partial class TestsServiceClient : TestsServiceClientGenerated
	{
		
	#region " Constructores "
		
		/// <summary>
		/// Constructor por omissão
		/// </summary>
		public TestsServiceClient() : base()
		{
		}
		
		/// <summary>
		/// Constructor por configuração de cliente WCF por chave
		/// </summary>
		/// <param name="endpointConfigurationName">Chave do cliente</param>
		public TestsServiceClient( String endpointConfigurationName ) : base (endpointConfigurationName)
		{
		}
		
		/// <summary>
		/// Constructor por especificação de Endereço WCF
		/// </summary>
		/// <param name="address">Endereço de endpoint</param>
		public TestsServiceClient( System.ServiceModel.EndpointAddress address ) : base (address)
		{
		}
		
		/// <summary>
		/// Constructor por especificação de Endereço WCF por chave
		/// </summary>
		/// <param name="endpointName">TipoChave do cliente</param>
		/// <param name="address">Endereço de endpoint</param>
		public TestsServiceClient( String endpointName, System.ServiceModel.EndpointAddress address ) : base (endpointName, address)
		{
		}
		
		/// <summary>
		/// Constructor por especificação de Endereço WCF
		/// </summary>
		/// <param name="address">Endereço de endpoint</param>
		/// <param name="binding">Binding</param>
		public TestsServiceClient( System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding ) : base (address, binding)
		{
		}
	#endregion // Constructores
	} // class TestsServiceClient
} // namespace Fenlalio.Receiver.Services.Contracts.Tests

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using ReqCaller = Fenlalio.CommonLibrary.SOA.IRequestCaller;

namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy
{
	/// <summary>
	/// Objecto CertificatesField a transaccionar (inserção e alteração) entre a camada de Serviço e a camada de Cliente
	/// </summary>
	[Serializable()]
	[DataContract( Name="CertificatesFieldCreate", Namespace = "http://www.alnedex.pt/vortalreceiver/Tsaproxy" )]
	public partial class CertificatesFieldCreateDataContract : Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated.CertificatesFieldCreateDataContractGenerated
	{
		
		
		
	} // class CertificatesFieldCreateDataContract
} // namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy

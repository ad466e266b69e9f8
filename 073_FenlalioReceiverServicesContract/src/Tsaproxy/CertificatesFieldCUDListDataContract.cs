using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

using System.Runtime.Serialization;
using System.Xml.Serialization;
using ReqCaller = Fenlalio.CommonLibrary.SOA.IRequestCaller;

namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy
{
	/// <summary>
	/// Objecto com listas de CertificatesField transacionadas entre a camada de serviço e a camada de cliente
	/// </summary>
	[Serializable()]
	[DataContract( Namespace = "http://www.alnedex.pt/vortalreceiver/Tsaproxy" )]
	public partial class CertificatesFieldCUDListDataContract : CUDListDataContract<CertificatesFieldCreateDataContract, CertificatesFieldUpdateDataContract>
	{
		
    } // class CertificatesFieldCUDListDataContract
} // namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy

using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

using System.Runtime.Serialization;
using System.Xml.Serialization;
using ReqCaller = Fenlalio.CommonLibrary.SOA.IRequestCaller;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	/// <summary>
	/// Objecto com listas de FenlalioReceiverSignature transacionadas entre a camada de serviço e a camada de cliente
	/// </summary>
	[Serializable()]
	[DataContract( Namespace = "http://www.alnedex.pt/vortalreceiver/Documents" )]
	public partial class FenlalioReceiverSignatureCUDListDataContract : CUDListDataContract<FenlalioReceiverSignatureCreateDataContract, FenlalioReceiverSignatureUpdateDataContract>
	{
		
    } // class FenlalioReceiverSignatureCUDListDataContract
} // namespace Fenlalio.Receiver.Services.Contracts.Documents

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using ReqCaller = Fenlalio.CommonLibrary.SOA.IRequestCaller;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	/// <summary>
	/// Objecto FenlalioReceiverSignature a transaccionar (inserção e alteração) entre a camada de Serviço e a camada de Cliente
	/// </summary>
	[Serializable()]
	[DataContract( Name="FenlalioReceiverSignatureCreate", Namespace = "http://www.alnedex.pt/vortalreceiver/Documents" )]
	public partial class FenlalioReceiverSignatureCreateDataContract : Fenlalio.Receiver.Services.Contracts.Documents.Generated.FenlalioReceiverSignatureCreateDataContractGenerated
	{
		
		
		
	} // class FenlalioReceiverSignatureCreateDataContract
} // namespace Fenlalio.Receiver.Services.Contracts.Documents

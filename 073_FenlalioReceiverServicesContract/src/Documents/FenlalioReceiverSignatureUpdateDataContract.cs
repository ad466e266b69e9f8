using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using ReqCaller = Fenlalio.CommonLibrary.SOA.IRequestCaller;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	/// <summary>
	/// Objecto FenlalioReceiverSignature a transaccionar (alteração destrutiva) entre a camada de Serviço e a camada de Cliente
	/// </summary>
	[Serializable()]
	[DataContract( Name="FenlalioReceiverSignatureUpdate", Namespace = "http://www.alnedex.pt/vortalreceiver/Documents" )]
	public partial class FenlalioReceiverSignatureUpdateDataContract : Fenlalio.Receiver.Services.Contracts.Documents.Generated.FenlalioReceiverSignatureUpdateDataContractGenerated
	{
		
		
		
	} // class FenlalioReceiverSignatureUpdateDataContract
} // namespace Fenlalio.Receiver.Services.Contracts.Documents

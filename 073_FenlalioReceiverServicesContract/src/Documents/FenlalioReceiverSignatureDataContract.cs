using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using ReqCaller = Fenlalio.CommonLibrary.SOA.IRequestCaller;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	/// <summary>
	/// Objecto FenlalioReceiverSignature a transaccionar (consulta) entre a camada de Serviço e a camada de Cliente
	/// </summary>
	[Serializable()]
	[DataContract( Name="FenlalioReceiverSignature", Namespace = "http://www.alnedex.pt/vortalreceiver/Documents" )]
	public partial class FenlalioReceiverSignatureDataContract : Fenlalio.Receiver.Services.Contracts.Documents.Generated.FenlalioReceiverSignatureDataContractGenerated
	{
		
		
		
	} // class FenlalioReceiverSignatureDataContract
} // namespace Fenlalio.Receiver.Services.Contracts.Documents

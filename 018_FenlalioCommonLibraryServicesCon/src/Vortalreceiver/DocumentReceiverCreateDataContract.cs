namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
	using System;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;
	
	/// <summary>
	/// Classe que representa o DC que contem os dados de um DocumentReceiver para criar
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.servicehub.example/commonlibrary/Vortalreceiver", Name="DocumentReceiverCreate")]	
	public class DocumentReceiverCreateDataContract : DocumentReceiverCreateDataContractGenerated
	{		
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
	using System.CodeDom.Compiler;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;
	
	
	/// <summary>
	/// Classe que representa a mensagem de resposta do serviço para pedidos de CUD no Fenlalio Receiver
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class CUDFenlalioReceiptResponseMessage : CUDFenlalioReceiptResponseMessageGenerated
	{
	}
}

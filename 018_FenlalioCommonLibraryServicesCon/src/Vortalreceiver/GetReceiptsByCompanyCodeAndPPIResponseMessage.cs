namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
	using System.CodeDom.Compiler;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;
	
	
	/// <summary>
	/// Classe que representa a mensagem de resposta do serviço para pedidos de consulta de recibos na data do envio da mensagem através do código da entidade e PPI
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class GetReceiptsByCompanyCodeAndPPIResponseMessage : GetReceiptsByCompanyCodeAndPPIResponseMessageGenerated
	{
	}
}

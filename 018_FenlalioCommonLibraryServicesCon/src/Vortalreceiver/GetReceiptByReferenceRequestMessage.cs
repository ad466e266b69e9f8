namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
	using System.CodeDom.Compiler;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;
	
	
	/// <summary>
	/// Classe que representa a mensagem de pedido de consulta de recibos por referência
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class GetReceiptByReferenceRequestMessage : GetReceiptByReferenceRequestMessageGenerated
	{
		
		/// <summary>
		/// Protected so only serialization and subclasses use it; application code must pass caller
		/// or request info.
		/// </summary>
		protected GetReceiptByReferenceRequestMessage()
		{
		}
		
		/// <summary>
		/// Forwards the caller to the base so the message carries who made the request.
		/// </summary>
		public GetReceiptByReferenceRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Same as above, from existing request info.
		/// </summary>
		public GetReceiptByReferenceRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
	using System.CodeDom.Compiler;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;
	
	
	/// <summary>
	/// Classe que representa a mensagem de pedido de download de recibo na data da mensagem através do código da entidade e PPI
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class GetReceiptsByCompanyCodeAndPPIRequestMessage : GetReceiptsByCompanyCodeAndPPIRequestMessageGenerated
	{
		
		/// <summary>
		/// Reserved for serialization and subclasses; callers must pass caller or request info.
		/// </summary>
		protected GetReceiptsByCompanyCodeAndPPIRequestMessage()
		{
		}
		
		/// <summary>
		/// Passes the caller through to the base message.
		/// </summary>
		public GetReceiptsByCompanyCodeAndPPIRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Passes the existing request info through to the base message.
		/// </summary>
		public GetReceiptsByCompanyCodeAndPPIRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}

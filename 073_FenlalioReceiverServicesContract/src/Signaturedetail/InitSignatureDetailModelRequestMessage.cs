using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using ReqCaller = Fenlalio.CommonLibrary.SOA.IRequestCaller;
using fenlalioReceiverDocumentDataContract=Fenlalio.Receiver.Services.Contracts.Documents.FenlalioReceiverDocumentDataContract;
namespace Fenlalio.Receiver.Services.Contracts.Signaturedetail
{
	/// <summary>
	/// Mensagem de pedido INITSIGNATUREDETAILMODEL para o serviço SIGNATUREDETAIL
	/// </summary>
	[MessageContract]
	public partial class InitSignatureDetailModelRequestMessage : Fenlalio.Receiver.Services.Contracts.Signaturedetail.Generated.InitSignatureDetailModelRequestMessageGenerated
	{
		
		
		
		/// <summary>
		/// Constructor por omissão
		/// </summary>
		protected InitSignatureDetailModelRequestMessage() : base ()
		{
		}
		
		/// <summary>
		/// Constructor a partir de um pedido de chamada
		/// </summary>
		/// <param name="reqCaller">Obj de pedido de chamada</param>
		public InitSignatureDetailModelRequestMessage( ReqCaller reqCaller ) : base (reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor a partir de um objecto de informações de chamada
		/// </summary>
		/// <param name="reqInfo">Objecto de informações de chamada</param>
		public InitSignatureDetailModelRequestMessage( RequestMessageInfo reqInfo ) : base (reqInfo)
		{
		}
		
	} // class InitSignatureDetailModelRequestMessage
} // namespace Fenlalio.Receiver.Services.Contracts.Signaturedetail

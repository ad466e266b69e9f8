using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using ReqCaller = Fenlalio.CommonLibrary.SOA.IRequestCaller;

namespace Fenlalio.Receiver.Services.Contracts.Signaturedetail
{
	/// <summary>
	/// Mensagem de resposta INITSIGNATUREDETAILMODEL para o serviço SIGNATUREDETAIL
	/// </summary>
	[MessageContract]
	public partial class InitSignatureDetailModelResponseMessage : Fenlalio.Receiver.Services.Contracts.Signaturedetail.Generated.InitSignatureDetailModelResponseMessageGenerated
	{
		
	} // class InitSignatureDetailModelResponseMessage
} // namespace Fenlalio.Receiver.Services.Contracts.Signaturedetail

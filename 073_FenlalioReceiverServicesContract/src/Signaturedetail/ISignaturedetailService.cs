/*
 * Declares the signature detail service contract, with a single request-response operation. It
 * extends IService like the other service contracts in this project.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Documents;
using Fenlalio.Receiver.Services.Contracts.Signaturedetail;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;

namespace Fenlalio.Receiver.Services.Contracts.Signaturedetail
{
	[ServiceContract(Namespace = "http://www.procurement.example/vortalreceiver/Signaturedetail")] 
	public interface ISignaturedetailService : IService
	{
		[OperationContract()]
		InitSignatureDetailModelResponseMessage InitSignatureDetailModel(InitSignatureDetailModelRequestMessage request);


	}
}

/*
 * Declares the documents service contract, with two request-response operations, and the
 * enumeration of hash variants that its messages can carry by name.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Documents;
using Fenlalio.Receiver.Services.Contracts.Signaturedetail;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	[ServiceContract(Namespace = "http://www.procurement.example/vortalreceiver/Documents")] 
	public interface IDocumentsService : IService
	{
		[OperationContract()]
		InitDocumentUploaderModelResponseMessage InitDocumentUploaderModel(InitDocumentUploaderModelRequestMessage request);

		[OperationContract()]
		PersistDocumentListResponseMessage PersistDocumentList(PersistDocumentListRequestMessage request);


	}

	/// <summary>
	/// SHA256 is 0, so an unassigned field of this type holds SHA256. SHA384 is 1 and SHA512 is 2.
	/// </summary>
	[Serializable]
	[DataContract()]	
	public enum SHA2TypeDataContract
	{
		[EnumMember]
		SHA256, 
		[EnumMember]
		SHA384, 
		[EnumMember]
		SHA512
	}
}

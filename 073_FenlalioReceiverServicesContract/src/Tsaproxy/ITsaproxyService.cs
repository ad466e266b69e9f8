/*
 * Declares the time stamp proxy service contract and its two enumerations.
 * ValidateRFC3161TimeStamp is the operation that uses the request and response message classes
 * built from the generated bases. The other four operations follow the same request-response
 * shape.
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

namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy
{
	[ServiceContract(Namespace = "http://www.procurement.example/vortalreceiver/Tsaproxy")] 
	public interface ITsaproxyService : IService
	{
		/// <summary>
		/// The operation signature names the hand-written message classes, which inherit every body
		/// member from their generated bases.
		/// </summary>
		[OperationContract()]
		ValidateRFC3161TimeStampResponseMessage ValidateRFC3161TimeStamp(ValidateRFC3161TimeStampRequestMessage request);

		[OperationContract()]
		InitTest_TabModelResponseMessage InitTest_TabModel(InitTest_TabModelRequestMessage request);

		[OperationContract()]
		InitTsaProviderTestModelResponseMessage InitTsaProviderTestModel(InitTsaProviderTestModelRequestMessage request);

		[OperationContract()]
		CompressFileResponseMessage CompressFile(CompressFileRequestMessage request);

		[OperationContract()]
		SerializeObjectResponseMessage SerializeObject(SerializeObjectRequestMessage request);


	}

	/// <summary>
	/// Internal is 0, so an unassigned mode reads as Internal.
	/// </summary>
	[Serializable]
	[DataContract()]	
	public enum TimeStampModesDataContract
	{
		[EnumMember]
		Internal, 
		[EnumMember]
		External
	}

	/// <summary>
	/// Data is 0, so a validation request whose DataType is never set is sent with Data.
	/// </summary>
	[Serializable]
	[DataContract()]	
	public enum TsaDataTypeDataContract
	{
		[EnumMember]
		Data, 
		[EnumMember]
		Hash
	}
}

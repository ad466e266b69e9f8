/*
 * Request body that fetches a procurement contract's documents with confidentiality data,
 * identified by two strings: a company code and a procurement contract reference. Each is its own
 * MessageBodyMember and is stored without checks, so a caller can send one, both or neither. The
 * public constructors forward the caller or message info to RequestMessageDataContract, and the
 * protected one serves subclasses.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public class GetContractDocumentsConfidentialityRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _companyCode;
		private string _procurementContractReference;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public string CompanyCode
		{
			get
			{
				return _companyCode;
			}
			set
			{ 
				_companyCode = value;
			}
		}
		[MessageBodyMember]
		public string ProcurementContractReference
		{
			get
			{
				return _procurementContractReference;
			}
			set
			{ 
				_procurementContractReference = value;
			}
		}
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData 
		{
			get
			{
				return _extensionDataField;
			}
			set
			{ 
				_extensionDataField = value;
			}
		}
		public GetContractDocumentsConfidentialityRequestMessageGenerated(IRequestCaller reqCaller)
			:base (reqCaller)
		{
		}
		public GetContractDocumentsConfidentialityRequestMessageGenerated(RequestMessageInfo reqInfo)
			:base (reqInfo)
		{
		}
		protected GetContractDocumentsConfidentialityRequestMessageGenerated()
		{
		}
	}
}

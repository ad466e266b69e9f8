/*
 * Request body that asks for company-registry field documents by company. CompanyId is a string
 * stored as given, so null or empty values reach the service unchanged. The two public
 * constructors hand the caller or message info to RequestMessageDataContract, and the protected
 * one lets subclasses create an empty request.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public class GetCompanyRegistryFieldDocsByCompanyRegistryConfigRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _companyId;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public string CompanyId
		{
			get
			{
				return _companyId;
			}
			set
			{ 
				_companyId = value;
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
		public GetCompanyRegistryFieldDocsByCompanyRegistryConfigRequestMessageGenerated(IRequestCaller reqCaller)
			:base (reqCaller)
		{
		}
		public GetCompanyRegistryFieldDocsByCompanyRegistryConfigRequestMessageGenerated(RequestMessageInfo reqInfo)
			:base (reqInfo)
		{
		}
		protected GetCompanyRegistryFieldDocsByCompanyRegistryConfigRequestMessageGenerated()
		{
		}
	}
}

/*
 * Response body for the zip-generation call. It has one MessageBodyMember, Success, which is held
 * as a string rather than a bool, so callers compare its text. ExtensionData keeps elements the
 * contract does not declare.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public class GenerateDocumentAsynchronousZipResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _success;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public string Success
		{
			get
			{
				return _success;
			}
			set
			{ 
				_success = value;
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
		
		public GenerateDocumentAsynchronousZipResponseMessageGenerated()
		{
		}
	}
}

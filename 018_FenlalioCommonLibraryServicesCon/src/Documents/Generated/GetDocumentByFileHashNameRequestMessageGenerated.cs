/*
 * Request body for finding documents by file hash name, sent as the string FileId, with an
 * optional GetAuditFields flag. GetAuditFields is a nullable bool, so a request can leave it null
 * as a third state apart from true and false. The constructors forward the caller or message info
 * to RequestMessageDataContract, and the protected one serves subclasses.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public class GetDocumentByFileHashNameRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _fileId;
		private bool? _getAuditFields;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public string FileId
		{
			get
			{
				return _fileId;
			}
			set
			{ 
				_fileId = value;
			}
		}
		[MessageBodyMember]
		public bool? GetAuditFields
		{
			get
			{
				return _getAuditFields;
			}
			set
			{ 
				_getAuditFields = value;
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
		public GetDocumentByFileHashNameRequestMessageGenerated(IRequestCaller reqCaller)
			:base (reqCaller)
		{
		}
		public GetDocumentByFileHashNameRequestMessageGenerated(RequestMessageInfo reqInfo)
			:base (reqInfo)
		{
		}
		protected GetDocumentByFileHashNameRequestMessageGenerated()
		{
		}
	}
}

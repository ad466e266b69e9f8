/*
 * Request body that fetches a document by id, with two nullable longs: DocumentId and
 * FenlalioReceiptAttachmentId. Either can be left null. Nothing here requires exactly one of them
 * or rejects both being null, so callers decide which to set. The constructors forward the caller
 * or message info to RequestMessageDataContract, and the protected one serves subclasses.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public class GetDocumentByIdRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private long? _documentId;
		private long? _fenlalioReceiptAttachmentId;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public long? DocumentId
		{
			get
			{
				return _documentId;
			}
			set
			{ 
				_documentId = value;
			}
		}
		[MessageBodyMember]
		public long? FenlalioReceiptAttachmentId
		{
			get
			{
				return _fenlalioReceiptAttachmentId;
			}
			set
			{ 
				_fenlalioReceiptAttachmentId = value;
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
		public GetDocumentByIdRequestMessageGenerated(IRequestCaller reqCaller)
			:base (reqCaller)
		{
		}
		public GetDocumentByIdRequestMessageGenerated(RequestMessageInfo reqInfo)
			:base (reqInfo)
		{
		}
		protected GetDocumentByIdRequestMessageGenerated()
		{
		}
	}
}

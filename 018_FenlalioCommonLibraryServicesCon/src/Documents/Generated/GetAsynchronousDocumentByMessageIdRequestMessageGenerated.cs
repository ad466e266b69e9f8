/*
 * Request body for looking up an asynchronous document by message id, carrying only MessageId
 * alongside ExtensionData. MessageId is a plain long, so a request that never sets it sends 0. The
 * public constructors forward the caller or message info to RequestMessageDataContract, and the
 * protected one allows parameterless construction from subclasses.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public class GetAsynchronousDocumentByMessageIdRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private long _messageId;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public long MessageId
		{
			get
			{
				return _messageId;
			}
			set
			{ 
				_messageId = value;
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
		public GetAsynchronousDocumentByMessageIdRequestMessageGenerated(IRequestCaller reqCaller)
			:base (reqCaller)
		{
		}
		public GetAsynchronousDocumentByMessageIdRequestMessageGenerated(RequestMessageInfo reqInfo)
			:base (reqInfo)
		{
		}
		protected GetAsynchronousDocumentByMessageIdRequestMessageGenerated()
		{
		}
	}
}

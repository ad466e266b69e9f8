/*
 * Response body for the message-id lookup. QueryResult holds a single result-set contract rather
 * than a list. The field starts null and the setter stores the reference as given, so a response
 * that never assigns it carries a null result.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public class GetAsynchronousDocumentByMessageIdResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private GetAsynchronousDocumentByMessageIdQueryResultSetDataContract _queryResult;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public GetAsynchronousDocumentByMessageIdQueryResultSetDataContract QueryResult
		{
			get
			{
				return _queryResult;
			}
			set
			{ 
				_queryResult = value;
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
		
		public GetAsynchronousDocumentByMessageIdResponseMessageGenerated()
		{
		}
	}
}

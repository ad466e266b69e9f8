/*
 * Response body for the file-hash-name lookup. QueryResult is a list of DocumentDataContract items
 * rather than a single document, so the response can hold any number of documents, or null when
 * the list is never assigned.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public class GetDocumentByFileHashNameResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private CustomListDataContract<DocumentDataContract> _queryResult;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public CustomListDataContract<DocumentDataContract> QueryResult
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
		
		public GetDocumentByFileHashNameResponseMessageGenerated()
		{
		}
	}
}

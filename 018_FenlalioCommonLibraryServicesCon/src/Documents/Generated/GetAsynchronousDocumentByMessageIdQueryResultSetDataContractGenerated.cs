/*
 * One result row from looking up an asynchronous document by message id: the document id and
 * whether processing has finished. Both members are required value types, so
 * DataContractSerializer writes them on every send, and an unset row goes out as 0 and false.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[Serializable]
	[DataContractAttribute(Namespace = "http://www.docservice.example/commonlibrary/Documents")]
	public class GetAsynchronousDocumentByMessageIdQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private long _documentId;
		/// <summary>
		/// A plain bool, so a row whose flag was never set reads the same as one that has not
		/// finished.
		/// </summary>
		private bool _processingFinished;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[DataMemberAttribute(IsRequired = true)]
		public long DocumentId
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
		[DataMemberAttribute(IsRequired = true)]
		public bool ProcessingFinished
		{
			get
			{
				return _processingFinished;
			}
			set
			{ 
				_processingFinished = value;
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
		
		public GetAsynchronousDocumentByMessageIdQueryResultSetDataContractGenerated()
		{
		}
	}
}

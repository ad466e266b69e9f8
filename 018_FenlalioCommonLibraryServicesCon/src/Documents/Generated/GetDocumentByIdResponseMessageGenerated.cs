/*
 * Response message for fetching one document, carried as a single DocumentDataContract in Doc. Doc
 * stays null until the service assigns it. Its properties are plain read-write wrappers over
 * private fields, with no checks.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public  class GetDocumentByIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
	{

        #region - Private Fields - 

        private DocumentDataContract _doc;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	
		#region - Constructors -
		public GetDocumentByIdResponseMessageGenerated() {}
		#endregion

		#region - Public Properties -
		
		[MessageBodyMember]
		public DocumentDataContract Doc
		{
			get { return _doc; }
			set { _doc = value; }
		}
		
		/// <summary>
		/// This property is not marked MessageBodyMember, so it is not written to the message body.
		/// It exists only to satisfy IExtensibleDataObject.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
	}
}

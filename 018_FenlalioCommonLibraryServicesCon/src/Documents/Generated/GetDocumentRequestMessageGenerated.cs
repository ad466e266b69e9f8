using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public  class GetDocumentRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
	{

        #region - Private Fields - 

        private long? _documentId;
		private long? _fileId;
		private string _fileHashName;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	
		#region - Constructors -
        /// <summary>
        /// This constructor is protected, so only subclasses can create an instance without caller
        /// information.
        /// </summary>
        protected GetDocumentRequestMessageGenerated(){}
        public GetDocumentRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetDocumentRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

		#region - Public Properties -
		
		[MessageBodyMember]
		public long? DocumentId
		{
			get { return _documentId; }
			set { _documentId = value; }
		}
		
		[MessageBodyMember]
		public long? FileId
		{
			get { return _fileId; }
			set { _fileId = value; }
		}
		
		[MessageBodyMember]
		public string FileHashName
		{
			get { return _fileHashName; }
			set { _fileHashName = value; }
		}
		
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
	}
}

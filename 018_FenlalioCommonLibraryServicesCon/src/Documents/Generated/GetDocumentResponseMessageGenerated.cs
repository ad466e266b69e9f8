using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public  class GetDocumentResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
	{

        #region - Private Fields - 

        private string _fileURIParameters;
		private string _contentType;
		private string _fileName;
		/// <summary>
		/// The bool and DateTime fields are not nullable. Left unassigned, IsMaster and IsValid
		/// read false and LastValidation reads DateTime.MinValue, and readers cannot distinguish
		/// these defaults from real values.
		/// </summary>
		private bool _isMaster;
		private string _documentDescription;
		private string _documentName;
		private string _masterFileHash;
		private string _masterFileHashSha1;
		private bool _isValid;
		/// <summary>
		/// This field is set independently of IsValid; nothing in this class ties the two together.
		/// </summary>
		private string _validationError;
		private DateTime _lastValidation;
        /// <summary>
        /// FileId is typed as string here, while GetDocumentRequestMessageGenerated carries FileId
        /// as long?. Any conversion between the two is left to the code that fills this response.
        /// </summary>
        private string _fileId;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	
		#region - Constructors -
		public GetDocumentResponseMessageGenerated() {}
		#endregion

		#region - Public Properties -
		
		[MessageBodyMember]
		public string FileURIParameters
		{
			get { return _fileURIParameters; }
			set { _fileURIParameters = value; }
		}
		
		[MessageBodyMember]
		public string ContentType
		{
			get { return _contentType; }
			set { _contentType = value; }
		}
		
		[MessageBodyMember]
		public string FileName
		{
			get { return _fileName; }
			set { _fileName = value; }
		}
		
		[MessageBodyMember]
		public bool IsMaster
		{
			get { return _isMaster; }
			set { _isMaster = value; }
		}
		
		[MessageBodyMember]
		public string DocumentDescription
		{
			get { return _documentDescription; }
			set { _documentDescription = value; }
		}
		
		[MessageBodyMember]
		public string DocumentName
		{
			get { return _documentName; }
			set { _documentName = value; }
		}
		
		[MessageBodyMember]
		public string MasterFileHash
		{
			get { return _masterFileHash; }
			set { _masterFileHash = value; }
		}
		
		[MessageBodyMember]
		public string MasterFileHashSha1
		{
			get { return _masterFileHashSha1; }
			set { _masterFileHashSha1 = value; }
		}
		
		[MessageBodyMember]
		public bool IsValid
		{
			get { return _isValid; }
			set { _isValid = value; }
		}
		
		[MessageBodyMember]
		public string ValidationError
		{
			get { return _validationError; }
			set { _validationError = value; }
		}
		
		[MessageBodyMember]
		public DateTime LastValidation
		{
			get { return _lastValidation; }
			set { _lastValidation = value; }
		}
		
		[MessageBodyMember]
		public string FileId
		{
			get { return _fileId; }
			set { _fileId = value; }
		}
		
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
	}
}

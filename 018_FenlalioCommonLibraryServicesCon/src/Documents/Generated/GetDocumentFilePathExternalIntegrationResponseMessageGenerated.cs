using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public  class GetDocumentFilePathExternalIntegrationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
	{

        #region - Private Fields - 

        private string _errorMessage;
		/// <summary>
		/// These value-type fields have no "unset" state. If the service never assigns them,
		/// HasAccess reads false and FileLength reads 0, and a client cannot tell either from a
		/// real value.
		/// </summary>
		private bool _hasAccess;
		private string _fileName;
		private string _filePath;
		private long _fileLength;
		/// <summary>
		/// The list is null unless assigned, so readers should check it before enumerating.
		/// </summary>
		private CustomListDataContract<string> _signatures;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	
		#region - Constructors -
		public GetDocumentFilePathExternalIntegrationResponseMessageGenerated() {}
		#endregion

		#region - Public Properties -
		
		[MessageBodyMember]
		public string ErrorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}
		
		[MessageBodyMember]
		public bool HasAccess
		{
			get { return _hasAccess; }
			set { _hasAccess = value; }
		}
		
		[MessageBodyMember]
		public string FileName
		{
			get { return _fileName; }
			set { _fileName = value; }
		}
		
		[MessageBodyMember]
		public string FilePath
		{
			get { return _filePath; }
			set { _filePath = value; }
		}
		
		[MessageBodyMember]
		public long FileLength
		{
			get { return _fileLength; }
			set { _fileLength = value; }
		}
		
		[MessageBodyMember]
		public CustomListDataContract<string> Signatures
		{
			get { return _signatures; }
			set { _signatures = value; }
		}
		
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
	}
}

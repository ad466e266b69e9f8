using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public  class GetDocumentByOwnerCodeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
	{

        #region - Private Fields - 

        private string _ownerCode;
		private string _ownerType;
		/// <summary>
		/// The flag is nullable so that "not sent" (null) stays distinct from an explicit false.
		/// </summary>
		private bool? _getAuditFields;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	
		#region - Constructors -
        protected GetDocumentByOwnerCodeRequestMessageGenerated(){}
        public GetDocumentByOwnerCodeRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetDocumentByOwnerCodeRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

		#region - Public Properties -
		
		[MessageBodyMember]
		public string OwnerCode
		{
			get { return _ownerCode; }
			set { _ownerCode = value; }
		}
		
		[MessageBodyMember]
		public string OwnerType
		{
			get { return _ownerType; }
			set { _ownerType = value; }
		}
		
		[MessageBodyMember]
		public bool? GetAuditFields
		{
			get { return _getAuditFields; }
			set { _getAuditFields = value; }
		}
		
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
	}
}

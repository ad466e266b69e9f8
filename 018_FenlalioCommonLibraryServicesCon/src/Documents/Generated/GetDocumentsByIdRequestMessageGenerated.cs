using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public  class GetDocumentsByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
	{

        #region - Private Fields - 

        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _idList;
		/// <summary>
		/// Null means the caller did not say; false is an explicit choice.
		/// </summary>
		private bool? _getAuditFields;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	
		#region - Constructors -
        /// <summary>
        /// This constructor is protected, so outside the hierarchy a caller context is always
        /// needed to construct an instance.
        /// </summary>
        protected GetDocumentsByIdRequestMessageGenerated(){}
        public GetDocumentsByIdRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetDocumentsByIdRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

		#region - Public Properties -
		
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord IdList
		{
			get { return _idList; }
			set { _idList = value; }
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

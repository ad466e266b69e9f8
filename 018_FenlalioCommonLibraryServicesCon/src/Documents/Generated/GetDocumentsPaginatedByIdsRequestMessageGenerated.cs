using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public  class GetDocumentsPaginatedByIdsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
	{

        #region - Private Fields - 

        private GetDocumentsPaginatedByIdsQueryParametersDataContract _queryParameters;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	
		#region - Constructors -
        /// <summary>
        /// This constructor is protected, so only derived types such as the public subclass can
        /// skip the caller argument.
        /// </summary>
        protected GetDocumentsPaginatedByIdsRequestMessageGenerated(){}
        public GetDocumentsPaginatedByIdsRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetDocumentsPaginatedByIdsRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

		#region - Public Properties -
		
		[MessageBodyMember]
		public GetDocumentsPaginatedByIdsQueryParametersDataContract QueryParameters
		{
			get { return _queryParameters; }
			set { _queryParameters = value; }
		}
		
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
	}
}

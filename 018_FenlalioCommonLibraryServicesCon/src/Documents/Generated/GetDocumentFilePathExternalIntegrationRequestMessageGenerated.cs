using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public  class GetDocumentFilePathExternalIntegrationRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
	{

        #region - Private Fields - 

        private string _documentUniqueIdentifier;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	
		#region - Constructors -
        /// <summary>
        /// Only derived types can reach this constructor; the subclass in the Documents namespace
        /// chains to it from its own protected constructor.
        /// </summary>
        protected GetDocumentFilePathExternalIntegrationRequestMessageGenerated(){}
        public GetDocumentFilePathExternalIntegrationRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetDocumentFilePathExternalIntegrationRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

		#region - Public Properties -
		
		[MessageBodyMember]
		public string DocumentUniqueIdentifier
		{
			get { return _documentUniqueIdentifier; }
			set { _documentUniqueIdentifier = value; }
		}
		
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
	}
}

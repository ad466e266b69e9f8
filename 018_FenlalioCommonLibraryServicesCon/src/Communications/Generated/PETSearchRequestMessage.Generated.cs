/*
 * Defines the WCF request message for a PET search: the constructors hand the caller or request
 * info to RequestMessageDataContract, and QueryParameters becomes this class's body part.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;



    [System.ServiceModel.MessageContractAttribute()]
    public partial class PETSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code has to supply an IRequestCaller or RequestMessageInfo;
        /// PETSearchRequestMessage reuses it through its own protected constructor.
        /// </summary>
        protected PETSearchRequestMessageGenerated()
        {
        }

        public PETSearchRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public PETSearchRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }


        private PETSearchQueryParametersDataContract _queryParameters;
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public PETSearchQueryParametersDataContract QueryParameters
        {
            get { return _queryParameters; }
            set { _queryParameters = value; }
        }

    	public ExtensionDataObject ExtensionData
    	{ 
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
    	}
    }
}

/*
 * Wraps a single POTSearchV2QueryParametersDataContract as the only body member of a WCF request
 * message for the V2 export call. All filter, range, paging and ordering values therefore travel
 * inside that nested data contract rather than as separate body elements. The constructors forward
 * a request caller or request info to RequestMessageDataContract. QueryParameters stays null until
 * the caller assigns it.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class POTSearchV2ExportRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private POTSearchV2QueryParametersDataContract _queryParameters;
        
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
        /// <summary>
        /// This constructor is protected, so only derived types such as
        /// POTSearchV2ExportRequestMessage can create an instance without caller or request info.
        /// </summary>
        protected POTSearchV2ExportRequestMessageGenerated()
        {
        }
    
        public POTSearchV2ExportRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
    
        public POTSearchV2ExportRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public POTSearchV2QueryParametersDataContract QueryParameters
        {
            get
            {
                return this._queryParameters;
            }
            set
            {
                this._queryParameters = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}

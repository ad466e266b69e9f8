/*
 * Wraps a single POTSearchV2ForGridQueryParametersDataContract as the only body member of a WCF
 * request message for the V2 grid search. All filters, date bounds, paging indexes and ordering
 * therefore travel inside that nested data contract. The constructors forward a request caller or
 * request info to RequestMessageDataContract, and QueryParameters stays null until assigned.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class POTSearchV2ForGridRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private POTSearchV2ForGridQueryParametersDataContract _queryParameters;
        
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This constructor is protected, so only derived types such as
        /// POTSearchV2ForGridRequestMessage can create an instance without caller or request info.
        /// </summary>
        protected POTSearchV2ForGridRequestMessageGenerated()
        {
        }
        
        public POTSearchV2ForGridRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public POTSearchV2ForGridRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public POTSearchV2ForGridQueryParametersDataContract QueryParameters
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

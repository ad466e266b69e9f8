/*
 * Puts a single BalancePointSearchQueryParametersDataContract into the SOAP body of a search
 * request. The constructors only forward to RequestMessageDataContract, and the protected
 * parameterless one limits outside callers to the forms that take a caller or request info.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    
    /// <summary>
    /// <para xml:lang="en">No documentation provided.</para>
    /// <para xml:lang="pt">Sem documentação.</para>
    /// </summary>
    [MessageContract]
    public class BalancePointSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Starts null, so a request built without setting it sends no query parameters, and the
        /// required CompanyCode inside them never reaches the service.
        /// </summary>
        private BalancePointSearchQueryParametersDataContract _queryParameters;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected BalancePointSearchRequestMessageGenerated() : 
                base() {
        }
        
        public BalancePointSearchRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public BalancePointSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [MessageBodyMember()]
        public BalancePointSearchQueryParametersDataContract QueryParameters {
            get { return _queryParameters; }
            set { _queryParameters = value; }
        }
        
        /// <summary>
        /// Lacks MessageBodyMember, so it is left out of the message body.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

#pragma warning restore 1591

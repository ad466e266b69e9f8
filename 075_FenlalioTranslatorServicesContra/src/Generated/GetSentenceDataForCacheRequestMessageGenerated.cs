/*
 * Carries the request for sentence cache data as a WCF message contract with three optional body
 * members: two nullable long bounds and a nullable ordering value. A caller builds it through the
 * constructor that takes an IRequestCaller or a RequestMessageInfo, which the base request class
 * receives unchanged, then sets the body members before sending. The protected parameterless
 * constructor can be reached only from subclasses, such as the wrapper further on.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    
    
    /// <summary>
    ///Auto-generated data contract for MessageContract GetSentenceDataForCacheRequestMessageGenerated
    ///</summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetSentenceDataForCacheRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Nullable, so a caller can leave a bound out. Null is distinct from 0, which is a real
        /// value.
        /// </summary>
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        /// <summary>
        /// Nullable&lt;&gt; requires a value type, so this order parameter is an enum or a struct.
        /// Null means no order value was supplied.
        /// </summary>
        private System.Nullable<global::Fenlalio.Translator.Services.Contracts.Core.GetSentenceDataForCacheOrderParamDataContract> _orderParam;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Only subclasses can call this, so outside code cannot create a request without a caller
        /// or request info.
        /// </summary>
        protected GetSentenceDataForCacheRequestMessageGenerated() :
                base()
        {
        }

        public GetSentenceDataForCacheRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }

        public GetSentenceDataForCacheRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> StartIdx
        {
            get
            {
                return this._startIdx;
            }
            set
            {
                this._startIdx = value;
            }
        }

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> EndIdx
        {
            get
            {
                return this._endIdx;
            }
            set
            {
                this._endIdx = value;
            }
        }

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<global::Fenlalio.Translator.Services.Contracts.Core.GetSentenceDataForCacheOrderParamDataContract> OrderParam
        {
            get
            {
                return this._orderParam;
            }
            set
            {
                this._orderParam = value;
            }
        }

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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

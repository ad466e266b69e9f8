/*
 * Bundles the parameters of a lookup by code into one data contract: a required string code and
 * three optional members, which are two nullable long bounds and a nullable order value. The
 * by-code request message carries one instance of the subclass as its QueryParameters body member.
 * No Order is set, so members are written in alphabetical order (Code, EndIdx, OrderParam,
 * StartIdx), after any base-class members.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    
    
    /// <summary>
    ///Auto-generated data contract for DataContract GetSentenceListByCodeQueryParametersDataContractGenerated
    ///</summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.translator-contracts.example/translator/Core")]
    public class GetSentenceListByCodeQueryParametersDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _code;
        
        /// <summary>
        /// IsRequired=false: if the element is missing, deserialization leaves null here instead of
        /// failing. Code is different, because it must be present.
        /// </summary>
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        /// <summary>
        /// Nullable of a value type, so null means the caller sent no order choice.
        /// </summary>
        private System.Nullable<global::Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByCodeOrderParamDataContract> _orderParam;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Required: a message without a Code element fails to deserialize, but a nil Code still
        /// yields null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<global::Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByCodeOrderParamDataContract> OrderParam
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

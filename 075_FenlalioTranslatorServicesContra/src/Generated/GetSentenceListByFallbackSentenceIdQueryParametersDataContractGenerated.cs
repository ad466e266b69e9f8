/*
 * Holds the parameters for a lookup by fallback sentence id: a data contract with one optional
 * nullable long. The fallback request message carries it through its subclass.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    
    
    /// <summary>
    ///Auto-generated data contract for DataContract GetSentenceListByFallbackSentenceIdQueryParametersDataContractGenerated
    ///</summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.translator-contracts.example/translator/Core")]
    public class GetSentenceListByFallbackSentenceIdQueryParametersDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Nullable and IsRequired=false: when the element is absent the value stays null. A
        /// request with no id therefore deserializes without error, and the null reaches whatever
        /// code reads this property.
        /// </summary>
        private System.Nullable<long> _fallBackSentenceId;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> FallBackSentenceId
        {
            get
            {
                return this._fallBackSentenceId;
            }
            set
            {
                this._fallBackSentenceId = value;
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

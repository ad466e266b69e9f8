/*
 * Requests sentences for several codes at once, as a WCF message contract with three body members:
 * a list of code strings, a sentence type and an optional flag about audit fields. The
 * constructors that take an IRequestCaller or a RequestMessageInfo hand their argument to the base
 * request class unchanged. The protected parameterless constructor is for subclasses only. Unlike
 * the by-code request, the inputs here are separate body members rather than one parameters
 * object.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    
    
    /// <summary>
    ///Auto-generated data contract for MessageContract GetSentenceListByCodesRequestMessageGenerated
    ///</summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetSentenceListByCodesRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Holds the codes to look up as a common-library string list record. It stays null until
        /// the caller sets it.
        /// </summary>
        private global::Fenlalio.CommonLibrary.Collections.StringListDataRecord _codes;
        
        private global::Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract _sentenceType;
        
        /// <summary>
        /// Has three states: true, false, or null when no value was sent. Null is not the same as
        /// false.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// Holds the elements that match no member when a serializer that honours
        /// IExtensibleDataObject reads this object.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        protected GetSentenceListByCodesRequestMessageGenerated() :
                base()
        {
        }

        public GetSentenceListByCodesRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }

        public GetSentenceListByCodesRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.Collections.StringListDataRecord Codes
        {
            get
            {
                return this._codes;
            }
            set
            {
                this._codes = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract SentenceType
        {
            get
            {
                return this._sentenceType;
            }
            set
            {
                this._sentenceType = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields
        {
            get
            {
                return this._getAuditFields;
            }
            set
            {
                this._getAuditFields = value;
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

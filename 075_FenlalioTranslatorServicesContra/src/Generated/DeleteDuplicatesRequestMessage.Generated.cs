/*
 * Message contract for a request scoped to one language: LanguageId is a plain long and
 * GetAuditFields an optional flag, both sent as body members. Nothing is initialised, so a request
 * that is never populated carries LanguageId 0 and GetAuditFields null.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DeleteDuplicatesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        private long _languageId;
        
        /// <summary>
        /// Typed bool?, so an unset flag (null) stays distinct from an explicit false.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Only subclasses, such as DeleteDuplicatesRequestMessage, can call this constructor.
        /// </summary>
        protected DeleteDuplicatesRequestMessageGenerated()
        {
        }
        
        public DeleteDuplicatesRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public DeleteDuplicatesRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMemberAttribute()]
        public long LanguageId
        {
            get
            {
                return _languageId;
            }
            set
            {
                _languageId = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields
        {
            get
            {
                return _getAuditFields;
            }
            set
            {
                _getAuditFields = value;
            }
        }
        
        /// <summary>
        /// Not a body member; it keeps unrecognised data for IExtensibleDataObject round-tripping.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
}

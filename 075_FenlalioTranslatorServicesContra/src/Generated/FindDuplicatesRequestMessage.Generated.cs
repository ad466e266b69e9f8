/*
 * Message contract that sends a single LanguageId as its body; unlike the DeleteDuplicates
 * request, it has no GetAuditFields flag. The long is never initialised, so a request that is
 * never populated sends 0.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class FindDuplicatesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        private long _languageId;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Only subclasses such as FindDuplicatesRequestMessage can call this; outside code passes
        /// an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected FindDuplicatesRequestMessageGenerated()
        {
        }
        
        public FindDuplicatesRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public FindDuplicatesRequestMessageGenerated(RequestMessageInfo reqInfo) : 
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
        
        /// <summary>
        /// Not a body member; it holds data the serializer could not map, as IExtensibleDataObject
        /// requires.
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

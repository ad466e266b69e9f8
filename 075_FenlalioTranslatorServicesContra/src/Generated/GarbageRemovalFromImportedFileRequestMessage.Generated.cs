/*
 * Message contract for a request about an imported file, sending a string FileID, a string Format
 * and a bool CheckToDeleteSentences as body members. The strings start null and the bool false,
 * whichever constructor runs, so a request left unpopulated sends null strings and false.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class GarbageRemovalFromImportedFileRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// A string, not a numeric id like the long LanguageId in the other requests.
        /// </summary>
        private string _fileID;
        
        private string _format;
        
        /// <summary>
        /// Plain bool, unlike GetAuditFields elsewhere: there is no unset state, so leaving it
        /// alone sends false.
        /// </summary>
        private bool _checkToDeleteSentences;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Only subclasses can call this; outside code passes an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected GarbageRemovalFromImportedFileRequestMessageGenerated()
        {
        }
        
        public GarbageRemovalFromImportedFileRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GarbageRemovalFromImportedFileRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMemberAttribute()]
        public string FileID
        {
            get
            {
                return _fileID;
            }
            set
            {
                _fileID = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string Format
        {
            get
            {
                return _format;
            }
            set
            {
                _format = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public bool CheckToDeleteSentences
        {
            get
            {
                return _checkToDeleteSentences;
            }
            set
            {
                _checkToDeleteSentences = value;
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

/*
 * Carries a request that names a cache class and lists string keys within it, both as message body
 * members. The caller or request info given to a constructor goes unchanged to
 * RequestMessageDataContract. The derived UpdateSentenceTranslatorCachesRequestMessage reuses all
 * three constructors, and the matching response returns a single string Result.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Web;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Data contract of type request message for the operation UpdateSentenceTranslatorCaches of service contract ICoreService [Generated]
    /// </summary>    
    [MessageContract]
    public partial class UpdateSentenceTranslatorCachesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The cache is identified by a plain class-name string rather than a type, so a misspelt
        /// name is not caught at compile time.
        /// </summary>
        private String _cacheClassName;
        /// <summary>
        /// Null until set, and the key strings are sent exactly as given, with no format check
        /// here. SentenceCache builds its own keys from its "{0}:{1}" template of code and sentence
        /// type.
        /// </summary>
        private CustomListDataContract<String> _cacheKeys;

#region IExtensibleDataObject Members
        /// <summary>
        /// Property that gives access to IExtensibleDataObject
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Implements IExtensibleDataObject Property
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
#endregion

         protected UpdateSentenceTranslatorCachesRequestMessageGenerated ()
            : base() { }
         
        public UpdateSentenceTranslatorCachesRequestMessageGenerated (IRequestCaller reqCaller) 
            : base(reqCaller) {}

        public UpdateSentenceTranslatorCachesRequestMessageGenerated (RequestMessageInfo reqInfo)
            : base(reqInfo) {}

        /// <summary>
        /// CacheClassName Property.
        /// </summary>
        [MessageBodyMember]
        public String CacheClassName
        {
            get { return _cacheClassName; }
            set { _cacheClassName = value; }
        }

        /// <summary>
        /// CacheKeys Property.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<String> CacheKeys
        {
            get { return _cacheKeys; }
            set { _cacheKeys = value; }
        }

    }
}

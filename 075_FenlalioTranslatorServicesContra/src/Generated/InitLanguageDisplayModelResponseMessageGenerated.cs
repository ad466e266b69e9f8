/*
 * Response carrying one language's display model: its basic data, its fallback language as a name
 * and code, and an image servlet URL string. Each property is a separate body member with a plain
 * get/set and no validation. ExtensionData is not sent as a body part.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract()]
    public class InitLanguageDisplayModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private LanguageBasicDataContract _languageToDisplay;
        private LanguageNameAndCodeDataContract _fallBackLanguage;
        /// <summary>
        /// A plain string, and the class does not check that it forms a URL.
        /// </summary>
        private string _imageServletURL;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public LanguageBasicDataContract LanguageToDisplay
        {
            get { return _languageToDisplay; }
            set { _languageToDisplay = value; }
        }

        [MessageBodyMember()]
        public LanguageNameAndCodeDataContract FallBackLanguage
        {
            get { return _fallBackLanguage; }
            set { _fallBackLanguage = value; }
        }

        [MessageBodyMember()]
        public string ImageServletURL
        {
            get { return _imageServletURL; }
            set { _imageServletURL = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

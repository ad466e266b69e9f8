/*
 * Holds the reply for the language edit model call: the language being edited and a list of
 * language name-and-code entries, each sent as a message body part. No constructor is declared, so
 * the class gets an implicit public parameterless one and, unlike the request, needs no caller.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    [MessageContract()]
    public class InitLanguageEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// Null until assigned; the setters store references as given, so the caller and the
        /// message share the same objects.
        /// </summary>
        private LanguageBasicDataContract _languageToEdit;
        
        private CustomListDataContract<LanguageNameAndCodeDataContract> _languages;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public LanguageBasicDataContract LanguageToEdit {
            get {
                return this._languageToEdit;
            }
            set {
                this._languageToEdit = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<LanguageNameAndCodeDataContract> Languages {
            get {
                return this._languages;
            }
            set {
                this._languages = value;
            }
        }

        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

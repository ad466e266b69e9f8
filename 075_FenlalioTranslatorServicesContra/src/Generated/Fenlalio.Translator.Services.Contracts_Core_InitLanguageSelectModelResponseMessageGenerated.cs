/*
 * Carries the reply for the language select model: a selected language id with a list of
 * languages, and a selected scope id with a list of scopes, each sent as a message body part. Both
 * ids are nullable, so a reply can leave either selection unset. No constructor is declared, so
 * the implicit public parameterless one is used.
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
    public class InitLanguageSelectModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// Not checked against Languages, so it may name an id that is missing from that list.
        /// </summary>
        private long? _selectedLanguageId;
        
        private CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract> _languages;
        
        /// <summary>
        /// Scopes are listed as horizontal language search results; this id is stored on its own
        /// with no check against Scopes.
        /// </summary>
        private long? _selectedScopeId;
        
        private CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract> _scopes;

        /// <summary>
        /// Kept only for data-contract round trips and not sent as a body part.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public long? SelectedLanguageId {
            get {
                return this._selectedLanguageId;
            }
            set {
                this._selectedLanguageId = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract> Languages {
            get {
                return this._languages;
            }
            set {
                this._languages = value;
            }
        }

        [MessageBodyMember()]
        public long? SelectedScopeId {
            get {
                return this._selectedScopeId;
            }
            set {
                this._selectedScopeId = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract> Scopes {
            get {
                return this._scopes;
            }
            set {
                this._scopes = value;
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

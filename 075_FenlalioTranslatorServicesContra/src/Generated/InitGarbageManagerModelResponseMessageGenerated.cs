using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Returns the initial model for the garbage manager as a WCF message contract. It carries the
    /// languages and scopes to choose from, the current selections, file details and a sentence
    /// count. The two selection ids are nullable, so the response can leave either selection empty,
    /// and the scope list reuses the horizontal-language search row type.
    /// </summary>
    [MessageContract]
    public class InitGarbageManagerModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private long? _selectedLanguageId;
        /// <summary>
        /// WCF writes unordered body members alphabetically, so the body order is FileId, Format,
        /// Languages, NumberSentecesToDelete, Scopes, SelectedLanguageId, SelectedScopeId, not the
        /// declaration order.
        /// </summary>
        private CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract> _languages;
        private string _fileId;
        private string _format;
        private long? _selectedScopeId;
        /// <summary>
        /// A nullable long, so a response can leave the count out entirely, which is different from
        /// sending 0.
        /// </summary>
        private long? _numberSentecesToDelete;
        private CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract> _scopes;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public long? SelectedLanguageId
        {
            get { return _selectedLanguageId; }
            set { _selectedLanguageId = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract> Languages
        {
            get { return _languages; }
            set { _languages = value; }
        }

        [MessageBodyMember]
        public string FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }

        [MessageBodyMember]
        public string Format
        {
            get { return _format; }
            set { _format = value; }
        }

        [MessageBodyMember]
        public long? SelectedScopeId
        {
            get { return _selectedScopeId; }
            set { _selectedScopeId = value; }
        }

        [MessageBodyMember]
        public long? NumberSentecesToDelete
        {
            get { return _numberSentecesToDelete; }
            set { _numberSentecesToDelete = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract> Scopes
        {
            get { return _scopes; }
            set { _scopes = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

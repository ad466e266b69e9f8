/*
 * Carries the reply of the sentence value duplicates init operation as an unwrapped message
 * contract with three ordered body parts: a language list, a list of duplicate-finding results and
 * a nullable language id. The properties only read and write their fields.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract(IsWrapped = false)]
	public class InitSentenceValueDuplicatesModelResponseMessageGenerated :
        ResponseMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// The two lists at Order 0 and 1 are written before LanguageId, which has Order 2.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract> Languages
        {
            get { return _languages; }
            set { _languages = value; }
        }
        [MessageBodyMember(Order = 1)]
        public CustomListDataContract<FindDuplicatesQueryResultSetDataContract> FindDuplicatesResults
        {
            get { return _findDuplicatesResults; }
            set { _findDuplicatesResults = value; }
        }
        /// <summary>
        /// The type is Int64? so the id can be left null, and nothing here checks that it matches
        /// an entry in Languages.
        /// </summary>
        [MessageBodyMember(Order = 2)]
        public Int64?   LanguageId
        {
            get { return _languageId; }
            set { _languageId = value; }
        }

        private CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract> _languages;
        private CustomListDataContract<FindDuplicatesQueryResultSetDataContract> _findDuplicatesResults;
        private Int64?   _languageId;

        /// <summary>
        /// This field is left out of the body and is used only by IExtensibleDataObject to keep
        /// unmapped data.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

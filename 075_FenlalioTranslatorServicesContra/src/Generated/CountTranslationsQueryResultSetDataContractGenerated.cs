/*
 * Generated base of one count-translations result row: a data contract pairing a language name and
 * code with a translation count.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.translator-contracts.example/translator/Core")]
    public class CountTranslationsQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject 
    {
        string _languageName;
	    
        string _languageCode;
	    
        int _countTranslations;
	    

        /// <summary>
        /// All three members are IsRequired=true, so DataContractSerializer rejects a row that
        /// lacks any of them.
        /// </summary>
        [DataMember(IsRequired=true)]
        public String LanguageName{
            get { return _languageName; }
            set { _languageName = value; }
        }        
        [DataMember(IsRequired=true)]
        public String LanguageCode{
            get { return _languageCode; }
            set { _languageCode = value; }
        }        
        /// <summary>
        /// Int32 caps the count at 2,147,483,647.
        /// </summary>
        [DataMember(IsRequired=true)]
        public Int32 CountTranslations{
            get { return _countTranslations; }
            set { _countTranslations = value; }
        }        
        /// <summary>
        /// Keeps members this contract does not declare across a round trip; excluded from
        /// formatter-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; } 
        }
    }
}

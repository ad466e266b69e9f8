/*
 * Search-parameter payload that extends EntityDataContract with four optional search-text strings
 * and a required ContextIds record. The strings are stored as given, without trimming, parsing or
 * validation, so any interpretation of words or phrases happens in the code that consumes them.
 * The type is both Serializable and a named data contract, so on the wire it appears as
 * MVCManSearchEntity in the given namespace.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.SOA
{
    [Serializable]
    [DataContract(Name="MVCManSearchEntity", Namespace="http://www.provider.example/commonLibrary/soa")]
    public class MVCManSearchQueryParametersDataContractBase : EntityDataContract
    {
        /// <summary>
        /// Null when absent from the message, as with the other three search strings.
        /// </summary>
        private String _allWords2Search;

        [DataMember(IsRequired = false)]
        public String AllWords2Search
        {
            get
            {
                return _allWords2Search;
            }
            set
            {
                _allWords2Search = value;
            }
        }

        private String _exactPhrase2Search;

        [DataMember(IsRequired = false)]
        public String ExactPhrase2Search
        {
            get
            {
                return _exactPhrase2Search;
            }
            set
            {
                _exactPhrase2Search = value;
            }
        }

        private String _oneOrMoreWords2Search;

        [DataMember(IsRequired = false)]
        public String OneOrMoreWords2Search
        {
            get
            {
                return _oneOrMoreWords2Search;
            }
            set
            {
                _oneOrMoreWords2Search = value;
            }
        }

        private String _wordsToExclude2Search;

        [DataMember(IsRequired = false)]
        public String WordsToExclude2Search
        {
            get
            {
                return _wordsToExclude2Search;
            }
            set
            {
                _wordsToExclude2Search = value;
            }
        }


        /// <summary>
        /// Marked required, so deserializing a message without ContextIds fails with a
        /// SerializationException; locally the property still accepts null.
        /// </summary>
        private EntityIdListDataRecord _contextIds;

        [DataMember(IsRequired = true)]
        public EntityIdListDataRecord ContextIds
        {
            get
            {
                return _contextIds;
            }
            set
            {
                _contextIds = value;
            }
        }
    }
}

/*
 * Defines the global search parameters contract that GlobalSearchPerformSearchRequestMessage sends
 * as its Parameters body part. The ...Generated class holds the search texts, market and scope
 * lists, company and user codes, optional start and end indexes and a required Id. The derived
 * class only fixes the wire name GlobalSearchParameters. Every property stores and returns its
 * field with no checks, so any rule linking the search fields is applied by whoever fills or reads
 * them.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class GlobalSearchParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Four separate search texts; any of them may be null, since none is required and nothing
        /// defaults them.
        /// </summary>
        private string _allWords2Search;
        
        private string _exactPhrase2Search;
        
        private string _oneOrMoreWords2Search;
        
        private string _wordsToExclude2Search;
        
        /// <summary>
        /// Starts null and is not created on demand; a caller that adds markets must first assign a
        /// list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _marketsList;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _scopeList;
        
        private string _companyCode;
        
        private string _userCode;
        
        /// <summary>
        /// Null means the bound was not supplied; 0 is a supplied value and stays distinct from
        /// null.
        /// </summary>
        private System.Nullable<int> _startIdx;
        
        private System.Nullable<int> _endIdx;

        /// <summary>
        /// A plain long, so it can never be null; an unset Id reads as 0.
        /// </summary>
        private long _id;

        /// <summary>
        /// Not written by [Serializable]-driven serialization; ExtensionData is its only accessor.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The member name is the property name, so the element is AllWords2Search, spelled as
        /// here; renaming the property renames the element on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string AllWords2Search {
            get {
                return this._allWords2Search;
            }
            set {
                this._allWords2Search = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ExactPhrase2Search {
            get {
                return this._exactPhrase2Search;
            }
            set {
                this._exactPhrase2Search = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string OneOrMoreWords2Search {
            get {
                return this._oneOrMoreWords2Search;
            }
            set {
                this._oneOrMoreWords2Search = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string WordsToExclude2Search {
            get {
                return this._wordsToExclude2Search;
            }
            set {
                this._wordsToExclude2Search = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> MarketsList {
            get {
                return this._marketsList;
            }
            set {
                this._marketsList = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ScopeList {
            get {
                return this._scopeList;
            }
            set {
                this._scopeList = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserCode {
            get {
                return this._userCode;
            }
            set {
                this._userCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> StartIdx {
            get {
                return this._startIdx;
            }
            set {
                this._startIdx = value;
            }
        }
        
        /// <summary>
        /// Nullable like StartIdx; no code here ties the two together, so either bound can be sent
        /// without the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> EndIdx {
            get {
                return this._endIdx;
            }
            set {
                this._endIdx = value;
            }
        }

        /// <summary>
        /// Required: incoming data that lacks Id fails to deserialize with a
        /// SerializationException, and an Id that was never set is still written, as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Receives unknown elements during deserialization and returns them on serialization, so a
        /// round trip through this type does not drop members it does not declare.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch {
    /// <summary>
    /// Gives the type the wire name GlobalSearchParameters in the same namespace as the create and
    /// update forms; the class adds no members.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GlobalSearchParameters", Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class GlobalSearchParametersDataContract : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.GlobalSearchParametersDataContractGenerated {
    }
}

#pragma warning restore 1591

/*
 * Defines the update-side shape of global search parameters. The ...Generated class carries the
 * same search, list, code, index and Id members as the create form, plus a required VersionNumber.
 * The derived class fixes the wire name GlobalSearchParametersUpdate. This contract is the second
 * type argument of GlobalSearchParametersCUDListDataContract. Properties only store and return
 * their fields, so nothing here compares the update with stored data.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class GlobalSearchParametersUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// None of the search texts is required; a text left out of incoming data stays null.
        /// </summary>
        private string _allWords2Search;
        
        private string _exactPhrase2Search;
        
        private string _oneOrMoreWords2Search;
        
        private string _wordsToExclude2Search;
        
        /// <summary>
        /// Both lists start null; nothing creates them, so code that appends must assign a list
        /// first.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _marketsList;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _scopeList;
        
        private string _companyCode;
        
        private string _userCode;
        
        /// <summary>
        /// Nullable so that a missing bound is null rather than 0; no range check is applied.
        /// </summary>
        private System.Nullable<int> _startIdx;
        
        private System.Nullable<int> _endIdx;

        /// <summary>
        /// Id and VersionNumber are value types and cannot be null; until set, each reads as 0.
        /// </summary>
        private long _id;

        /// <summary>
        /// Present only in the update form; the create form and the plain form have no such field.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// Excluded from [Serializable]-driven field serialization and exposed only through
        /// ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Members are ordered alphabetically after the base class members unless an Order is
        /// given, so adding or renaming a property shifts the element order that clients expect.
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> EndIdx {
            get {
                return this._endIdx;
            }
            set {
                this._endIdx = value;
            }
        }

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
        /// Required like Id: data without a VersionNumber element throws a SerializationException
        /// on deserialization, and an unset value is sent as 0. How the value is used is not
        /// decided in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
        
        /// <summary>
        /// Holds elements that the serializer could not map to a declared member and writes them
        /// back out, so unknown members survive a read-then-write cycle.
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
    /// The wire name is GlobalSearchParametersUpdate; this is the type that the CUD list contract
    /// pairs with the create form.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GlobalSearchParametersUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class GlobalSearchParametersUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.GlobalSearchParametersUpdateDataContractGenerated {
    }
}

#pragma warning restore 1591

/*
 * Defines the create-side shape of global search parameters. A ...Generated data contract holds
 * search text, market and scope lists, company and user codes, an optional start and end index and
 * a required Id. A derived class fixes the wire name GlobalSearchParametersCreate. A last type
 * passes this contract and GlobalSearchParametersUpdateDataContract as the two type arguments of
 * CUDListDataContract. No member checks or combines values; each property only stores and returns
 * its field.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class GlobalSearchParametersCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Backing fields carry no attributes; only the properties are data members, so renaming a
        /// field does not change the wire format.
        /// </summary>
        private string _allWords2Search;
        
        private string _exactPhrase2Search;
        
        private string _oneOrMoreWords2Search;
        
        private string _wordsToExclude2Search;
        
        /// <summary>
        /// Nothing initializes this or the scope list, so they start as null rather than as empty
        /// lists.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _marketsList;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _scopeList;
        
        private string _companyCode;
        
        private string _userCode;
        
        /// <summary>
        /// Nullable so that an omitted bound stays null instead of becoming 0.
        /// </summary>
        private System.Nullable<int> _startIdx;
        
        private System.Nullable<int> _endIdx;

        private long _id;

        /// <summary>
        /// Kept out of [Serializable]-driven field serialization; the value is reached only through
        /// ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Data members without an explicit Order are written after the base class members, in
        /// alphabetical order of their names. Renaming a property therefore changes both its
        /// element name and its position on the wire.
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
        
        /// <summary>
        /// IsRequired is false, so a missing element leaves the list null, not empty; readers must
        /// handle null.
        /// </summary>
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
        
        /// <summary>
        /// StartIdx and EndIdx are stored as given: nothing here checks that either is non-negative
        /// or that StartIdx is at most EndIdx.
        /// </summary>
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

        /// <summary>
        /// Required: deserializing data that lacks an Id element throws a SerializationException. A
        /// sender that never sets Id still writes it, as 0.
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
        /// DataContractSerializer stores elements it does not recognise here and writes them back
        /// on serialization, so members from a newer version of the contract survive a round trip.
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
    /// Name replaces the default contract name taken from the class name, so the type appears on
    /// the wire as GlobalSearchParametersCreate. Changing Name or Namespace stops existing callers
    /// from matching it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GlobalSearchParametersCreate", Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class GlobalSearchParametersCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.GlobalSearchParametersCreateDataContractGenerated {
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch {
    /// <summary>
    /// No Name is given, so the contract name is the class name itself; the type adds no members
    /// beyond the generic base.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class GlobalSearchParametersCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<GlobalSearchParametersCreateDataContract, GlobalSearchParametersUpdateDataContract> {
    }
}

#pragma warning restore 1591

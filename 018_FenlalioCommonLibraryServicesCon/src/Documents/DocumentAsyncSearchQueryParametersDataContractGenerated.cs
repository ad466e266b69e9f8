/*
 * Carries the criteria for a search over asynchronous document records. It is published as
 * DocumentAsyncSearchQueryParameters and sent as the QueryParameters body of
 * DocumentAsyncSearchRequestMessage. Only UserCode and CompanyCode are required. The four
 * free-text fields, Name, Reference, the processing flag, the StartIdx and EndIdx pair, and the
 * ordering value may all be left out. Each property stores what it is given without trimming,
 * parsing or range checks, so the strings reach the serializer exactly as set.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// The contract name on the wire is DocumentAsyncSearchQueryParameters, so renaming the class
    /// does not change the messages.
    /// </summary>
    [DataContractAttribute(Name="DocumentAsyncSearchQueryParameters", Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
    [System.SerializableAttribute()]
    public class DocumentAsyncSearchQueryParametersDataContract : Generated.DocumentAsyncSearchQueryParametersDataContractGenerated {
        
        /// <summary>
        /// Every criterion starts as null, including the two required codes, until a caller sets
        /// it.
        /// </summary>
        public DocumentAsyncSearchQueryParametersDataContract() {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System.Runtime.Serialization;
    using System;
    
    /// <summary>
    /// Quando necessitar de alterar algo, por favor altere a classe de <see>Documents.DocumentAsyncSearchQueryParametersDataContract</see>.
    /// Esta classe foi gerada automaticamente.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
    public class DocumentAsyncSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject {

        /// <summary>
        /// Four separate optional text criteria sit side by side. Each is an independent string,
        /// and nothing here splits it into words or combines it with the others.
        /// </summary>
        private string _AllWords2Search;

        private string _ExactPhrase2Search;

        private string _OneOrMoreWords2Search;

        private string _WordsToExclude2Search;

        private string _Name;

        private string _UserCode;

        private string _Reference;

        private string _CompanyCode;

        /// <summary>
        /// Nullable here, unlike the plain bool in the create and update contracts. A search can
        /// send null, true or false, or leave the element out.
        /// </summary>
        private Nullable<bool> _ProcessingFinished;

        /// <summary>
        /// StartIdx and EndIdx are optional longs stored as given, with no check on sign or on
        /// which one is larger.
        /// </summary>
        private Nullable<long> _StartIdx;

        private Nullable<long> _EndIdx;

        /// <summary>
        /// Nullable&lt;T&gt; accepts only value types, so DocumentAsyncSearchOrderParamDataContract
        /// must be a struct or an enum. Null means no ordering value was set.
        /// </summary>
        private Nullable<DocumentAsyncSearchOrderParamDataContract> _OrderParam;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [DataMemberAttribute(IsRequired=false)]
        public string AllWords2Search {
            get {
                return this._AllWords2Search;
            }
            set {
                this._AllWords2Search = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public string ExactPhrase2Search {
            get {
                return this._ExactPhrase2Search;
            }
            set {
                this._ExactPhrase2Search = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public string OneOrMoreWords2Search {
            get {
                return this._OneOrMoreWords2Search;
            }
            set {
                this._OneOrMoreWords2Search = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public string WordsToExclude2Search {
            get {
                return this._WordsToExclude2Search;
            }
            set {
                this._WordsToExclude2Search = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this._Name = value;
            }
        }
        
        /// <summary>
        /// One of the two required criteria. A message without a UserCode element fails to
        /// deserialize.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string UserCode {
            get {
                return this._UserCode;
            }
            set {
                this._UserCode = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public string Reference {
            get {
                return this._Reference;
            }
            set {
                this._Reference = value;
            }
        }
        
        /// <summary>
        /// The other required criterion. As with UserCode, the element must be present, although a
        /// nil value still satisfies the rule.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string CompanyCode {
            get {
                return this._CompanyCode;
            }
            set {
                this._CompanyCode = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public Nullable<bool> ProcessingFinished {
            get {
                return this._ProcessingFinished;
            }
            set {
                this._ProcessingFinished = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public Nullable<long> StartIdx {
            get {
                return this._StartIdx;
            }
            set {
                this._StartIdx = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public Nullable<long> EndIdx {
            get {
                return this._EndIdx;
            }
            set {
                this._EndIdx = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public Nullable<DocumentAsyncSearchOrderParamDataContract> OrderParam {
            get {
                return this._OrderParam;
            }
            set {
                this._OrderParam = value;
            }
        }
        
        /// <summary>
        /// Holds unknown elements from an incoming message and writes them back when the parameters
        /// are serialized again.
        /// </summary>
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

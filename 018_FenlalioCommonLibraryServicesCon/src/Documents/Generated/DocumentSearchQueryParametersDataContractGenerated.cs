/*
 * Holds the criteria a client sends to search documents: free-text word sets, exact field values,
 * a creation-date window, index bounds and an ordering value. Each property passes straight
 * through to its backing field with no validation, so any combination of values is accepted here,
 * including none at all. No member sets Order, so DataContractSerializer writes the base-class
 * members first and then this class's members alphabetically. Declaration order therefore does not
 * affect the wire. The derived DocumentSearchQueryParametersDataContract is the type that request
 * messages carry.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// [Serializable] serves the runtime binary formatters, while DataContractSerializer follows
    /// the DataContract attribute instead. No Name is given here, so this base's contract name is
    /// its class name.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.docarchive.example/commonlibrary/Documents")]
    public class DocumentSearchQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The backing fields are the only state. Nothing here computes or checks a value, so the
        /// serialization rules live entirely in the attributes below.
        /// </summary>
        private string _code;
        private string _allWords2Search;
        private string _exactPhrase2Search;
        private string _oneOrMoreWords2Search;
        private string _wordsToExclude2Search;
        private string _fileId;
        private string _description;
        private string _name;
        /// <summary>
        /// Nullable&lt;bool&gt; lets a client leave the signed filter out. A missing element
        /// deserializes to null, which stays distinct from an explicit false.
        /// </summary>
        private System.Nullable<bool> _isSigned;
        private string _userCode;
        private string _ownerType;
        private string _ownerReference;
        private System.Nullable<System.DateTime> _createDateFrom;
        private System.Nullable<System.DateTime> _createDateTo;
        private System.Nullable<long> _startIdx;
        private System.Nullable<long> _endIdx;
        /// <summary>
        /// Nullable&lt;T&gt; accepts only value types, so DocumentSearchOrderParamDataContract must
        /// be a struct or an enum. The field holds null when no ordering value was supplied.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchOrderParamDataContract> _orderParam;
        
        /// <summary>
        /// [NonSerialized] keeps the extension data out of binary serialization.
        /// DataContractSerializer handles it through IExtensibleDataObject instead.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Code is the only required member in this class, so an incoming message without this
        /// element fails to deserialize with a SerializationException. A null string still passes
        /// the check, because it is written as a nil element.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        
        /// <summary>
        /// This and the other optional members may be absent on the wire. When absent, they keep
        /// their default value, which is null for these strings.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string AllWords2Search
        {
            get { return _allWords2Search; }
            set { _allWords2Search = value; }
        }
        
        [DataMember(IsRequired = false)]
        public string ExactPhrase2Search
        {
            get { return _exactPhrase2Search; }
            set { _exactPhrase2Search = value; }
        }
        
        [DataMember(IsRequired = false)]
        public string OneOrMoreWords2Search
        {
            get { return _oneOrMoreWords2Search; }
            set { _oneOrMoreWords2Search = value; }
        }
        
        [DataMember(IsRequired = false)]
        public string WordsToExclude2Search
        {
            get { return _wordsToExclude2Search; }
            set { _wordsToExclude2Search = value; }
        }
        
        [DataMember(IsRequired = false)]
        public string FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }
        
        [DataMember(IsRequired = false)]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        
        [DataMember(IsRequired = false)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        
        [DataMember(IsRequired = false)]
        public Nullable<bool> IsSigned
        {
            get { return _isSigned; }
            set { _isSigned = value; }
        }
        
        [DataMember(IsRequired = false)]
        public string UserCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }
        
        [DataMember(IsRequired = false)]
        public string OwnerType
        {
            get { return _ownerType; }
            set { _ownerType = value; }
        }
        
        [DataMember(IsRequired = false)]
        public string OwnerReference
        {
            get { return _ownerReference; }
            set { _ownerReference = value; }
        }
        
        /// <summary>
        /// Each end of the creation-date window can be sent on its own or left out, and both
        /// default to null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<System.DateTime> CreateDateFrom
        {
            get { return _createDateFrom; }
            set { _createDateFrom = value; }
        }
        
        [DataMember(IsRequired = false)]
        public Nullable<System.DateTime> CreateDateTo
        {
            get { return _createDateTo; }
            set { _createDateTo = value; }
        }
        
        /// <summary>
        /// StartIdx and EndIdx are carried as 64-bit values with no bounds check here. Negative
        /// values, or a start greater than the end, pass through unchanged.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<long> StartIdx
        {
            get { return _startIdx; }
            set { _startIdx = value; }
        }
        
        [DataMember(IsRequired = false)]
        public Nullable<long> EndIdx
        {
            get { return _endIdx; }
            set { _endIdx = value; }
        }
        
        [DataMember(IsRequired = false)]
        public Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchOrderParamDataContract> OrderParam
        {
            get { return _orderParam; }
            set { _orderParam = value; }
        }
        
        /// <summary>
        /// DataContractSerializer fills this with incoming elements that this class does not
        /// declare. It writes them back when the object is serialized again, so a round trip keeps
        /// them.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        /// <summary>
        /// This constructor adds no setup, so every field starts as null, because all of them are
        /// strings or nullables.
        /// </summary>
        public DocumentSearchQueryParametersDataContractGenerated() : 
                base()
        {
        }
    }
}

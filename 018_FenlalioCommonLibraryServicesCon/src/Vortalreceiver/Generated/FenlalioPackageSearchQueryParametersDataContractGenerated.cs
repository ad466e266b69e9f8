/*
 * Carries the criteria of a package search inside
 * FenlalioPackageSearchRequestMessageGenerated.QueryParameters. Three required members, two
 * strings and a FenlalioPackagePurposeDataContract, sit beside four nullable optional ones: two
 * long indexes, an order parameter and a flag. Each property only stores its field.
 * DataContractSerializer enforces the required members and keeps unknown elements in
 * ExtensionData.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated {
    
    /// <summary>
    /// No Name; the derived FenlalioPackageSearchQueryParametersDataContract pins the wire name.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonlibrary/Vortalreceiver")]
    [global::System.SerializableAttribute()]
    public class FenlalioPackageSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Ordinal name order on the wire: EndIdx, GetAuditFields, OrderParam, OwnerCode,
        /// PackagePurpose, RequestUniqueIdentifier, StartIdx, so EndIdx precedes StartIdx.
        /// </summary>
        private string _requestUniqueIdentifier;
        
        private string _ownerCode;
        
        private FenlalioPackagePurposeDataContract _packagePurpose;
        
        /// <summary>
        /// Both indexes are nullable and optional, so an absent element means null, not 0. No check
        /// here relates the two, so any pair, including one set and one null, reads back unchanged.
        /// </summary>
        private long? _startIdx;
        
        private long? _endIdx;
        
        /// <summary>
        /// Nullable, so a null order value is distinct from the default value of
        /// FenlalioPackageSearchOrderParamDataContract.
        /// </summary>
        private FenlalioPackageSearchOrderParamDataContract? _orderParam;
        
        /// <summary>
        /// Three states: true, false, or null when left out; code reading it must choose how null
        /// counts.
        /// </summary>
        private bool? _getAuditFields;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestUniqueIdentifier {
            get {
                return this._requestUniqueIdentifier;
            }
            set {
                this._requestUniqueIdentifier = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OwnerCode {
            get {
                return this._ownerCode;
            }
            set {
                this._ownerCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public FenlalioPackagePurposeDataContract PackagePurpose {
            get {
                return this._packagePurpose;
            }
            set {
                this._packagePurpose = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long? StartIdx {
            get {
                return this._startIdx;
            }
            set {
                this._startIdx = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long? EndIdx {
            get {
                return this._endIdx;
            }
            set {
                this._endIdx = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public FenlalioPackageSearchOrderParamDataContract? OrderParam {
            get {
                return this._orderParam;
            }
            set {
                this._orderParam = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public bool? GetAuditFields {
            get {
                return this._getAuditFields;
            }
            set {
                this._getAuditFields = value;
            }
        }
        
        /// <summary>
        /// Unmatched elements are kept here and written back when the parameters are serialized
        /// again.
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
#pragma warning restore 1591

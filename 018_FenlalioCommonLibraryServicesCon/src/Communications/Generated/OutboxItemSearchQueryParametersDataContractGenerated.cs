/*
 * Carries the filter, paging and ordering values for an outbox item search as a WCF data contract,
 * built in two layers. The Generated class holds the fields and serialized properties. The derived
 * partial class in the outer namespace gives the contract its wire name,
 * OutboxItemSearchQueryParameters, and is the type other contracts reference. Every member is
 * optional and nullable, so a caller sets only the criteria it wants and leaves the rest null. The
 * DataContractSerializer writes base-type members first, then this level's members in alphabetical
 * order: EndIdx, GetAuditFields, OrderParam, OutboxState, StartIdx.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.Serializable]
    public partial class OutboxItemSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Holds XML elements the DataContractSerializer could not map to a member, so they are
        /// written back on a round trip. NonSerialized keeps the field out of the field-based
        /// serialization that [Serializable] enables.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Nullable, so "no state given" is distinct from every real enum value, including the one
        /// equal to zero.
        /// </summary>
        private System.Nullable<OutboxStateDataContract> _outboxState;
        
        /// <summary>
        /// StartIdx and EndIdx are plain nullable longs. Nothing in this class checks that both are
        /// set or that StartIdx is not above EndIdx.
        /// </summary>
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        private System.Nullable<OutboxItemSearchOrderParamDataContract> _orderParam;
        
        private System.Nullable<bool> _getAuditFields;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<OutboxStateDataContract> OutboxState {
            get {
                return this._outboxState;
            }
            set {
                this._outboxState = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx {
            get {
                return this._startIdx;
            }
            set {
                this._startIdx = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx {
            get {
                return this._endIdx;
            }
            set {
                this._endIdx = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<OutboxItemSearchOrderParamDataContract> OrderParam {
            get {
                return this._orderParam;
            }
            set {
                this._orderParam = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this._getAuditFields;
            }
            set {
                this._getAuditFields = value;
            }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    [System.Runtime.Serialization.DataContractAttribute(Name="OutboxItemSearchQueryParameters", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.Serializable]
    public partial class OutboxItemSearchQueryParametersDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.OutboxItemSearchQueryParametersDataContractGenerated {
    }
}

/*
 * Carries the optional filter, paging and ordering inputs for the outbox dashboard search. Every
 * member is Nullable and not required, so a caller sets only the inputs it needs, and each one it
 * leaves out reads back as null. The object travels as the QueryParameters body member of
 * OutboxItemDashboardSearchRequestMessage. The contract checks no combination of values, so a
 * negative index or a StartIdx above EndIdx is accepted as is.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class OutboxItemDashboardSearchQueryParametersDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// When this is null, no state is given. The state type is also used without Nullable on
        /// the item contracts.
        /// </summary>
        private System.Nullable<OutboxStateDataContract> _outboxState;
        
        /// <summary>
        /// A long?, so a caller can give only one end of the range. For example, StartIdx 100 with
        /// EndIdx null sends a lower bound and leaves the upper one unset.
        /// </summary>
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        /// <summary>
        /// The order parameter is a nullable value type, so leaving it null sends no ordering
        /// choice at all rather than a default member.
        /// </summary>
        private System.Nullable<OutboxItemDashboardSearchOrderParamDataContract> _orderParam;
        
        /// <summary>
        /// A three-state flag: true, false, or null when the caller does not say. The same name and
        /// type appear on OutboxItemGetByIdRequestMessage.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<OutboxStateDataContract> OutboxState
        {
            get
            {
                return this._outboxState;
            }
            set
            {
                this._outboxState = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx
        {
            get
            {
                return this._startIdx;
            }
            set
            {
                this._startIdx = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx
        {
            get
            {
                return this._endIdx;
            }
            set
            {
                this._endIdx = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<OutboxItemDashboardSearchOrderParamDataContract> OrderParam
        {
            get
            {
                return this._orderParam;
            }
            set
            {
                this._orderParam = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> GetAuditFields
        {
            get
            {
                return this._getAuditFields;
            }
            set
            {
                this._getAuditFields = value;
            }
        }
        
        /// <summary>
        /// Round-trips unknown elements, so an older reader does not lose members that a newer
        /// caller adds.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}

/*
 * Defines the filter and paging inputs for an inbox-item search, carried inside
 * InboxItemSearchRequestMessage as QueryParameters. Every member is nullable and marked optional,
 * so a sender can omit any of them, and each one left out reads back as null.
 * InboxItemSearchQueryParametersDataContract derives from
 * InboxItemSearchQueryParametersDataContractGenerated and only renames the contract to
 * InboxItemSearchQueryParameters on the wire.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.procurement-hub.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class InboxItemSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Nullable, so an omitted state arrives as null rather than as a default state value,
        /// which keeps "not given" apart from any real state.
        /// </summary>
        private System.Nullable<InboxStateDataContract> _inboxState;
        
        /// <summary>
        /// StartIdx and EndIdx are independent nullable longs. Nothing here checks that StartIdx is
        /// not greater than EndIdx, or that either is non-negative, so any such rule rests with the
        /// code that reads them.
        /// </summary>
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        /// <summary>
        /// Wrapped in Nullable, so InboxItemSearchOrderParamDataContract is a value type; null
        /// means no ordering was sent.
        /// </summary>
        private System.Nullable<InboxItemSearchOrderParamDataContract> _orderParam;
        
        /// <summary>
        /// Three states again: true, false, or null when the sender leaves it out.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Written in ordinal order: EndIdx, GetAuditFields, InboxState, OrderParam, StartIdx.
        /// Because none is required, an element that arrives out of that order is not matched, and
        /// its member stays null instead of raising an error.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<InboxStateDataContract> InboxState
        {
            get
            {
                return this._inboxState;
            }
            set
            {
                this._inboxState = value;
            }
        }
        
        /// <summary>
        /// A long, so values beyond the int range survive the round trip.
        /// </summary>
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
        public System.Nullable<InboxItemSearchOrderParamDataContract> OrderParam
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
        /// With IExtensibleDataObject, elements not matched to a member, for example ones out of
        /// order, can be kept here rather than lost.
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
        
        /// <summary>
        /// Leaves every filter null, which is the same as a message that sends no elements.
        /// </summary>
        public InboxItemSearchQueryParametersDataContractGenerated()
        : 
                base()
        {
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InboxItemSearchQueryParameters", Namespace="http://www.procurement-hub.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class InboxItemSearchQueryParametersDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.InboxItemSearchQueryParametersDataContractGenerated
    {
        
        public InboxItemSearchQueryParametersDataContract()
        : 
                base()
        {
        }
    }
}

/*
 * Holds the filter, paging and ordering options for an inbox dashboard search as a WCF data
 * contract: an inbox state, a start and an end index, an order parameter and an audit-field flag.
 * Every member is Nullable and optional, so any subset may be sent, and an absent element leaves
 * its property null. The derived InboxItemDashboardSearchQueryParametersDataContract is what the
 * search request carries as its QueryParameters body member.
 */
using System;
using System.Runtime.Serialization;
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.Serializable()]
    public class InboxItemDashboardSearchQueryParametersDataContractGenerated: Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Class Fields
        private System.Nullable<InboxStateDataContract> _inboxState;
        /// <summary>
        /// Nothing here ties StartIdx to EndIdx; a pair such as 10 and 5 is stored exactly as
        /// given.
        /// </summary>
        private System.Nullable<long> _startIdx;
        private System.Nullable<long> _endIdx;
        /// <summary>
        /// Nullable, so an unset order is null rather than the enum's zero value.
        /// </summary>
        private System.Nullable<InboxItemDashboardSearchOrderParamDataContract> _orderParam;
        private System.Nullable<bool> _getAuditFields;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Appended Code
        #endregion
        #region Class Properties
        /// <summary>
        /// Optional: null leaves the state filter out of the request, and null is distinct from
        /// every InboxStateDataContract value.
        /// </summary>
        [DataMember(IsRequired=false)]
        public System.Nullable<InboxStateDataContract> InboxState
        {
            get
            {
                return _inboxState;
            }
            set
            {
                _inboxState = value;
            }
        }
        
        [DataMember(IsRequired=false)]
        public System.Nullable<long> StartIdx
        {
            get
            {
                return _startIdx;
            }
            set
            {
                _startIdx = value;
            }
        }
        
        [DataMember(IsRequired=false)]
        public System.Nullable<long> EndIdx
        {
            get
            {
                return _endIdx;
            }
            set
            {
                _endIdx = value;
            }
        }
        
        [DataMember(IsRequired=false)]
        public System.Nullable<InboxItemDashboardSearchOrderParamDataContract> OrderParam
        {
            get
            {
                return _orderParam;
            }
            set
            {
                _orderParam = value;
            }
        }
        
        /// <summary>
        /// Null, true and false are three separate values here; the setter does not turn null into
        /// false.
        /// </summary>
        [DataMember(IsRequired=false)]
        public System.Nullable<bool> GetAuditFields
        {
            get
            {
                return _getAuditFields;
            }
            set
            {
                _getAuditFields = value;
            }
        }
        
        /// <summary>
        /// Holds incoming elements with no matching member so that they are written again on
        /// reserialization; it is not a data member.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        #endregion
    }
}

/*
 * Holds the filters and paging bounds for a balance point search and travels inside the search
 * request message as QueryParameters. Only CompanyCode is required. Every other member may be
 * absent and then deserializes to null, so an unset filter stays distinguishable from a set one.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// <para xml:lang="en">No documentation provided.</para>
    /// <para xml:lang="pt">Sem documentação.</para>
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/AppProfiles")]
    public class BalancePointSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _companyCode;
        
        private string _name;
        
        /// <summary>
        /// The filters and bounds are nullable so that omission can be represented: OnlyVisible
        /// null differs from false, and StartIdx and EndIdx can each be given or left out on its
        /// own.
        /// </summary>
        private System.Nullable<bool> _onlyVisible;
        
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        /// <summary>
        /// Nullable&lt;T&gt; accepts only value types, so BalancePointSearchOrderParamDataContract
        /// must be a struct or an enum; null here means no ordering was sent.
        /// </summary>
        private System.Nullable<BalancePointSearchOrderParamDataContract> _orderParam;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Required: a search whose parameters have no CompanyCode element fails deserialization.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode {
            get { return _companyCode; }
            set { _companyCode = value; }
        }
        
        /// <summary>
        /// Optional string filter that reads as null when absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Name {
            get { return _name; }
            set { _name = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> OnlyVisible {
            get { return _onlyVisible; }
            set { _onlyVisible = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx {
            get { return _startIdx; }
            set { _startIdx = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx {
            get { return _endIdx; }
            set { _endIdx = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<BalancePointSearchOrderParamDataContract> OrderParam {
            get { return _orderParam; }
            set { _orderParam = value; }
        }
        
        /// <summary>
        /// Keeps unknown incoming members for round-tripping.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

#pragma warning restore 1591

/*
 * Holds the filter, range, paging and ordering values of a V2 search as a data contract. It is
 * sent as the QueryParameters body member of POTSearchV2ExportRequestMessage. Its fields match the
 * grid parameters except for the ordering type, POTSearchV2OrderParamDataContract. Each data
 * member is optional on the wire, so an absent element leaves that field null. The class extends
 * EntityDataContract, and POTSearchV2QueryParametersDataContract derives from it to set the
 * contract name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    /// <summary>
    /// SerializableAttribute allows formatter-based serialization as well. DataContractAttribute
    /// gives only a Namespace, so this class's own contract name is its class name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.procurement-platform.example/commonlibrary/Logging")]
    public class POTSearchV2QueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Every field is nullable or a string, so any combination of filters, including none at
        /// all, can be sent.
        /// </summary>
        private Nullable<int> _eventTypeCode;
        
        /// <summary>
        /// The two date bounds are carried as given. Neither is required, and no order between them
        /// is checked.
        /// </summary>
        private Nullable<System.DateTime> _eventDateFrom;
        
        private Nullable<System.DateTime> _eventDateTo;
        
        private string _buyerProcessCode;
        
        private string _supplierProcessCode;
        
        private string _docUID;
        
        private string _docType;
        
        private string _companyCode;
        
        private string _userCode;
        
        /// <summary>
        /// Nullable around BTResultDataContract lets a query omit the result type. The row type
        /// carries it as a required non-nullable value.
        /// </summary>
        private Nullable<BTResultDataContract> _resultType;
        
        /// <summary>
        /// StartIdx and EndIdx are passed through unchecked, whether null, negative or with the
        /// start above the end.
        /// </summary>
        private Nullable<long> _startIdx;
        
        private Nullable<long> _endIdx;
        
        /// <summary>
        /// This ordering type differs from the one the grid parameters use, so the two contracts
        /// cannot share ordering values.
        /// </summary>
        private Nullable<POTSearchV2OrderParamDataContract> _orderParam;
        
        /// <summary>
        /// NonSerialized keeps this out of formatter-based serialization. Unknown incoming members
        /// are kept here through ExtensionData.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// With IsRequired=false, a missing element raises no error on read and leaves the default.
        /// Without Order, members are written alphabetically after the members of
        /// EntityDataContract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Nullable<int> EventTypeCode
        {
            get
            {
                return this._eventTypeCode;
            }
            set
            {
                this._eventTypeCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Nullable<System.DateTime> EventDateFrom
        {
            get
            {
                return this._eventDateFrom;
            }
            set
            {
                this._eventDateFrom = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Nullable<System.DateTime> EventDateTo
        {
            get
            {
                return this._eventDateTo;
            }
            set
            {
                this._eventDateTo = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string BuyerProcessCode
        {
            get
            {
                return this._buyerProcessCode;
            }
            set
            {
                this._buyerProcessCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SupplierProcessCode
        {
            get
            {
                return this._supplierProcessCode;
            }
            set
            {
                this._supplierProcessCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocUID
        {
            get
            {
                return this._docUID;
            }
            set
            {
                this._docUID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocType
        {
            get
            {
                return this._docType;
            }
            set
            {
                this._docType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserCode
        {
            get
            {
                return this._userCode;
            }
            set
            {
                this._userCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Nullable<BTResultDataContract> ResultType
        {
            get
            {
                return this._resultType;
            }
            set
            {
                this._resultType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Nullable<long> StartIdx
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
        public Nullable<long> EndIdx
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
        public Nullable<POTSearchV2OrderParamDataContract> OrderParam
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
        
        /// <summary>
        /// ExtensionData carries no DataMember attribute, so it is not written as a member itself.
        /// It only exposes the NonSerialized field for IExtensibleDataObject.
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

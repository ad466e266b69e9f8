/*
 * Describes one row of a V2 grid search result as a data contract. Each row holds an event id, a
 * type code and name, two event timestamps, process, document, company and user values, and a
 * result type. Rows travel as a CustomListDataContract of the derived
 * POTSearchV2ForGridQueryResultSetDataContract inside POTSearchV2ForGridResponseMessage. Unlike
 * the query parameters, every data member here is IsRequired=true and no value field is nullable,
 * so reading a row that lacks any member fails.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.procurement-platform.example/commonlibrary/Logging")]
    public class POTSearchV2ForGridQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The value fields for the id, code, dates and result type have no null state. A row built
        /// without setting them carries 0, DateTime.MinValue or the type's default, and it is still
        /// written.
        /// </summary>
        private long _eventId;
        
        private int _eventTypeCode;
        
        private string _eventTypeName;
        
        /// <summary>
        /// EventDate and EventDateLocal are separate fields. Nothing here derives one from the
        /// other, so each must be set on its own.
        /// </summary>
        private System.DateTime _eventDate;
        
        private System.DateTime _eventDateLocal;
        
        private string _buyerProcessCode;
        
        private string _supplierProcessCode;
        
        private string _docUID;
        
        private string _docType;
        
        private string _companyCode;
        
        private string _companyName;
        
        private string _userCode;
        
        private string _userName;
        
        private BTResultDataContract _resultType;
        
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// IsRequired=true means that reading a row whose EventId element is absent throws a
        /// SerializationException instead of falling back to a default. The same holds for every
        /// member below. With no Order set, members are emitted alphabetically after the members of
        /// EntityDataContract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long EventId
        {
            get
            {
                return this._eventId;
            }
            set
            {
                this._eventId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int EventTypeCode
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
        
        /// <summary>
        /// For string members, IsRequired only demands that the element be present. A null string
        /// is still written as a nil element and read back as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EventTypeName
        {
            get
            {
                return this._eventTypeName;
            }
            set
            {
                this._eventTypeName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime EventDate
        {
            get
            {
                return this._eventDate;
            }
            set
            {
                this._eventDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime EventDateLocal
        {
            get
            {
                return this._eventDateLocal;
            }
            set
            {
                this._eventDateLocal = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyName
        {
            get
            {
                return this._companyName;
            }
            set
            {
                this._companyName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserName
        {
            get
            {
                return this._userName;
            }
            set
            {
                this._userName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BTResultDataContract ResultType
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
        
        /// <summary>
        /// ExtensionData is not a data member. It keeps incoming elements this class does not
        /// declare, so those elements are written out again on re-serialization.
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

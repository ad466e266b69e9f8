/*
 * Holds the filter and ordering criteria for an indexed document search: strings, nullable flags
 * and dates, three string lists, an index range and an optional order value. Each is a DataMember
 * that DataContractSerializer reads and writes. The class extends
 * MVCManSearchQueryParametersDataContractBase, and
 * DocumentIndexedSearchQueryParametersDataContract derives from it to give the contract its
 * published name. DocumentIndexedSearchRequestMessageGenerated carries an instance as
 * QueryParameters, and every accessor just stores or returns its backing field without checking.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Collections;


    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Documents")]
	public partial class DocumentIndexedSearchQueryParametersDataContractGenerated : MVCManSearchQueryParametersDataContractBase, System.Runtime.Serialization.IExtensibleDataObject 
	{
        /// <summary>
        /// Code is marked IsRequired = true, so an incoming message that omits the Code element
        /// fails to deserialize. A null value is still written out as a nil element.
        /// </summary>
        private string _code;
        
        private string _fileId;
        
        private string _description;
        
        private string _name;
        
        /// <summary>
        /// This is nullable so the caller can leave the signed filter unset, which a plain bool
        /// could not tell apart from false.
        /// </summary>
        private Nullable<bool> _isSigned;
        
        private string _userCode;

        private string _ownerCode;

        private string _ownerType;

        /// <summary>
        /// CreateDateFrom and CreateDateTo are independent nullable values. Either bound may be
        /// given alone, and nothing here checks that From is not later than To.
        /// </summary>
        private Nullable<DateTime> _createDateFrom;

        private Nullable<DateTime> _createDateTo;

        private string _docClassificationUI;

        /// <summary>
        /// All three string lists are required members, like Code, so each element must be present
        /// in the message even when the list is null.
        /// </summary>
        private StringListDataRecord _userCodes;

        private StringListDataRecord _usersGroupUniqueIDs;

        private StringListDataRecord _businessUnitUniqueIDs;

        /// <summary>
        /// Both index bounds are optional, and this class does not check their order or sign.
        /// </summary>
        private Nullable<long> _startIdx;

        private Nullable<long> _endIdx;

        /// <summary>
        /// Nullable requires DocumentIndexedSearchOrderParamDataContract to be a value type; null
        /// leaves the order unset.
        /// </summary>
        private Nullable<DocumentIndexedSearchOrderParamDataContract> _orderParam;

        /// <summary>
        /// NonSerialized keeps this field out of the formatter serialization that [Serializable]
        /// enables. DataContractSerializer fills it through IExtensibleDataObject with elements it
        /// does not recognise and writes them back, so extra fields from a newer sender survive a
        /// round trip.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// No DataMember sets an Order, so DataContractSerializer writes the base-class members
        /// first and then these members alphabetically: BusinessUnitUniqueIDs, Code,
        /// CreateDateFrom, CreateDateTo, Description and so on. Renaming a property therefore
        /// changes both its element name and its position.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string FileId
        {
            get
            {
                return _fileId;
            }
            set
            {
                _fileId = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        [DataMember(IsRequired = false)]
        public Nullable<bool> IsSigned
        {
            get
            {
                return _isSigned;
            }
            set
            {
                _isSigned = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string UserCode
        {
            get
            {
                return _userCode;
            }
            set
            {
                _userCode = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string OwnerCode
        {
            get
            {
                return this._ownerCode;
            }
            set
            {
                this._ownerCode = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string OwnerType
        {
            get
            {
                return this._ownerType;
            }
            set
            {
                this._ownerType = value;
            }
        }

        [DataMember(IsRequired = false)]
        public Nullable<DateTime> CreateDateFrom
        {
            get
            {
                return this._createDateFrom;
            }
            set
            {
                this._createDateFrom = value;
            }
        }

        [DataMember(IsRequired = false)]
        public Nullable<DateTime> CreateDateTo
        {
            get
            {
                return this._createDateTo;
            }
            set
            {
                this._createDateTo = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string DocClassificationUI
        {
            get
            {
                return this._docClassificationUI;
            }
            set
            {
                this._docClassificationUI = value;
            }
        }

        [DataMember(IsRequired = true)]
        public StringListDataRecord UserCodes
        {
            get
            {
                return this._userCodes;
            }
            set
            {
                this._userCodes = value;
            }
        }

        [DataMember(IsRequired = true)]
        public StringListDataRecord UsersGroupUniqueIDs
        {
            get
            {
                return this._usersGroupUniqueIDs;
            }
            set
            {
                this._usersGroupUniqueIDs = value;
            }
        }

        [DataMember(IsRequired = true)]
        public StringListDataRecord BusinessUnitUniqueIDs
        {
            get
            {
                return this._businessUnitUniqueIDs;
            }
            set
            {
                this._businessUnitUniqueIDs = value;
            }
        }

        [DataMember(IsRequired = false)]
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

        [DataMember(IsRequired = false)]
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

        [DataMember(IsRequired = false)]
        public Nullable<DocumentIndexedSearchOrderParamDataContract> OrderParam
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
        /// ExtensionData has no DataMember attribute, so it is never written as an element of its
        /// own.
        /// </summary>
        public ExtensionDataObject ExtensionData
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

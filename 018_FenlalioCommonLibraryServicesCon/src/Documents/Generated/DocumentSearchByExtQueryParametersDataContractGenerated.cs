/*
 * Holds the criteria for the extended document search: free text, an images-only flag, file,
 * description and name filters, a creation-date range, file extensions, a code, attachment ids,
 * storage type, an index range and an optional order value. Unlike the indexed-search parameters,
 * it extends EntityDataContract. DocumentSearchByExtRequestMessageGenerated carries it as
 * QueryParameters, DocumentSearchByExtQueryParametersDataContract gives it its published contract
 * name, and the accessors do no checking.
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
	public partial class DocumentSearchByExtQueryParametersDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject 
	{
  
        /// <summary>
        /// NonSerialized only affects formatter serialization under [Serializable].
        /// DataContractSerializer still fills this field with unrecognised elements through
        /// IExtensibleDataObject.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #region Properties
        
        /// <summary>
        /// These backing fields have no DataMember attribute, so only the properties below are
        /// written.
        /// </summary>
        private string _allWords2Search;
        
        private Nullable<bool> _onlyImages;
        
        private string _fileId;
        
        private string _description;
        
        private string _name;
        
        private Nullable<System.DateTime> _createDateFrom;
        
        private Nullable<System.DateTime> _createDateTo;

        /// <summary>
        /// FileExtentions is a single string, not a list, and this class neither splits it nor
        /// checks it.
        /// </summary>
        private string _fileExtentions;

        /// <summary>
        /// Code and AttachementIds are the only required members here. A message lacking either
        /// element fails to deserialize, though each may still be sent as nil.
        /// </summary>
        private string _code;

        private StringListDataRecord _attachementIds;

        private string _storageType;

        /// <summary>
        /// long? is the same type as Nullable&lt;long&gt;, so these fields match the StartIdx and
        /// EndIdx property types exactly.
        /// </summary>
        private long? _startIdx;

        private long? _endIdx;

        /// <summary>
        /// Nullable requires DocumentSearchByExtOrderParamDataContract to be a value type; null
        /// leaves the order unset.
        /// </summary>
        private DocumentSearchByExtOrderParamDataContract? _orderParam;

        /// <summary>
        /// No DataMember sets an Order, so base members are written first and then these members
        /// alphabetically: AllWords2Search, AttachementIds, Code, CreateDateFrom, CreateDateTo,
        /// Description, EndIdx, FileExtentions, FileId and so on. Renaming a property also moves
        /// its element.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string AllWords2Search
        {
            get
            {
                return _allWords2Search;
            }
            set
            {
                _allWords2Search = value;
            }
        }

        /// <summary>
        /// This is nullable so the images-only filter can be left unset, which is different from
        /// false.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<bool> OnlyImages
        {
            get
            {
                return _onlyImages;
            }
            set
            {
                _onlyImages = value;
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

        /// <summary>
        /// The two creation dates are independent; either may be given alone, and their order is
        /// not checked here.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<System.DateTime> CreateDateFrom
        {
            get
            {
                return _createDateFrom;
            }
            set
            {
                _createDateFrom = value;
            }
        }

        [DataMember(IsRequired = false)]
        public Nullable<System.DateTime> CreateDateTo
        {
            get
            {
                return _createDateTo;
            }
            set
            {
                _createDateTo = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string FileExtentions
        {
            get
            {
                return this._fileExtentions;
            }
            set
            {
                this._fileExtentions = value;
            }
        }

        [DataMember(IsRequired = true)]
        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }

        [DataMember(IsRequired = true)]
        public StringListDataRecord AttachementIds
        {
            get
            {
                return this._attachementIds;
            }
            set
            {
                this._attachementIds = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string StorageType
        {
            get
            {
                return this._storageType;
            }

            set
            {
                this._storageType = value;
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
        public Nullable<DocumentSearchByExtOrderParamDataContract> OrderParam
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
        /// ExtensionData has no DataMember attribute, so it is not written as an element of its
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
  

        #endregion
    }
}

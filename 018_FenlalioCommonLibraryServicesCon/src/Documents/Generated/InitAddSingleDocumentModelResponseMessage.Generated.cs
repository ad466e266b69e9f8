/*
 * Reply message contract carrying the state of a single-document picker. It includes owner and
 * search settings, mode flags, signature and storage type strings, a list of candidate documents,
 * paging values, and the details of the selected document. Each of the seventeen body members is a
 * plain get and set over a private field, with no checks and no relation enforced between them.
 * The class extends ResponseMessageDataContract and is the base of
 * InitAddSingleDocumentModelResponseMessage.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary;
    
    
    /// <summary>
    ///Esta estrutura representa a classe InitAddSingleDocumentModelResponseMessage no contrato da mensagem
    ///</summary>
    [MessageContract()]
    public partial class InitAddSingleDocumentModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// A single owner code, separate from CustomOwnerCodes further down; nothing here checks
        /// whether the two agree.
        /// </summary>
        private string _ownerCode;
        private string _searchCriteria;
        /// <summary>
        /// The Nullable&lt;bool&gt; flags have three states: true, false, and null for not set.
        /// Readers must handle null rather than assume false.
        /// </summary>
        private Nullable<bool> _tinyMCEMode;
        private Nullable<bool> _onlyImages;
        /// <summary>
        /// SignatureType and StorageType are free strings, not enums, so this class accepts any
        /// value without checking it.
        /// </summary>
        private string _signatureType;
        private string _storageType;
        private Nullable<bool> _saveToCompanyDocs;
        /// <summary>
        /// CustomOwnerCodes and CustomOwnerTypes are single strings; this class defines no
        /// separator or pairing between codes and types.
        /// </summary>
        private string _customOwnerCodes;
        private string _customOwnerTypes;
        /// <summary>
        /// Null until assigned. The list is stored by reference, so later changes to it by the
        /// setter's caller show up in this reply.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentSearchByExtQueryResultSetDataContract> _documentsToAdd;
        /// <summary>
        /// PageNumber, StartIndex and EndIndex are nullable and not checked against each other or
        /// against the length of DocumentsToAdd.
        /// </summary>
        private Nullable<int> _pageNumber;
        private Nullable<int> _startIndex;
        private Nullable<int> _endIndex;
        /// <summary>
        /// Nullable&lt;long&gt;, so null means no document is selected, which stays distinct from
        /// an id of 0.
        /// </summary>
        private Nullable<long> _documentSelectedId;
        private string _documentSelectedName;
        private string _documentSelectedDescription;
        /// <summary>
        /// Kept as a string, unlike the selected document id, which is a Nullable&lt;long&gt;.
        /// </summary>
        private string _documentFileId;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public string OwnerCode
        {
            get
            {
                return _ownerCode;
            }
            set
            {
                _ownerCode = value;
            }
        }
        
        [MessageBodyMember()]
        public string SearchCriteria
        {
            get
            {
                return _searchCriteria;
            }
            set
            {
                _searchCriteria = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<bool> TinyMCEMode
        {
            get
            {
                return _tinyMCEMode;
            }
            set
            {
                _tinyMCEMode = value;
            }
        }
        
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
        public string SignatureType
        {
            get
            {
                return _signatureType;
            }
            set
            {
                _signatureType = value;
            }
        }
        
        [MessageBodyMember()]
        public string StorageType
        {
            get
            {
                return _storageType;
            }
            set
            {
                _storageType = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<bool> SaveToCompanyDocs
        {
            get
            {
                return _saveToCompanyDocs;
            }
            set
            {
                _saveToCompanyDocs = value;
            }
        }
        
        [MessageBodyMember()]
        public string CustomOwnerCodes
        {
            get
            {
                return _customOwnerCodes;
            }
            set
            {
                _customOwnerCodes = value;
            }
        }
        
        [MessageBodyMember()]
        public string CustomOwnerTypes
        {
            get
            {
                return _customOwnerTypes;
            }
            set
            {
                _customOwnerTypes = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentSearchByExtQueryResultSetDataContract> DocumentsToAdd
        {
            get
            {
                return _documentsToAdd;
            }
            set
            {
                _documentsToAdd = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<int> PageNumber
        {
            get
            {
                return _pageNumber;
            }
            set
            {
                _pageNumber = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<int> StartIndex
        {
            get
            {
                return _startIndex;
            }
            set
            {
                _startIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<int> EndIndex
        {
            get
            {
                return _endIndex;
            }
            set
            {
                _endIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<long> DocumentSelectedId
        {
            get
            {
                return _documentSelectedId;
            }
            set
            {
                _documentSelectedId = value;
            }
        }
        
        [MessageBodyMember()]
        public string DocumentSelectedName
        {
            get
            {
                return _documentSelectedName;
            }
            set
            {
                _documentSelectedName = value;
            }
        }
        
        [MessageBodyMember()]
        public string DocumentSelectedDescription
        {
            get
            {
                return _documentSelectedDescription;
            }
            set
            {
                _documentSelectedDescription = value;
            }
        }
        
        [MessageBodyMember()]
        public string DocumentFileId
        {
            get
            {
                return _documentFileId;
            }
            set
            {
                _documentFileId = value;
            }
        }
        
        /// <summary>
        /// Not a body member, so it is not sent; it only implements IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
    }
}

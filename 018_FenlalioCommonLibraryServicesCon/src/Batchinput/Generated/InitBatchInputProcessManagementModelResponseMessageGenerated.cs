/*
 * Holds the state returned by the management-model initialisation call. This covers indexed search
 * result rows, the criteria used, paging values, flags, a selected folder with extra folders, and
 * custom query rows and columns. It matches the bulk-action response except that it has no list of
 * selected process ids. Each field but ExtensionData is a body member, and with no constructor of
 * its own and no defaults, anything the service does not set is sent as null.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    
    
    /// <summary>
    /// DataContract class for Message InitBatchInputProcessManagementModelResponseMessageGenerated
    /// </summary>
    [MessageContract]
    public class InitBatchInputProcessManagementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        #region Private Fields
        /// <summary>
        /// Result rows; null and empty are both possible and stay distinct.
        /// </summary>
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchQueryResultSetDataContract> _matchingResult;
        /// <summary>
        /// Same type as InitialSearchParameters in the request, so criteria can be passed through
        /// unchanged.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchQueryParametersDataContract _searchCriteria;
        /// <summary>
        /// Three states: true, false, or null when unset.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        /// <summary>
        /// Null here means the service did not set it; this class does not treat it as false.
        /// </summary>
        private System.Nullable<bool> _searchExecuted;
        /// <summary>
        /// No code here links it to StartIndex or EndIndex.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        /// <summary>
        /// Any int is accepted, including negatives.
        /// </summary>
        private System.Nullable<int> _startIndex;
        /// <summary>
        /// No check that EndIndex is at least StartIndex, so values of 10 and 5 are stored as
        /// given.
        /// </summary>
        private System.Nullable<int> _endIndex;
        /// <summary>
        /// A plain nullable int with no meaning assigned in this class.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        /// <summary>
        /// A three-state flag like the others.
        /// </summary>
        private System.Nullable<bool> _customSearchMode;
        /// <summary>
        /// Held by reference; the getter returns that same object.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        /// <summary>
        /// Kept separate from SelectedFolder, and overlap between the two is not checked.
        /// </summary>
        private CustomListDataContract<FolderDataContract> _extraFolders;
        /// <summary>
        /// Custom query rows, sent independently of the indexed MatchingResult list.
        /// </summary>
        private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
        /// <summary>
        /// Columns for CustomQueryResult; their number is not matched against the rows here.
        /// </summary>
        private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
        /// <summary>
        /// A serializer-only store, not a body member.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// Gets or sets the MatchingResult property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchQueryResultSetDataContract> MatchingResult
        {
            // Returns the stored list itself, so later edits to it change the reply.
            get
            {
                return _matchingResult;
            }
            set
            {
                _matchingResult = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the SearchCriteria property
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchQueryParametersDataContract SearchCriteria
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
        
        /// <summary>
        /// Gets or sets the DisplayAdvancedParams property
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<bool> DisplayAdvancedParams
        {
            get
            {
                return _displayAdvancedParams;
            }
            set
            {
                _displayAdvancedParams = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the SearchExecuted property
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<bool> SearchExecuted
        {
            get
            {
                return _searchExecuted;
            }
            set
            {
                _searchExecuted = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the PageNumber property
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<int> PageNumber
        {
            // A straight pass-through; no paging arithmetic happens in this class.
            get
            {
                return _pageNumber;
            }
            set
            {
                _pageNumber = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the StartIndex property
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<int> StartIndex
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
        
        /// <summary>
        /// Gets or sets the EndIndex property
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<int> EndIndex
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
        
        /// <summary>
        /// Gets or sets the CurrentPagingStyle property
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<int> CurrentPagingStyle
        {
            get
            {
                return _currentPagingStyle;
            }
            set
            {
                _currentPagingStyle = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the CustomSearchMode property
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<bool> CustomSearchMode
        {
            get
            {
                return _customSearchMode;
            }
            set
            {
                _customSearchMode = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the SelectedFolder property
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder
        {
            get
            {
                return _selectedFolder;
            }
            set
            {
                _selectedFolder = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ExtraFolders property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders
        {
            get
            {
                return _extraFolders;
            }
            set
            {
                _extraFolders = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the CustomQueryResult property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
        {
            get
            {
                return _customQueryResult;
            }
            set
            {
                _customQueryResult = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the CustomQueryColumns property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
        {
            get
            {
                return _customQueryColumns;
            }
            set
            {
                _customQueryColumns = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the extension data
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Managed by the serializer through IExtensibleDataObject.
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

/*
 * Answers the file extension bulk action init call as a WCF message contract. It carries the
 * matching search rows, the criteria behind them, paging values, display flags, a selected folder
 * with extra folders, custom query rows and columns, and the ids of the selected file extensions.
 * Each property only stores and returns its field, with no checks, so the code that builds the
 * message decides which members get filled. ExtensionData supports IExtensibleDataObject and is
 * not a body member.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    #region Response Class

    /// <summary>
    /// Response View Model
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitFileExtensionManagementBulkActionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Private Fields
        /// <summary>
        /// Holds the search rows found for the view; null and an empty list are both possible, and
        /// this class does not tell them apart.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryResultSetDataContract> _matchingResult;

        /// <summary>
        /// Uses the same contract type as the request's InitialSearchParameters, but nothing here
        /// copies one into the other, so the service has to set it.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryParametersDataContract _searchCriteria;

        /// <summary>
        /// The nullable booleans in this class have three states; null means never set, and reading
        /// .Value while it is null throws InvalidOperationException.
        /// </summary>
        private System.Nullable<System.Boolean> _displayAdvancedParams;

        private System.Nullable<System.Boolean> _searchExecuted;

        /// <summary>
        /// PageNumber, StartIndex and EndIndex are stored independently, and no setter checks that
        /// StartIndex is at most EndIndex or that the indexes match the page number, so the code
        /// filling them must keep them consistent.
        /// </summary>
        private System.Nullable<System.Int32> _pageNumber;

        private System.Nullable<System.Int32> _startIndex;

        private System.Nullable<System.Int32> _endIndex;

        /// <summary>
        /// Declared as an int rather than an enum, so any value is accepted, and its meaning lives
        /// in the code that reads it.
        /// </summary>
        private System.Nullable<System.Int32> _currentPagingStyle;

        private System.Nullable<System.Boolean> _customSearchMode;

        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;

        /// <summary>
        /// Custom query rows and their columns travel as two separate lists, and nothing here
        /// checks that the rows fit the columns.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;

        /// <summary>
        /// Holds the ids of the selected file extensions; the list is not kept free of duplicates
        /// here, and this is the one member the management response lacks.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _fileExtensionsSelected;

        /// <summary>
        /// NonSerialized keeps this unknown-data holder out of field-based serialization, and it is
        /// reached only through ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #endregion

        #region Public Properties	

        /// <summary>
        /// Matching result of the search conducted by the parameters
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryResultSetDataContract> MatchingResult
        {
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
        /// The Entity Criteria that was used to perform the Search and get the Matching Result
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryParametersDataContract SearchCriteria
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

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<System.Boolean> DisplayAdvancedParams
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

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<System.Boolean> SearchExecuted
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

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<System.Int32> PageNumber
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

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<System.Int32> StartIndex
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

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<System.Int32> EndIndex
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

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<System.Int32> CurrentPagingStyle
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
        /// CustomSearchMode is a separate flag, and setting CustomQueryResult or CustomQueryColumns
        /// does not change it.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<System.Boolean> CustomSearchMode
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

        [System.ServiceModel.MessageBodyMember()]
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
        /// ExtraFolders and SelectedFolder are independent, and nothing ensures that the selected
        /// folder also appears in the list.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders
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

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult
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

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns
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

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> FileExtensionsSelected
        {
            get
            {
                return _fileExtensionsSelected;
            }
            set
            {
                _fileExtensionsSelected = value;
            }
        }

        /// <summary>
        /// This property has no MessageBodyMember attribute, so it is not written as a message
        /// part; it exists to satisfy IExtensibleDataObject.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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

        #endregion Public Properties

        /// <summary>
        /// The constructor is public and empty, so every member starts null until a setter runs,
        /// and there are no required values to pass in.
        /// </summary>
        public InitFileExtensionManagementBulkActionModelResponseMessageGenerated()
        {
        }
    }

    #endregion Response Class
}

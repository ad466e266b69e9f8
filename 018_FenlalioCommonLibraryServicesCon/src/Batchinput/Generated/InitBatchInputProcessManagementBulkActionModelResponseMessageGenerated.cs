/*
 * Holds the state returned by the bulk-action management initialisation call. This covers the
 * result rows of an indexed search, the criteria behind them, paging numbers, flags, the selected
 * and extra folders, custom query rows and columns, and ids of selected processes. Every field
 * except ExtensionData is a body member of the response message. No constructor or setter fills
 * defaults, so unset nullable values and lists all travel as null. The member list equals the
 * management response plus BatchInputProcesssSelected.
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
    /// DataContract class for Message InitBatchInputProcessManagementBulkActionModelResponseMessageGenerated
    /// </summary>
    [MessageContract]
    public class InitBatchInputProcessManagementBulkActionModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        #region Private Fields
        /// <summary>
        /// A null list and an empty list stay distinct here; nothing converts one into the other,
        /// so receivers must handle both.
        /// </summary>
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchQueryResultSetDataContract> _matchingResult;
        /// <summary>
        /// Uses the same contract type as the request's InitialSearchParameters, so the service can
        /// return a request's criteria unchanged in this field.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchQueryParametersDataContract _searchCriteria;
        /// <summary>
        /// A nullable bool gives three states: true, false, and null when the service leaves it
        /// unset.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        /// <summary>
        /// Also three-state; null means false only if the receiver chooses to read it so.
        /// </summary>
        private System.Nullable<bool> _searchExecuted;
        /// <summary>
        /// Paging values are stored independently; nothing here keeps PageNumber, StartIndex and
        /// EndIndex consistent with one another.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        /// <summary>
        /// Has no bound check: StartIndex 50 with EndIndex 10 is stored and sent as given.
        /// </summary>
        private System.Nullable<int> _startIndex;
        /// <summary>
        /// Null when not set; it is not derived from StartIndex or from the result count.
        /// </summary>
        private System.Nullable<int> _endIndex;
        /// <summary>
        /// A plain nullable int; this class gives its values no meaning and accepts any int.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        /// <summary>
        /// A three-state flag like the others.
        /// </summary>
        private System.Nullable<bool> _customSearchMode;
        /// <summary>
        /// A single folder contract from the Common contracts namespace, stored by reference.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        /// <summary>
        /// A list of further folders kept separate from SelectedFolder; nothing prevents the same
        /// folder appearing in both.
        /// </summary>
        private CustomListDataContract<FolderDataContract> _extraFolders;
        /// <summary>
        /// The rows and columns of a custom query are carried as two lists, and nothing here keeps
        /// them in step.
        /// </summary>
        private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
        /// <summary>
        /// The column list for CustomQueryResult; its count is not checked against the rows.
        /// </summary>
        private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
        /// <summary>
        /// Ids of type long; the triple s in the name is part of the body element name, so both
        /// ends must use it as is.
        /// </summary>
        private CustomListDataContract<long> _batchInputProcesssSelected;
        /// <summary>
        /// Not a body member; it holds only what the serializer could not map.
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
            // Returns the stored list itself, so adding to it after assignment changes what is
            // sent.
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
            // Plain pass-through; null stays null.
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
        /// Gets or sets the BatchInputProcesssSelected property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> BatchInputProcesssSelected
        {
            // Among the responses shown, only this one has this member; the management response
            // lacks it.
            get
            {
                return _batchInputProcesssSelected;
            }
            set
            {
                _batchInputProcesssSelected = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the extension data
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // The serializer fills this via IExtensibleDataObject.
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

/*
 * Carries the reply to the non-bulk init request: result rows and search criteria, paging numbers,
 * folders, custom query output, import errors and administrative-mode settings. Each member is a
 * message body member whose property reads and writes a plain field, so no value is computed,
 * defaulted or validated here. It has the same members as the bulk-action response except
 * ApplicationUserProfilesSelected, which only the bulk-action reply carries. Nullable flags and
 * numbers default to null, and the list and object members default to null until set.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

    
    [MessageContractAttribute()]
    public partial class InitApplicationProfileManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {

        /// <summary>
        /// Null and empty are distinct here; a reader has to handle both when no results were set.
        /// </summary>
        private CustomListDataContract<ApplicationUserProfileSearchQueryResultSetDataContract> _matchingResult;

        private ApplicationUserProfileSearchQueryParametersDataContract _searchCriteria;

        private Nullable<bool> _displayAdvancedParams;

        /// <summary>
        /// Stored separately from MatchingResult, so the flag and the presence of results are not
        /// kept consistent by this class.
        /// </summary>
        private Nullable<bool> _searchExecuted;

        /// <summary>
        /// PageNumber, StartIndex and EndIndex are each stored as given, and no one of them is
        /// derived from or checked against the others.
        /// </summary>
        private Nullable<int> _pageNumber;

        private Nullable<int> _startIndex;

        private Nullable<int> _endIndex;

        /// <summary>
        /// An int code with no values defined in this class; null means unset.
        /// </summary>
        private Nullable<int> _currentPagingStyle;

        /// <summary>
        /// Independent of CustomQueryResult and CustomQueryColumns; setting the flag fills neither
        /// list.
        /// </summary>
        private Nullable<bool> _customSearchMode;

        /// <summary>
        /// Held apart from ExtraFolders, and nothing checks whether the two overlap.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;

        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;

        /// <summary>
        /// Rows and columns are separate lists whose alignment this class does not check.
        /// </summary>
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;

        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;

        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportDataContract> _errorsImportAttr;

        /// <summary>
        /// None of the AdministrativeMode settings is checked against the others, so any mix of
        /// null and set values can be sent.
        /// </summary>
        private Nullable<bool> _administrativeModeSelectUserAlso;

        private Nullable<bool> _administrativeModeParametersFilled;

        private string _administrativeModeSelectedCompanyCode;

        private string _administrativeModeSubmitActionScreenCode;

        private string _administrativeModeSubmitActionName;

        /// <summary>
        /// Uses the AdministrativeModel spelling; because the property name is the default body
        /// member name, a rename changes the message that is sent.
        /// </summary>
        private Nullable<bool> _administrativeModelFilterCompaniesByMarketCode;

        /// <summary>
        /// Not a body member and marked NonSerialized; only the IExtensibleDataObject slot.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<ApplicationUserProfileSearchQueryResultSetDataContract> MatchingResult
        {
            get { return _matchingResult;}
            set { _matchingResult = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public ApplicationUserProfileSearchQueryParametersDataContract SearchCriteria
        {
            get { return _searchCriteria;}
            set { _searchCriteria = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> DisplayAdvancedParams
        {
            get { return _displayAdvancedParams;}
            set { _displayAdvancedParams = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> SearchExecuted
        {
            get { return _searchExecuted;}
            set { _searchExecuted = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<int> PageNumber
        {
            get { return _pageNumber;}
            set { _pageNumber = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<int> StartIndex
        {
            get { return _startIndex;}
            set { _startIndex = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<int> EndIndex
        {
            get { return _endIndex;}
            set { _endIndex = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<int> CurrentPagingStyle
        {
            get { return _currentPagingStyle;}
            set { _currentPagingStyle = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> CustomSearchMode
        {
            get { return _customSearchMode;}
            set { _customSearchMode = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder
        {
            get { return _selectedFolder;}
            set { _selectedFolder = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders
        {
            get { return _extraFolders;}
            set { _extraFolders = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult
        {
            get { return _customQueryResult;}
            set { _customQueryResult = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns
        {
            get { return _customQueryColumns;}
            set { _customQueryColumns = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportDataContract> ErrorsImportAttr
        {
            get { return _errorsImportAttr;}
            set { _errorsImportAttr = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> AdministrativeModeSelectUserAlso
        {
            get { return _administrativeModeSelectUserAlso;}
            set { _administrativeModeSelectUserAlso = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> AdministrativeModeParametersFilled
        {
            get { return _administrativeModeParametersFilled;}
            set { _administrativeModeParametersFilled = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public string AdministrativeModeSelectedCompanyCode
        {
            get { return _administrativeModeSelectedCompanyCode;}
            set { _administrativeModeSelectedCompanyCode = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public string AdministrativeModeSubmitActionScreenCode
        {
            get { return _administrativeModeSubmitActionScreenCode;}
            set { _administrativeModeSubmitActionScreenCode = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public string AdministrativeModeSubmitActionName
        {
            get { return _administrativeModeSubmitActionName;}
            set { _administrativeModeSubmitActionName = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> AdministrativeModelFilterCompaniesByMarketCode
        {
            get { return _administrativeModelFilterCompaniesByMarketCode;}
            set { _administrativeModelFilterCompaniesByMarketCode = value;}
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField;}
            set { _extensionDataField = value;}
        }
        
        /// <summary>
        /// Public and parameterless, so the reply can be created empty and then filled.
        /// </summary>
        public InitApplicationProfileManagementModelResponseMessageGenerated() : base()
        {
        }
        
    }
}

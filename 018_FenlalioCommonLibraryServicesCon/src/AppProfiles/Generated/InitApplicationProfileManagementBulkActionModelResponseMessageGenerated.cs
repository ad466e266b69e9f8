/*
 * Carries the reply to the bulk-action init request. It holds search results and the criteria
 * behind them, paging numbers, folders, custom query rows and columns, import errors,
 * administrative-mode settings and the selected profiles. Every member is a message body member
 * backed by a plain field with no logic, so values travel exactly as the service sets them and no
 * member is derived from another. Apart from ApplicationUserProfilesSelected, the members are the
 * same as those of InitApplicationProfileManagementModelResponseMessageGenerated. Most flags and
 * numbers are Nullable, so null means unset rather than false or zero.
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
    public partial class InitApplicationProfileManagementBulkActionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {

        /// <summary>
        /// Null until set; an empty list and null are different values here, and nothing in this
        /// class turns one into the other.
        /// </summary>
        private CustomListDataContract<ApplicationUserProfileSearchQueryResultSetDataContract> _matchingResult;

        private ApplicationUserProfileSearchQueryParametersDataContract _searchCriteria;

        /// <summary>
        /// Nullable&lt;bool&gt; gives three states; a reader calling GetValueOrDefault turns an
        /// unset value into false, so it should decide whether that is what it wants.
        /// </summary>
        private Nullable<bool> _displayAdvancedParams;

        /// <summary>
        /// Set independently of MatchingResult, so a reply can mark a search as run while
        /// MatchingResult is null, or carry results with this flag unset.
        /// </summary>
        private Nullable<bool> _searchExecuted;

        /// <summary>
        /// PageNumber, StartIndex and EndIndex are separate fields; no rule between them, such as
        /// StartIndex not exceeding EndIndex, is enforced here.
        /// </summary>
        private Nullable<int> _pageNumber;

        private Nullable<int> _startIndex;

        private Nullable<int> _endIndex;

        /// <summary>
        /// An int code whose values this class does not define; null means no paging style was set.
        /// </summary>
        private Nullable<int> _currentPagingStyle;

        /// <summary>
        /// Not tied to CustomQueryResult or CustomQueryColumns, so the flag and those lists can
        /// disagree.
        /// </summary>
        private Nullable<bool> _customSearchMode;

        /// <summary>
        /// A single folder kept apart from ExtraFolders; nothing here checks whether it also
        /// appears in that list.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;

        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;

        /// <summary>
        /// Rows and columns travel as two separate lists; this class does not check that their
        /// sizes or order match.
        /// </summary>
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;

        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;

        /// <summary>
        /// Same element type as ImportErrors on the import response, so entries from one reply can
        /// be assigned to the other without conversion.
        /// </summary>
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportDataContract> _errorsImportAttr;

        /// <summary>
        /// The AdministrativeMode members are a group of settings that are never checked against
        /// each other; for example, AdministrativeModeParametersFilled can be true while
        /// AdministrativeModeSelectedCompanyCode is null.
        /// </summary>
        private Nullable<bool> _administrativeModeSelectUserAlso;

        private Nullable<bool> _administrativeModeParametersFilled;

        private string _administrativeModeSelectedCompanyCode;

        private string _administrativeModeSubmitActionScreenCode;

        private string _administrativeModeSubmitActionName;

        /// <summary>
        /// Spelled AdministrativeModel rather than AdministrativeMode like its neighbours; the
        /// property name is the default body member name, so renaming it changes the message that
        /// is sent.
        /// </summary>
        private Nullable<bool> _administrativeModelFilterCompaniesByMarketCode;

        /// <summary>
        /// The only member that the non-bulk init response lacks; it holds long values for the
        /// selected profiles and is null until set.
        /// </summary>
        private CustomListDataContract<long> _applicationUserProfilesSelected;

        /// <summary>
        /// Has no MessageBodyMember attribute and is marked NonSerialized; it only backs
        /// ExtensionData for IExtensibleDataObject.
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
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<long> ApplicationUserProfilesSelected
        {
            get { return _applicationUserProfilesSelected;}
            set { _applicationUserProfilesSelected = value;}
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField;}
            set { _extensionDataField = value;}
        }
        
        /// <summary>
        /// Public and parameterless, unlike the request messages' own parameterless constructors,
        /// so a service can create the reply first and fill its properties in any order.
        /// </summary>
        public InitApplicationProfileManagementBulkActionModelResponseMessageGenerated() : base()
        {
        }
        
    }
}

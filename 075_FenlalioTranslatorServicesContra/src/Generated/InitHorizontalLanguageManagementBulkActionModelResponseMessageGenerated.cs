/*
 * Response that fills the bulk-action screen for horizontal-language management. It holds the
 * search results and criteria, display and search-state flags, and paging values. It also holds
 * folder and base-state lists, a custom query's rows and columns, and the values selected for the
 * bulk action. Its members match InitHorizontalLanguageManagementModelResponseMessageGenerated one
 * for one, apart from HorizontalLanguagesSelected. All members are unchecked get/set pairs, and
 * the class has only the implicit public parameterless constructor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract()]
    public class InitHorizontalLanguageManagementBulkActionModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Results of the indexed search. The class does not tie their count to the paging values
        /// below.
        /// </summary>
        private CustomListDataContract<HorizontalLanguageIndexedSearchQueryResultSetDataContract> _matchingResult;
        private HorizontalLanguageIndexedSearchQueryParametersDataContract _searchCriteria;
        /// <summary>
        /// The flags are bool?, so each has three states: true, false, or null when the service
        /// left it unset.
        /// </summary>
        private bool? _displayAdvancedParams;
        private bool? _searchExecuted;
        /// <summary>
        /// Paging values are nullable ints with no range checks. StartIndex, EndIndex and
        /// PageNumber are independent fields, and nothing here keeps them consistent with each
        /// other.
        /// </summary>
        private int? _pageNumber;
        private int? _startIndex;
        private int? _endIndex;
        /// <summary>
        /// An int code whose values are not defined in this class.
        /// </summary>
        private int? _currentPagingStyle;
        private bool? _customSearchMode;
        /// <summary>
        /// One selected folder plus the extra folders list, and null is accepted for either.
        /// </summary>
        private FolderDataContract _selectedFolder;
        private CustomListDataContract<BaseStateDataContract> _baseStates;
        private CustomListDataContract<FolderDataContract> _extraFolders;
        /// <summary>
        /// Custom query output is split into row and column lists. Nothing here checks that each
        /// row fits the columns.
        /// </summary>
        private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
        private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
        /// <summary>
        /// Kept as plain long values, and duplicates or an empty list are not rejected here.
        /// </summary>
        private CustomListDataContract<long> _horizontalLanguagesSelected;
        /// <summary>
        /// Skipped by formatters that honor NonSerialized. Lacking MessageBodyMember, it is not
        /// written as a body part.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public CustomListDataContract<HorizontalLanguageIndexedSearchQueryResultSetDataContract> MatchingResult
        {
            get { return _matchingResult; }
            set { _matchingResult = value; }
        }

        [MessageBodyMember()]
        public HorizontalLanguageIndexedSearchQueryParametersDataContract SearchCriteria
        {
            get { return _searchCriteria; }
            set { _searchCriteria = value; }
        }

        [MessageBodyMember()]
        public bool? DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            set { _displayAdvancedParams = value; }
        }

        [MessageBodyMember()]
        public bool? SearchExecuted
        {
            get { return _searchExecuted; }
            set { _searchExecuted = value; }
        }

        [MessageBodyMember()]
        public int? PageNumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }

        [MessageBodyMember()]
        public int? StartIndex
        {
            get { return _startIndex; }
            set { _startIndex = value; }
        }

        [MessageBodyMember()]
        public int? EndIndex
        {
            get { return _endIndex; }
            set { _endIndex = value; }
        }

        [MessageBodyMember()]
        public int? CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            set { _currentPagingStyle = value; }
        }

        [MessageBodyMember()]
        public bool? CustomSearchMode
        {
            get { return _customSearchMode; }
            set { _customSearchMode = value; }
        }

        [MessageBodyMember()]
        public FolderDataContract SelectedFolder
        {
            get { return _selectedFolder; }
            set { _selectedFolder = value; }
        }

        [MessageBodyMember()]
        public CustomListDataContract<BaseStateDataContract> BaseStates
        {
            get { return _baseStates; }
            set { _baseStates = value; }
        }

        [MessageBodyMember()]
        public CustomListDataContract<FolderDataContract> ExtraFolders
        {
            get { return _extraFolders; }
            set { _extraFolders = value; }
        }

        [MessageBodyMember()]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
        {
            get { return _customQueryResult; }
            set { _customQueryResult = value; }
        }

        [MessageBodyMember()]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
        {
            get { return _customQueryColumns; }
            set { _customQueryColumns = value; }
        }

        [MessageBodyMember()]
        public CustomListDataContract<long> HorizontalLanguagesSelected
        {
            get { return _horizontalLanguagesSelected; }
            set { _horizontalLanguagesSelected = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

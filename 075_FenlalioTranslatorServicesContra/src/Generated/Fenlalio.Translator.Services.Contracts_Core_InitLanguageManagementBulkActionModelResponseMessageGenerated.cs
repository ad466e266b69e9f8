/*
 * Carries the reply for the bulk-action language management model. It holds search results, the
 * criteria behind them, search state flags, paging values, a selected folder with extra folders
 * and base states, custom query rows and columns, and the ids of the selected languages. Every
 * property maps one field to one message body part with no logic, so the service fills the parts
 * it needs and leaves the rest null. It matches the plain management reply field for field, plus
 * the LanguagesSelected list. No constructor is declared, so the implicit public parameterless one
 * is used.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    [MessageContract()]
    public class InitLanguageManagementBulkActionModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// A list of indexed language search result sets; a reader must handle null and an empty
        /// list as two separate states.
        /// </summary>
        private CustomListDataContract<LanguageIndexedSearchQueryResultSetDataContract> _matchingResult;
        
        private LanguageIndexedSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// Nullable flags, where null means the value was not set; readers should test HasValue or
        /// use GetValueOrDefault, because casting a null to bool throws.
        /// </summary>
        private bool? _displayAdvancedParams;
        
        private bool? _searchExecuted;
        
        /// <summary>
        /// Paging values are stored as given; nothing checks that StartIndex is at most EndIndex or
        /// that PageNumber is positive.
        /// </summary>
        private int? _pageNumber;
        
        private int? _startIndex;
        
        private int? _endIndex;
        
        /// <summary>
        /// A plain int rather than an enum, so the setter accepts any number.
        /// </summary>
        private int? _currentPagingStyle;
        
        private bool? _customSearchMode;
        
        /// <summary>
        /// A single folder, whereas ExtraFolders is a list of the same type; nothing requires this
        /// folder to appear in that list.
        /// </summary>
        private FolderDataContract _selectedFolder;
        
        private CustomListDataContract<BaseStateDataContract> _baseStates;
        
        private CustomListDataContract<FolderDataContract> _extraFolders;
        
        /// <summary>
        /// The row and column lists are set independently, and this class does not check that they
        /// agree in count or order.
        /// </summary>
        private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
        
        private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
                
        /// <summary>
        /// One long id per selected language; this class does not check for duplicates or for ids
        /// that are missing from MatchingResult.
        /// </summary>
        private CustomListDataContract<long> _languagesSelected;

        /// <summary>
        /// Lacks MessageBodyMember, so it is never written as a body part; it stores elements the
        /// receiving side does not know, so they survive a round trip.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public CustomListDataContract<LanguageIndexedSearchQueryResultSetDataContract> MatchingResult {
            get {
                return this._matchingResult;
            }
            set {
                this._matchingResult = value;
            }
        }

        [MessageBodyMember()]
        public LanguageIndexedSearchQueryParametersDataContract SearchCriteria {
            get {
                return this._searchCriteria;
            }
            set {
                this._searchCriteria = value;
            }
        }

        [MessageBodyMember()]
        public bool? DisplayAdvancedParams {
            get {
                return this._displayAdvancedParams;
            }
            set {
                this._displayAdvancedParams = value;
            }
        }

        [MessageBodyMember()]
        public bool? SearchExecuted {
            get {
                return this._searchExecuted;
            }
            set {
                this._searchExecuted = value;
            }
        }

        [MessageBodyMember()]
        public int? PageNumber {
            get {
                return this._pageNumber;
            }
            set {
                this._pageNumber = value;
            }
        }

        [MessageBodyMember()]
        public int? StartIndex {
            get {
                return this._startIndex;
            }
            set {
                this._startIndex = value;
            }
        }

        [MessageBodyMember()]
        public int? EndIndex {
            get {
                return this._endIndex;
            }
            set {
                this._endIndex = value;
            }
        }

        [MessageBodyMember()]
        public int? CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            set {
                this._currentPagingStyle = value;
            }
        }

        [MessageBodyMember()]
        public bool? CustomSearchMode {
            get {
                return this._customSearchMode;
            }
            set {
                this._customSearchMode = value;
            }
        }

        [MessageBodyMember()]
        public FolderDataContract SelectedFolder {
            get {
                return this._selectedFolder;
            }
            set {
                this._selectedFolder = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<BaseStateDataContract> BaseStates {
            get {
                return this._baseStates;
            }
            set {
                this._baseStates = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<FolderDataContract> ExtraFolders {
            get {
                return this._extraFolders;
            }
            set {
                this._extraFolders = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult {
            get {
                return this._customQueryResult;
            }
            set {
                this._customQueryResult = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns {
            get {
                return this._customQueryColumns;
            }
            set {
                this._customQueryColumns = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<long> LanguagesSelected {
            get {
                return this._languagesSelected;
            }
            set {
                this._languagesSelected = value;
            }
        }

        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

/*
 * Carries the reply for the language search view model: a list of language search results, a
 * single selection and a list of selections as strings, the search text, and paging values. Each
 * property is sent as its own message body part and has no logic, so any part left unset stays
 * null. The implicit public parameterless constructor is the only way to create an instance.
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
    public class InitLanguageSearchViewModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {

        private CustomListDataContract<LanguageSearchQueryQueryResultSetDataContract> _languages;
        
        /// <summary>
        /// Selections are strings, not numeric ids. SelectedItem and SelectedItems are separate
        /// fields, so nothing ensures the single value appears in the list.
        /// </summary>
        private string _selectedItem;
        
        private CustomListDataContract<string> _selectedItems;
        
        /// <summary>
        /// Stored as typed, with no trimming or length limit applied here.
        /// </summary>
        private string _searchInputText;
        
        /// <summary>
        /// Nullable paging values. StartIndex is not checked against EndIndex, and PageNumber may
        /// be null even when both indexes are set.
        /// </summary>
        private int? _startIndex;
        
        private int? _endIndex;
        
        private int? _pageNumber;
        
        /// <summary>
        /// An int with no range or enum check.
        /// </summary>
        private int? _currentPagingStyle;

        /// <summary>
        /// Holds unknown data-contract elements for round trips and is not a body part.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public CustomListDataContract<LanguageSearchQueryQueryResultSetDataContract> Languages {
            get {
                return this._languages;
            }
            set {
                this._languages = value;
            }
        }

        [MessageBodyMember()]
        public string SelectedItem {
            get {
                return this._selectedItem;
            }
            set {
                this._selectedItem = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<string> SelectedItems {
            get {
                return this._selectedItems;
            }
            set {
                this._selectedItems = value;
            }
        }

        [MessageBodyMember()]
        public string SearchInputText {
            get {
                return this._searchInputText;
            }
            set {
                this._searchInputText = value;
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
        public int? PageNumber {
            get {
                return this._pageNumber;
            }
            set {
                this._pageNumber = value;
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

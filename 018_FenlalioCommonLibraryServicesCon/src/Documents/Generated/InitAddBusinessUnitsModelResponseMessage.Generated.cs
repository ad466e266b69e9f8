/*
 * Reply message contract carrying the state of a business-unit pick list: the searched entries,
 * the selected entries and ids, an exclusion string, paging values and the search text. Each one
 * is a separate body element over a plain field. The class extends ResponseMessageDataContract and
 * is the base of InitAddBusinessUnitsModelResponseMessage.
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
    ///Esta estrutura representa a classe InitAddBusinessUnitsModelResponseMessage no contrato da mensagem
    ///</summary>
    [MessageContract()]
    public partial class InitAddBusinessUnitsModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// The searched and selected lists share an element type but are separate fields; setting
        /// one does not touch the other, and both are null until assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<BusinessUnitEntryDataContract> _searchedEntries;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<BusinessUnitEntryDataContract> _selectedEntries;
        /// <summary>
        /// Holds ids apart from SelectedEntries; nothing here keeps the two in step, so the builder
        /// of the reply must fill both.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedIds;
        /// <summary>
        /// A single string, not a list; this class defines no separator or format for the ids it
        /// holds.
        /// </summary>
        private string _uniqueIDsToExclude;
        /// <summary>
        /// StartIndex, EndIndex and PageNumber are nullable and unchecked, so for example
        /// StartIndex 20 with EndIndex 10 is stored as given, and null means the value was not set.
        /// </summary>
        private Nullable<int> _startIndex;
        private Nullable<int> _endIndex;
        private Nullable<int> _pageNumber;
        /// <summary>
        /// Null until set; no trimming or case change is applied.
        /// </summary>
        private string _searchText;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<BusinessUnitEntryDataContract> SearchedEntries
        {
            get
            {
                return _searchedEntries;
            }
            set
            {
                _searchedEntries = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<BusinessUnitEntryDataContract> SelectedEntries
        {
            get
            {
                return _selectedEntries;
            }
            set
            {
                _selectedEntries = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedIds
        {
            get
            {
                return _selectedIds;
            }
            set
            {
                _selectedIds = value;
            }
        }
        
        [MessageBodyMember()]
        public string UniqueIDsToExclude
        {
            get
            {
                return _uniqueIDsToExclude;
            }
            set
            {
                _uniqueIDsToExclude = value;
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
        public string SearchText
        {
            get
            {
                return _searchText;
            }
            set
            {
                _searchText = value;
            }
        }
        
        /// <summary>
        /// Not a body member, so it is not sent with the message.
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

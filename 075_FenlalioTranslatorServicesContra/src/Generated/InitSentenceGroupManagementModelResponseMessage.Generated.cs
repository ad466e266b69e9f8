/*
 * Carries the reply of the sentence-group management init operation as an unwrapped WCF message
 * contract, where each value is a separate, ordered body part read from and written to a private
 * backing field with no checks. The reply bundles the search results and the criteria that
 * produced them, the paging and display state, the selected folder, lookup lists of group types
 * and extra folders, and the rows and columns of a custom query. Nullable flags and integers let
 * the sender leave any of these unset. The class derives from ResponseMessageDataContract, and the
 * public InitSentenceGroupManagementModelResponseMessage derives from it without adding members.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    /// <summary>
    /// IsWrapped = false puts the body members straight into the message body with no wrapper
    /// element around them, so their Order values alone fix the sequence on the wire.
    /// </summary>
    [MessageContract(IsWrapped = false)]
	public class InitSentenceGroupManagementModelResponseMessageGenerated :
        ResponseMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// Order numbers run from 0 through 13 with no gaps; adding a member means choosing a new
        /// Order, and changing existing Orders changes the body layout that both client and service
        /// expect.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public CustomListDataContract<SentenceGroupIndexedSearchQueryResultSetDataContract> MatchingResult
        {
            get { return _matchingResult; }
            set { _matchingResult = value; }
        }
        [MessageBodyMember(Order = 1)]
        public SentenceGroupIndexedSearchQueryParametersDataContract SearchCriteria
        {
            get { return _searchCriteria; }
            set { _searchCriteria = value; }
        }
        [MessageBodyMember(Order = 2)]
        public Boolean?   DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            set { _displayAdvancedParams = value; }
        }
        [MessageBodyMember(Order = 3)]
        public Boolean?   SearchExecuted
        {
            get { return _searchExecuted; }
            set { _searchExecuted = value; }
        }
        [MessageBodyMember(Order = 4)]
        public Int32?   PageNumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }
        [MessageBodyMember(Order = 5)]
        public Int32?   StartIndex
        {
            get { return _startIndex; }
            set { _startIndex = value; }
        }
        [MessageBodyMember(Order = 6)]
        public Int32?   EndIndex
        {
            get { return _endIndex; }
            set { _endIndex = value; }
        }
        [MessageBodyMember(Order = 7)]
        public Int32?   CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            set { _currentPagingStyle = value; }
        }
        [MessageBodyMember(Order = 8)]
        public Boolean?   CustomSearchMode
        {
            get { return _customSearchMode; }
            set { _customSearchMode = value; }
        }
        [MessageBodyMember(Order = 9)]
        public FolderDataContract  SelectedFolder
        {
            get { return _selectedFolder; }
            set { _selectedFolder = value; }
        }
        [MessageBodyMember(Order = 10)]
        public CustomListDataContract<SentenceGroupTypeDataContract> SentenceGroupTypes
        {
            get { return _sentenceGroupTypes; }
            set { _sentenceGroupTypes = value; }
        }
        [MessageBodyMember(Order = 11)]
        public CustomListDataContract<FolderDataContract> ExtraFolders
        {
            get { return _extraFolders; }
            set { _extraFolders = value; }
        }
        /// <summary>
        /// The custom query rows and their column descriptions are sent as two separate body parts,
        /// and nothing here checks one against the other.
        /// </summary>
        [MessageBodyMember(Order = 12)]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
        {
            get { return _customQueryResult; }
            set { _customQueryResult = value; }
        }
        [MessageBodyMember(Order = 13)]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
        {
            get { return _customQueryColumns; }
            set { _customQueryColumns = value; }
        }

        /// <summary>
        /// Every backing field starts as null, the default for references and nullable values, so
        /// any part the service does not set reads back as null.
        /// </summary>
        private CustomListDataContract<SentenceGroupIndexedSearchQueryResultSetDataContract> _matchingResult;
        private SentenceGroupIndexedSearchQueryParametersDataContract _searchCriteria;
        private Boolean?   _displayAdvancedParams;
        private Boolean?   _searchExecuted;
        private Int32?   _pageNumber;
        private Int32?   _startIndex;
        private Int32?   _endIndex;
        private Int32?   _currentPagingStyle;
        private Boolean?   _customSearchMode;
        private FolderDataContract  _selectedFolder;
        private CustomListDataContract<SentenceGroupTypeDataContract> _sentenceGroupTypes;
        private CustomListDataContract<FolderDataContract> _extraFolders;
        private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
        private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;

        /// <summary>
        /// The field carries no MessageBodyMember attribute, so it is not sent as a body part, and
        /// NonSerialized also keeps field-based serialization from writing it.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// This is the IExtensibleDataObject member: it holds data that the serializer could not
        /// map to a known member, so that data is kept when the object is passed along.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

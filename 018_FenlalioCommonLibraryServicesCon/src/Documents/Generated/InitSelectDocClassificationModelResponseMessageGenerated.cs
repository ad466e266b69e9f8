/*
 * Defines a response message contract for choosing a document classification. Its body parts are a
 * list of DocClassificationEntryDataContract entries, the chosen classification given as a
 * nullable id plus a description and a unique identifier, three nullable integers for start, end
 * and page, a nullable show-only-active flag and a search string. Every property is a field-backed
 * get/set with no checks, so the three selected-classification members agree only if the code that
 * sets them makes them agree. ExtensionData has no body attribute and is not sent as a body part.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;

    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectDocClassificationModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationEntryDataContract> _docClassificationEntries;
        
        /// <summary>
        /// Nullable&lt;long&gt;: null means no classification is given, which keeps it apart from
        /// an id of 0. Nothing requires the id to match an entry in _docClassificationEntries.
        /// </summary>
        private System.Nullable<long> _selectedDocClassificationId;
        
        private string _selectedDocClassificationDesc;
        
        /// <summary>
        /// Both the description and this identifier are stored independently of
        /// _selectedDocClassificationId, so updating one does not update the others.
        /// </summary>
        private string _selectedDocClassificationUniqueIdentifier;
        
        /// <summary>
        /// StartIndex, EndIndex and PageNumber are null when unset, and none of them is
        /// range-checked. For example, StartIndex 30, EndIndex 10 and PageNumber -1 are all
        /// accepted and sent unchanged.
        /// </summary>
        private System.Nullable<int> _startIndex;
        
        private System.Nullable<int> _endIndex;
        
        private System.Nullable<int> _pageNumber;
        
        /// <summary>
        /// A three-state flag that can be true, false or null. Code that needs a plain bool must
        /// choose what null means, for example ShowOnlyActive ?? false, because this class assigns
        /// no default.
        /// </summary>
        private System.Nullable<bool> _showOnlyActive;

        /// <summary>
        /// Kept as sent, so null and an empty string remain different values for the reader.
        /// </summary>
        private string _searchText;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationEntryDataContract> DocClassificationEntries
        {
            get
            {
                return this._docClassificationEntries;
            }
            set
            {
                this._docClassificationEntries = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> SelectedDocClassificationId
        {
            get
            {
                return this._selectedDocClassificationId;
            }
            set
            {
                this._selectedDocClassificationId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedDocClassificationDesc
        {
            get
            {
                return this._selectedDocClassificationDesc;
            }
            set
            {
                this._selectedDocClassificationDesc = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedDocClassificationUniqueIdentifier
        {
            get
            {
                return this._selectedDocClassificationUniqueIdentifier;
            }
            set
            {
                this._selectedDocClassificationUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> StartIndex
        {
            get
            {
                return this._startIndex;
            }
            set
            {
                this._startIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> EndIndex
        {
            get
            {
                return this._endIndex;
            }
            set
            {
                this._endIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> PageNumber
        {
            get
            {
                return this._pageNumber;
            }
            set
            {
                this._pageNumber = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowOnlyActive
        {
            get
            {
                return this._showOnlyActive;
            }
            set
            {
                this._showOnlyActive = value;

            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SearchText
        {
            get
            {
                return this._searchText;
            }
            set
            {
                this._searchText = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}

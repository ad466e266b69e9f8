/*
 * Defines a WCF message contract for a response in which each public property marked
 * MessageBodyMemberAttribute becomes one part of the message body. Each property is a plain
 * accessor over its own private field, with no checks and no derived values, so the body carries
 * exactly what the service assigned. The parts are a list of company documents, a list of selected
 * ids, a string-list of document ids, three nullable integers for a range and a page, two process
 * codes, a classification list with a separate filtered list, and three description or search
 * strings. ExtensionData is the only public property without the body attribute, so it is never
 * sent as a body part.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;

    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectCompanyDocsModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Holds long values, while _docsIds holds its ids in a StringListDataRecord. Nothing in
        /// this class keeps SelectedDocs, DocsIds and CompanyDocuments in step, so any consistency
        /// between them depends on the code that fills the response.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedDocs;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentSimpleViewDataContract> _companyDocuments;
        
        /// <summary>
        /// The three Nullable&lt;int&gt; fields can carry null for "not set", which is distinct
        /// from 0. Reading .Value on a null one throws InvalidOperationException, so check HasValue
        /// or use GetValueOrDefault(). No ordering is enforced: StartIdx 20 with EndIdx 10 is
        /// stored and sent as given.
        /// </summary>
        private System.Nullable<int> _startIdx;
        
        private System.Nullable<int> _endIdx;
        
        private System.Nullable<int> _pageNumber;
        
        private Fenlalio.CommonLibrary.Collections.StringListDataRecord _docsIds;
        
        /// <summary>
        /// The buyer and supplier process codes are independent strings, and the class relates
        /// neither to the other nor to any list member.
        /// </summary>
        private string _processCodeBuyer;
        
        private string _processCodeSupplier;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationEntryDataContract> _docClassificationEntries;
        
        /// <summary>
        /// Has the same element type as _docClassificationEntries, but the filtered list is never
        /// derived from the full one. Setting DocClassificationEntries leaves
        /// FilteredDocClassificationEntries as it was, so the code building the response must fill
        /// both.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationEntryDataContract> _filteredDocClassificationEntries;
        
        private string _selectedDocClassificationDesc;
        
        /// <summary>
        /// The selected classification is held only as strings (a description and this identifier),
        /// not as an id. Nothing checks that these strings match an entry in either classification
        /// list.
        /// </summary>
        private string _selectedDocClassificationUI;
        
        private string _searchInputText;
        
        private string _searchDocClassifDesc;

        /// <summary>
        /// NonSerializedAttribute only affects formatters that honour [Serializable] field
        /// serialization. The message body is built from the MessageBodyMember properties, and this
        /// field is not one of them.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The body part takes its element name from the property, not from the backing field.
        /// Renaming a property therefore changes the wire format, and both ends must be updated
        /// together.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedDocs
        {
            get
            {
                return this._selectedDocs;
            }
            set
            {
                this._selectedDocs = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentSimpleViewDataContract> CompanyDocuments
        {
            get
            {
                return this._companyDocuments;
            }
            set
            {
                this._companyDocuments = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> StartIdx
        {
            get
            {
                return this._startIdx;
            }
            set
            {
                this._startIdx = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> EndIdx
        {
            get
            {
                return this._endIdx;
            }
            set
            {
                this._endIdx = value;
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
        
        /// <summary>
        /// A StringListDataRecord rather than a CustomListDataContract, so its ids travel as
        /// strings even though SelectedDocs uses long.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord DocsIds
        {
            get
            {
                return this._docsIds;
            }
            set
            {
                this._docsIds = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcessCodeBuyer
        {
            get
            {
                return this._processCodeBuyer;
            }
            set
            {
                this._processCodeBuyer = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcessCodeSupplier
        {
            get
            {
                return this._processCodeSupplier;
            }
            set
            {
                this._processCodeSupplier = value;
            }
        }
        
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
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationEntryDataContract> FilteredDocClassificationEntries
        {
            get
            {
                return this._filteredDocClassificationEntries;
            }
            set
            {
                this._filteredDocClassificationEntries = value;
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
        public string SelectedDocClassificationUI
        {
            get
            {
                return this._selectedDocClassificationUI;
            }
            set
            {
                this._selectedDocClassificationUI = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SearchInputText
        {
            get
            {
                return this._searchInputText;
            }
            set
            {
                this._searchInputText = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SearchDocClassifDesc
        {
            get
            {
                return this._searchDocClassifDesc;
            }
            set
            {
                this._searchDocClassifDesc = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject, whose property the data-contract serializer can use to
        /// keep data it does not recognise. It is never a message body part.
        /// </summary>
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

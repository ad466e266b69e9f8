/*
 * Carries the full state of a receipt for an update. It holds who executed it and when, the
 * procedure, buyer and provider identity, hash and time-stamp strings, the event, scope and flags,
 * and the Id with its VersionNumber. Every property is a plain pass-through to a private field, so
 * this class enforces no relationship between values. For example, it never compares
 * NumberOfAttachements with the entries in Documents. The required and optional flags decide which
 * elements a reader must find, and the extension data keeps elements this type does not know.
 */
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.Data.SqlClient;
    
        /// <summary>
        /// Members are serialized after any inherited from EntityDataContract, in alphabetical
        /// order. Adding a property can therefore slot it between existing elements on the wire.
        /// </summary>
        [DataContract(Namespace = "http://contracts.example/receiver/Core")]
    [Serializable()]
    public class ReceiverReceiptUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
                
                /// <summary>
                /// A required string must appear as an element when read, though a nil element is
                /// still accepted as null.
                /// </summary>
                [DataMember(IsRequired=true)]
                public string Reference
                {
                    get { return _reference; }
                    set 
                    {
                        _reference = value;
                    }
                }
                
                /// <summary>
                /// DateTime is a value type, so an unset CreatedDate is still written, as
                /// DateTime.MinValue. A missing element on read fails deserialization.
                /// </summary>
                [DataMember(IsRequired=true)]
                public DateTime CreatedDate
                {
                    get { return _createdDate; }
                    set 
                    {
                        _createdDate = value;
                    }
                }
                
                /// <summary>
                /// CompanyThatExecute and UserThatExecute are both required strings with no format
                /// check. They are stored exactly as given.
                /// </summary>
                [DataMember(IsRequired=true)]
                public string CompanyThatExecute
                {
                    get { return _companyThatExecute; }
                    set 
                    {
                        _companyThatExecute = value;
                    }
                }
                
                [DataMember(IsRequired=true)]
                public string UserThatExecute
                {
                    get { return _userThatExecute; }
                    set 
                    {
                        _userThatExecute = value;
                    }
                }
                
                /// <summary>
                /// Documents is optional and a reference type, so it stays null when the element is
                /// absent.
                /// </summary>
                [DataMember(IsRequired=false)]
                public Fenlalio.Receiver.Services.Contracts.Documents.FenlalioReceiverDocumentCUDListDataContract Documents
                {
                    get { return _documents; }
                    set 
                    {
                        _documents = value;
                    }
                }
                
                /// <summary>
                /// NumberOfAttachements is a required int. Left unset, it goes out as 0 rather than
                /// being omitted.
                /// </summary>
                [DataMember(IsRequired=true)]
                public int NumberOfAttachements
                {
                    get { return _numberOfAttachements; }
                    set 
                    {
                        _numberOfAttachements = value;
                    }
                }
                
                [DataMember(IsRequired=true)]
                public string ProcedureReference
                {
                    get { return _procedureReference; }
                    set 
                    {
                        _procedureReference = value;
                    }
                }
                
                [DataMember(IsRequired=true)]
                public string BuyerCompany
                {
                    get { return _buyerCompany; }
                    set 
                    {
                        _buyerCompany = value;
                    }
                }
                
                /// <summary>
                /// BuyerCountry is optional while BuyerCompany is required, so a reader can get a
                /// receipt whose buyer country is null.
                /// </summary>
                [DataMember(IsRequired=false)]
                public string BuyerCountry
                {
                    get { return _buyerCountry; }
                    set 
                    {
                        _buyerCountry = value;
                    }
                }
                
                [DataMember(IsRequired=true)]
                public string ProviderName
                {
                    get { return _providerName; }
                    set 
                    {
                        _providerName = value;
                    }
                }
                
                /// <summary>
                /// GeneratedTimeField is a required value type like CreatedDate. A missing element
                /// fails the read, and an unset value is sent as DateTime.MinValue.
                /// </summary>
                [DataMember(IsRequired=true)]
                public DateTime GeneratedTimeField
                {
                    get { return _generatedTimeField; }
                    set 
                    {
                        _generatedTimeField = value;
                    }
                }
                
                /// <summary>
                /// The time-stamp response is held as an opaque string. This class neither parses
                /// nor checks it or HashData.
                /// </summary>
                [DataMember(IsRequired=true)]
                public string TimeStampResponseField
                {
                    get { return _timeStampResponseField; }
                    set 
                    {
                        _timeStampResponseField = value;
                    }
                }
                
                [DataMember(IsRequired=true)]
                public string HashData
                {
                    get { return _hashData; }
                    set 
                    {
                        _hashData = value;
                    }
                }
                
                /// <summary>
                /// ReceiptEvent is required, so if its element is missing the whole receipt fails
                /// to deserialize.
                /// </summary>
                [DataMember(IsRequired=true)]
                public ReceiptEventDataContract ReceiptEvent
                {
                    get { return _receiptEvent; }
                    set 
                    {
                        _receiptEvent = value;
                    }
                }
                
                [DataMember(IsRequired=true)]
                public ScopeDataContract Scope
                {
                    get { return _scope; }
                    set 
                    {
                        _scope = value;
                    }
                }
                
                /// <summary>
                /// Nullable&lt;T&gt; requires a value type, so DocumentTypeDataContract is one.
                /// Wrapping it lets a missing element read as null instead of the type's default
                /// value.
                /// </summary>
                [DataMember(IsRequired=false)]
                public System.Nullable<DocumentTypeDataContract> DocumentType
                {
                    get { return _documentType; }
                    set 
                    {
                        _documentType = value;
                    }
                }
                
                /// <summary>
                /// IsSigned follows the same pattern as DocumentType: null means it was not sent,
                /// as distinct from any concrete value.
                /// </summary>
                [DataMember(IsRequired=false)]
                public System.Nullable<IsSignedDataContract> IsSigned
                {
                    get { return _isSigned; }
                    set 
                    {
                        _isSigned = value;
                    }
                }
                
                /// <summary>
                /// Hidden is a required bool. An unset Hidden is sent as false, so a caller cannot
                /// signal that it has no value.
                /// </summary>
                [DataMember(IsRequired=true)]
                public bool Hidden
                {
                    get { return _hidden; }
                    set 
                    {
                        _hidden = value;
                    }
                }
                
                [DataMember(IsRequired=true)]
                public string DocumentReference
                {
                    get { return _documentReference; }
                    set 
                    {
                        _documentReference = value;
                    }
                }
                
                /// <summary>
                /// DocumentDescription is optional while DocumentReference is required, so only the
                /// reference is guaranteed to be present after a read.
                /// </summary>
                [DataMember(IsRequired=false)]
                public string DocumentDescription
                {
                    get { return _documentDescription; }
                    set 
                    {
                        _documentDescription = value;
                    }
                }
                
                /// <summary>
                /// Id and VersionNumber are both required. This class only carries them and does
                /// not compare or increment VersionNumber.
                /// </summary>
                [DataMember(IsRequired=true)]
                public long Id
                {
                    get { return _id; }
                    set 
                    {
                        _id = value;
                    }
                }
                
                [DataMember(IsRequired=true)]
                public int VersionNumber
                {
                    get { return _versionNumber; }
                    set 
                    {
                        _versionNumber = value;
                    }
                }
                
                /// <summary>
                /// The serializer fills this with unrecognised elements and writes them back on
                /// output. Extra data from a sender therefore survives when this object is sent on.
                /// </summary>
                public System.Runtime.Serialization.ExtensionDataObject ExtensionData
                {
                   get { return _extensionDataField; }
                   set { _extensionDataField = value; }
                }
        
        private string _reference;
        
        private System.DateTime _createdDate;
        
        private string _companyThatExecute;
        
        private string _userThatExecute;
        
        private Fenlalio.Receiver.Services.Contracts.Documents.FenlalioReceiverDocumentCUDListDataContract _documents;
        
        private int _numberOfAttachements;
        
        private string _procedureReference;
        
        private string _buyerCompany;
        
        private string _buyerCountry;
        
        private string _providerName;
        
        private System.DateTime _generatedTimeField;
        
        private string _timeStampResponseField;
        
        private string _hashData;
        
        private ReceiptEventDataContract _receiptEvent;
        
        private ScopeDataContract _scope;
        
        private System.Nullable<DocumentTypeDataContract> _documentType;
        
        private System.Nullable<IsSignedDataContract> _isSigned;
        
        private bool _hidden;
        
        private string _documentReference;
        
        private string _documentDescription;
        
        private long _id;
        
        private int _versionNumber;
        
        /// <summary>
        /// [NonSerialized] drops the extension data under the formatter serialization enabled by
        /// [Serializable], so on that path unknown elements are lost.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    }
}

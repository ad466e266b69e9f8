/*
 * Carries the fields needed to create an envelope: reference strings, company and buyer identity,
 * an Id, and optional document lists and a receipt. Each property passes straight through to a
 * private field, so no value is checked, trimmed or defaulted here. The public subclass adds the
 * wire name. This class sets the namespace, the required flags and the extension data that lets
 * unknown elements round-trip.
 */
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.Data.SqlClient;
    
        /// <summary>
        /// No member sets an Order. The data-contract serializer therefore writes any members
        /// inherited from EntityDataContract first, then these in alphabetical order rather than
        /// the order declared below.
        /// </summary>
        [DataContract(Namespace = "http://contracts.example/receiver/Core")]
    [Serializable()]
    public class FenlalioReceiverEnvelopeCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
                
                /// <summary>
                /// IsRequired only demands that the element be present when reading. A missing
                /// element makes deserialization fail, but a nil element is accepted and leaves the
                /// string null.
                /// </summary>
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
                public string ProposalReference
                {
                    get { return _proposalReference; }
                    set 
                    {
                        _proposalReference = value;
                    }
                }
                
                [DataMember(IsRequired=true)]
                public string ProposalDescription
                {
                    get { return _proposalDescription; }
                    set 
                    {
                        _proposalDescription = value;
                    }
                }
                
                [DataMember(IsRequired=true)]
                public string Country
                {
                    get { return _country; }
                    set 
                    {
                        _country = value;
                    }
                }
                
                [DataMember(IsRequired=true)]
                public string Username
                {
                    get { return _username; }
                    set 
                    {
                        _username = value;
                    }
                }
                
                [DataMember(IsRequired=true)]
                public string CompanyCode
                {
                    get { return _companyCode; }
                    set 
                    {
                        _companyCode = value;
                    }
                }
                
                [DataMember(IsRequired=true)]
                public string BuyerCountry
                {
                    get { return _buyerCountry; }
                    set 
                    {
                        _buyerCountry = value;
                    }
                }
                
                [DataMember(IsRequired=true)]
                public string BuyerVat
                {
                    get { return _buyerVat; }
                    set 
                    {
                        _buyerVat = value;
                    }
                }
                
                /// <summary>
                /// The three optional members may be absent on the wire, and then they stay null.
                /// Any reader of Documents, DocumentsRole or Receipt has to expect null.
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
                
                [DataMember(IsRequired=false)]
                public Fenlalio.Receiver.Services.Contracts.Documents.DocumentRoleCUDListDataContract DocumentsRole
                {
                    get { return _documentsRole; }
                    set 
                    {
                        _documentsRole = value;
                    }
                }
                
                [DataMember(IsRequired=false)]
                public ReceiverReceiptDataContract Receipt
                {
                    get { return _receipt; }
                    set 
                    {
                        _receipt = value;
                    }
                }
                
                /// <summary>
                /// Id is a long value type. A missing element fails deserialization instead of
                /// reading as zero, while an unset Id on the sending side goes out as 0.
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
                
                /// <summary>
                /// This is not a data member. The serializer fills it with elements it does not
                /// recognise and writes them back out, so a sender's extra fields survive a
                /// read-modify-write pass through this type.
                /// </summary>
                public System.Runtime.Serialization.ExtensionDataObject ExtensionData
                {
                   get { return _extensionDataField; }
                   set { _extensionDataField = value; }
                }
        
        private string _procedureReference;
        
        private string _proposalReference;
        
        private string _proposalDescription;
        
        private string _country;
        
        private string _username;
        
        private string _companyCode;
        
        private string _buyerCountry;
        
        private string _buyerVat;
        
        private Fenlalio.Receiver.Services.Contracts.Documents.FenlalioReceiverDocumentCUDListDataContract _documents;
        
        private Fenlalio.Receiver.Services.Contracts.Documents.DocumentRoleCUDListDataContract _documentsRole;
        
        private ReceiverReceiptDataContract _receipt;
        
        private long _id;
        
        /// <summary>
        /// [NonSerialized] keeps the extension data out of the formatter serialization that
        /// [Serializable] enables. Only the data-contract path preserves unknown elements.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    }
}

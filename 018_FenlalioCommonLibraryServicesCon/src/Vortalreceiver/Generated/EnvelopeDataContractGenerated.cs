/*
 * Describes an envelope as returned or exchanged by the service. It has the same members as the
 * create contract in a separate type: a required Name and Id, an optional description, an optional
 * nested document list and an optional nullable package-envelope id. With no Order values, its
 * members go on the wire after the base-class members in ordinal order: Description, Documents,
 * FenlalioPackageEnvelopesId, Id, Name. Description precedes Documents because 'e' sorts before
 * 'o'.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

    /// <summary>
    /// Classe que representa o DC que contem os dados de um Envelope
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.servicehub.example/commonlibrary/Vortalreceiver")]    
    public class EnvelopeDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject        
    {    
        /// <summary>
        /// Set from the required Name element. A message lacking it fails before any value reaches
        /// this field.
        /// </summary>
        private string _name;
        
        private string _description;
        
        /// <summary>
        /// Holds the nested list by reference. It is null when the element is absent, so readers
        /// must check before walking it.
        /// </summary>
        private DocumentCUDListDataContract _documents;
        
        private long _id;
        
        /// <summary>
        /// A null value means the element was missing. 0 would mean an explicit link to id 0.
        /// </summary>
        private System.Nullable<long> _fenlalioPackageEnvelopesId;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public DocumentCUDListDataContract Documents
        {
            get
            {
                return this._documents;
            }
            set
            {
                this._documents = value;
            }
        }
        /// <summary>
        /// A missing Id element fails deserialization instead of leaving the default 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> FenlalioPackageEnvelopesId
        {
            get
            {
                return this._fenlalioPackageEnvelopesId;
            }
            set
            {
                this._fenlalioPackageEnvelopesId = value;
            }
        }
        
        /// <summary>
        /// Keeps undeclared incoming elements for a read-then-write round trip.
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

/*
 * Describes the data sent to update an envelope. It has the create contract's members plus a
 * required VersionNumber: a required Name and Id, an optional description, an optional nested
 * document list and an optional nullable package-envelope id. The wire order after base-class
 * members is Description, Documents, FenlalioPackageEnvelopesId, Id, Name, VersionNumber. Values
 * are stored exactly as set, with no range or consistency checks between members.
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
    /// Classe que representa o DC que contem os dados de um Envelope para atualizar
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.servicehub.example/commonlibrary/Vortalreceiver")]    
    public class EnvelopeUpdateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject        
    {    
        private string _name;
        
        private string _description;
        
        /// <summary>
        /// The nested document list is optional. Null means the element was absent, which differs
        /// from a present but empty list.
        /// </summary>
        private DocumentCUDListDataContract _documents;
        
        private long _id;
        
        /// <summary>
        /// Nullable, so an update message can omit the link and leave this null. An absent Id, by
        /// contrast, is rejected.
        /// </summary>
        private System.Nullable<long> _fenlalioPackageEnvelopesId;
        
        /// <summary>
        /// An int defaulting to 0. The required check on VersionNumber keeps an omitted element
        /// from passing as 0.
        /// </summary>
        private int _versionNumber;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Presence of the Name element is enforced on deserialization. Its content, even empty, is
        /// not checked.
        /// </summary>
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
        /// A message with no VersionNumber element fails to deserialize. Any int value, 0 included,
        /// is accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }
        
        /// <summary>
        /// Preserves elements not declared here, so an update passed through this type keeps them.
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

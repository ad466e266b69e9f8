/*
 * Describes an envelope to create: a required Name and Id, an optional description, an optional
 * nested list of document create/update entries, and an optional link to a package envelope held
 * as a nullable id. Documents therefore travel inline one level down, as a
 * DocumentCUDListDataContract. Every member is a field wrapper that the DataContractSerializer
 * fills through its setter. No setter checks or copies the value it stores.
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
    /// Classe que representa o DC que contem os dados de um Envelope para criar
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.servicehub.example/commonlibrary/Vortalreceiver")]    
    public class EnvelopeCreateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject        
    {    
        private string _name;
        
        private string _description;
        
        /// <summary>
        /// Null when the Documents element is absent. Otherwise it is the nested list as
        /// deserialized, shared by reference.
        /// </summary>
        private DocumentCUDListDataContract _documents;
        
        private long _id;
        
        /// <summary>
        /// Nullable, unlike _id. A missing element leaves null, so "no link" stays distinct from a
        /// link to 0.
        /// </summary>
        private System.Nullable<long> _fenlalioPackageEnvelopesId;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The Name element must be present or deserialization fails. Presence is all it checks, so
        /// an empty string passes.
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
        /// <summary>
        /// Required like Name. A long defaults to 0, so without this check an omitted Id would pass
        /// as 0.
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
        /// Stores elements the contract does not declare, so they are written back on
        /// re-serialization. Its backing field is NonSerialized for [Serializable] field
        /// serialization.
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

/*
 * Describes the data sent to update a document receiver. It has the same optional user and company
 * strings, optional document and required Id as the create contract, plus a required
 * VersionNumber. Both required members are value types, so the IsRequired check is the only thing
 * that separates a missing value from 0. Setters store what they receive without validation, and
 * nothing here compares VersionNumber with any stored value.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
    
    /// <summary>
    /// Classe que representa o DC que contem os dados de um DocumentReceiver para atualizar
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.servicehub.example/commonlibrary/Vortalreceiver")]    
    public class DocumentReceiverUpdateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {    
        /// <summary>
        /// Null when absent, like the other optional strings below it. An empty string and a
        /// missing element therefore reach callers differently.
        /// </summary>
        private string _userCode;
        
        private string _country;
        
        private string _companyCode;
        
        private string _username;
        
        /// <summary>
        /// Null when the Document element is absent. Otherwise it is the nested document exactly as
        /// deserialized, shared by reference through the getter.
        /// </summary>
        private DocumentDataContract _document;
        
        private long _id;
        
        /// <summary>
        /// An int that defaults to 0. Only the required check on the property stops a message that
        /// omits it from producing 0.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// NonSerialized keeps the extension data out of [Serializable] field-based serialization.
        /// The DataContractSerializer reaches it through the ExtensionData property instead.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Relacional 1+ - User (UserCode,Country,CompanyCode,Username) - Utilizador que recebeu a mensagem
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserCode
        {
            get
            {
                return this._userCode;
            }
            set
            {
                this._userCode = value;
            }
        }
        
        /// <summary>
        /// Relacional 1+ - User (UserCode,Country,CompanyCode,Username) - Utilizador que recebeu a mensagem
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Country
        {
            get
            {
                return this._country;
            }
            set
            {
                this._country = value;
            }
        }
        
        /// <summary>
        /// Relacional 1+ - Entidade (CompanyCode,Country) de proveniência da mensagem
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }
        
        /// <summary>
        /// In ordinal wire order this class writes CompanyCode, Country, Document, Id, UserCode,
        /// Username, VersionNumber, after any base-class members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Username
        {
            get
            {
                return this._username;
            }
            set
            {
                this._username = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public DocumentDataContract Document
        {
            get
            {
                return this._document;
            }
            set
            {
                this._document = value;
            }
        }
        
        /// <summary>
        /// Deserialization fails if the Id element is missing. A present Id of 0 is accepted as
        /// given.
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
        
        /// <summary>
        /// A message without a VersionNumber element fails deserialization. Any int, including 0 or
        /// a negative value, is accepted as given.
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
        /// Keeps elements this contract does not declare, so that an update read and re-sent does
        /// not drop them.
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

/*
 * Describes a stored document receiver as exchanged over the service: optional strings for the
 * receiving user and company, an optional DocumentDataContract and a required Id. It has the same
 * members as the create contract but is a separate type, so a change to one does not alter the
 * other's wire shape. The DataContractSerializer sets each property through its setter when
 * reading a message. No setter checks or copies its value.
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
    /// Classe que representa o DC que contem os dados de um DocumentReceiver
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.servicehub.example/commonlibrary/Vortalreceiver")]    
    public class DocumentReceiverDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {    
        /// <summary>
        /// Like the other three string fields, this stays null when its element is missing, because
        /// IsRequired=false lets the message omit it.
        /// </summary>
        private string _userCode;
        
        private string _country;
        
        private string _companyCode;
        
        /// <summary>
        /// Has no summary of its own, but it is the fourth string next to UserCode, Country and
        /// CompanyCode, and it is optional in the same way.
        /// </summary>
        private string _username;
        
        /// <summary>
        /// Only a reference is stored. The getter returns the same DocumentDataContract instance,
        /// so changes made through it show up in this object.
        /// </summary>
        private DocumentDataContract _document;
        
        private long _id;
        
        [System.NonSerializedAttribute()]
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
        /// With no Order values, the serializer writes base-class members first, then this class's
        /// members in ordinal name order: CompanyCode, Country, Document, Id, UserCode, Username.
        /// UserCode comes before Username because 'C' sorts before 'n'.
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
        /// A message without an Id element is rejected on deserialization. Without this check a
        /// long would silently default to 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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
        /// Holds unknown incoming elements so that they are written back out unchanged. The backing
        /// field is NonSerialized, so only the data-contract path carries this data.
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

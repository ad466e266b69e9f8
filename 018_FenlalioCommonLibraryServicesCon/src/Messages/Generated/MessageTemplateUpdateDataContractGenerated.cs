/*
 * Describes the data a caller sends to update a message template, as a data contract built on the
 * entity base contract. Every member except the company code is marked required, so incoming XML
 * that lacks any of them fails to deserialize. The subclass MessageTemplateUpdateDataContract
 * gives the contract its wire name; this class holds only fields and pass-through properties with
 * no validation.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    
    
    /// <summary>
    /// Serializable lets formatter serialization handle the fields, while DataContract limits
    /// DataContractSerializer to the DataMember properties; with no Name given, this base contract
    /// is named after the class itself in the given namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://contracts.example/commonlibrary/Messages")]
    public class MessageTemplateUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _name;
        
        private string _description;
        
        private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _body;
        
        private string _companyCode;
        
        private MessageTypeDataContract _type;
        
        private long _id;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _activationState;
        
        private string _defaultLanguage;
        
        private int _versionNumber;
        
        /// <summary>
        /// NonSerialized keeps this out of formatter serialization; through IExtensibleDataObject,
        /// DataContractSerializer stores elements it does not recognize here so they survive a
        /// read-and-write round trip.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// IsRequired=true makes deserialization fail when the Name element is absent; a null
        /// string is still written as a nil element, so it passes that presence check.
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <summary>
        /// Body text is held per language in the multi-language collection; DefaultLanguage below
        /// is a separate string, and nothing in this class ties the two together.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> Body
        {
            get
            {
                return this._body;
            }
            set
            {
                this._body = value;
            }
        }
        
        /// <summary>
        /// The only optional member: when the element is missing, deserialization leaves
        /// CompanyCode null instead of failing.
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MessageTypeDataContract Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        
        /// <summary>
        /// Because Id is a required long, it is always present on the wire; an unset value is sent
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState
        {
            get
            {
                return this._activationState;
            }
            set
            {
                this._activationState = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DefaultLanguage
        {
            get
            {
                return this._defaultLanguage;
            }
            set
            {
                this._defaultLanguage = value;
            }
        }
        
        /// <summary>
        /// Required like Id, so an unset version number travels as 0; this class neither compares
        /// nor increments it.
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
        /// Gets or sets structure that contains extra data. 
        /// For more information see http://msdn.microsoft.com/en-us/library/ms229469.aspx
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

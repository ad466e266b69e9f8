/*
 * Holds the data of one mail contact being updated, for WCF data-contract serialization: an e-mail
 * address, a display name, an Id, two optional numeric links and a version number. Every property
 * just reads or writes its private field with no checks, so only the serializer enforces which
 * elements must be present. Elements the contract does not know are kept in ExtensionData and
 * written back out on the next serialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class MailContactUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject      
    {
        
        private string _emailAddress;
        
        private string _displayName;

        private long _id;

        /// <summary>
        /// Nullable so either link can be absent; when the element is missing the field stays null,
        /// because the serializer fills fields without running a constructor.
        /// </summary>
        private System.Nullable<long> _mailMessageReceiversId;

        private System.Nullable<long> _mailMessageSenderId;

        private int _versionNumber;

        /// <summary>
        /// Marked NonSerialized, so binary [Serializable] formatting drops any preserved unknown
        /// elements; only the data-contract path keeps them.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// With no Order set, members go out after any base-class members in alphabetical order:
        /// DisplayName, EmailAddress, Id, MailMessageReceiversId, MailMessageSenderId,
        /// VersionNumber. IsRequired here means a message lacking the EmailAddress element fails
        /// deserialization, though a nil value is still accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EmailAddress
        {
            get
            {
                return this._emailAddress;
            }
            set
            {
                this._emailAddress = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DisplayName
        {
            get
            {
                return this._displayName;
            }
            set
            {
                this._displayName = value;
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
        public System.Nullable<long> MailMessageReceiversId
        {
            get
            {
                return this._mailMessageReceiversId;
            }
            set
            {
                this._mailMessageReceiversId = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> MailMessageSenderId
        {
            get
            {
                return this._mailMessageSenderId;
            }
            set
            {
                this._mailMessageSenderId = value;
            }
        }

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

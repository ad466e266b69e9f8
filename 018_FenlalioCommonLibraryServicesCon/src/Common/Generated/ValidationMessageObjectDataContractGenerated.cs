/*
 * Holds a validation message object as text, type and id, all required on deserialization.
 * ValidationMessageObjectDataContract extends it to turn these values into ValidationMessage
 * instances, and that conversion reads MessageText and Type.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Resources;
    using System.Security.Permissions;
    using System;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Collections;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [SerializableAttribute()]
    [DataContractAttribute(Namespace="http://services.example/commonlibrary/Common")]
    public class ValidationMessageObjectDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
        private string _messageText;
        
        private ValidationMessageTypeDataContract _type;
        
        private long _id;
        
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        [DataMemberAttribute(IsRequired=true)]
        public string MessageText {
            get {
                return this._messageText;
            }
            set {
                this._messageText = value;
            }
        }
        
        /// <summary>
        /// ValidationMessageObjectDataContract.GetMessageType switches on this value. Anything
        /// other than Error, Info or Warning becomes a Confirmation message.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public ValidationMessageTypeDataContract Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// This reaches the wire only through IExtensibleDataObject round-tripping. The
        /// NonSerialized field keeps it out of [Serializable] binary serialization.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

/*
 * Describes a user profile's edit state: an optional current mode, an optional current action and
 * a required Id. Properties just store values, and the DataMember flags set the rules: a payload
 * must include Id, while an absent CurrentMode or CurrentAction leaves that property null.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/AppProfiles")]
    [SerializableAttribute()]
    public class ApplicationUserProfileEditModeDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Nullable, so a missing mode reads as null rather than the type's default value.
        /// </summary>
        private System.Nullable<EditModesDataContract> _currentMode;
        
        private System.Nullable<ActionsDataContract> _currentAction;
        
        /// <summary>
        /// Required; because long cannot be null, an Id never set on the sending side is written as
        /// 0.
        /// </summary>
        private long _id;
        
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<EditModesDataContract> CurrentMode {
            get {
                return this._currentMode;
            }
            set {
                this._currentMode = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<ActionsDataContract> CurrentAction {
            get {
                return this._currentAction;
            }
            set {
                this._currentAction = value;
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
        /// Keeps unknown elements across a read and a later send.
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

/*
 * Edit mode payload used for creation, with the same three members and flags as the edit mode
 * contract: optional CurrentMode and CurrentAction, required Id. No accessor checks or converts
 * values, so a create with both states null is accepted here.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/AppProfiles")]
    [SerializableAttribute()]
    public class ApplicationUserProfileEditModeCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Skipped by binary serialization; only the DataContractSerializer maintains it.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        private System.Nullable<EditModesDataContract> _currentMode;
        
        /// <summary>
        /// Null, not the type's default, when the CurrentAction element is missing from the
        /// payload.
        /// </summary>
        private System.Nullable<ActionsDataContract> _currentAction;
        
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
        
        /// <summary>
        /// Required on create too: a payload without an Id element fails to deserialize with a
        /// SerializationException.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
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

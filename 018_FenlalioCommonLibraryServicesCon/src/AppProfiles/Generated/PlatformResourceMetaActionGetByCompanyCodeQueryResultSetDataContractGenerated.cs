/*
 * Carries one row of a platform resource meta action query result: three nested Common contracts,
 * a long, seven strings and an id, all required. Unlike the create and plain meta action
 * contracts, it has no ActivationState or VersionNumber, only Id. Every member is a plain get/set
 * property. On input, DataContractSerializer checks that each element is present and stores
 * anything unrecognized in ExtensionData.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Contains information about a PlatformResourceMetaAction entity
    /// </summary>
    [Serializable()]
    [DataContract(Namespace="http://www.platform.example/commonlibrary/AppProfiles")]
    public class PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContractGenerated: Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Excluded from [Serializable] field-based serialization, so extension data survives only
        /// DataContractSerializer round trips.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Event, EventLevel and ActionOrder are typed as contracts from the Common namespace, not
        /// as strings, so a sender must supply elements matching those contract definitions for the
        /// row to deserialize.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.EventActionDataContract EventField;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract EventLevelField;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.ActionOrderDataContract ActionOrderField;
        
        /// <summary>
        /// A bare long rather than a nested contract, so it defaults to 0 when unset and carries no
        /// further structure.
        /// </summary>
        private long MetaUserAttributeField;
        
        /// <summary>
        /// Each of the seven string members is required, yet a null string is still accepted as
        /// long as its element is present as nil.
        /// </summary>
        private string MVCViewNameField;
        
        /// <summary>
        /// A plain string; nothing here checks it against any filter value.
        /// </summary>
        private string CompanyCodeField;
        
        private string MVCViewActionNameField;
        
        private string EventTargetField;
        
        private string AssemblyLocationField;
        
        private string AssemblyClassField;
        
        private string AssemblyMethodField;
        
        private long IdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Wire order is alphabetical, not declaration order: ActionOrder is written first, and
        /// Event, although declared first, follows the three Assembly members and CompanyCode.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.EventActionDataContract Event {
            get {
                return this.EventField;
            }
            set {
                this.EventField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract EventLevel {
            get {
                return this.EventLevelField;
            }
            set {
                this.EventLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.ActionOrderDataContract ActionOrder {
            get {
                return this.ActionOrderField;
            }
            set {
                this.ActionOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long MetaUserAttribute {
            get {
                return this.MetaUserAttributeField;
            }
            set {
                this.MetaUserAttributeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MVCViewName {
            get {
                return this.MVCViewNameField;
            }
            set {
                this.MVCViewNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode {
            get {
                return this.CompanyCodeField;
            }
            set {
                this.CompanyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MVCViewActionName {
            get {
                return this.MVCViewActionNameField;
            }
            set {
                this.MVCViewActionNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EventTarget {
            get {
                return this.EventTargetField;
            }
            set {
                this.EventTargetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AssemblyLocation {
            get {
                return this.AssemblyLocationField;
            }
            set {
                this.AssemblyLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AssemblyClass {
            get {
                return this.AssemblyClassField;
            }
            set {
                this.AssemblyClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AssemblyMethod {
            get {
                return this.AssemblyMethodField;
            }
            set {
                this.AssemblyMethodField = value;
            }
        }
        
        /// <summary>
        /// Though declared last, Id sorts after EventTarget and before the names starting with M,
        /// so it is written in the middle of the element list.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
    }
}

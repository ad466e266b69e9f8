/*
 * Pairs a record Id with an optional ObjectVersion and a required integer VersionNumber, as a
 * serializable data contract with plain properties. GlobalViewObjectVersionDataContract subclasses
 * it and names the contract GlobalViewObjectVersion.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated{
    using System;
    using System.Runtime.Serialization;
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [global::System.SerializableAttribute()]
    public class GlobalViewObjectVersionDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private long _id;
        
        private System.Nullable<int> _objectVersion;
        
        private int _versionNumber;
        
        /// <summary>
        /// Captures unknown elements on read and re-emits them on write, keeping fields from newer
        /// contract versions.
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
        
        /// <summary>
        /// Required: omitting Id makes the read throw.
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
        /// ObjectVersion may be absent and arrive as null. VersionNumber below must be present, so
        /// a VersionNumber of 0 is always a sent value, never a missing one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> ObjectVersion
        {
            get
            {
                return this._objectVersion;
            }
            set
            {
                this._objectVersion = value;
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
    }
}

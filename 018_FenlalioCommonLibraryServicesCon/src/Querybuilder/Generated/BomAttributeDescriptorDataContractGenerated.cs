/*
 * Data contract for one bom attribute. It has the same twelve data members, with the same
 * IsRequired flags, as BomAttributeDescriptorCreateDataContractGenerated, and, unlike the Update
 * contract, no VersionNumber. The derived BomAttributeDescriptorDataContract gives it the contract
 * name BomAttributeDescriptor in the same namespace, while this class keeps its own class name as
 * its contract name. Every accessor stores and returns its field unchanged. IExtensibleDataObject
 * keeps elements this class does not know across a read followed by a write.
 */
#pragma warning disable

namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
    /// <summary>
    /// BomAttributeDescriptorDataContractGenerated
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonlibrary/Querybuilder")]
    public class
        BomAttributeDescriptorDataContractGenerated 
         : 
        Fenlalio.CommonLibrary.SOA.EntityDataContract
        , System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Populated with unread elements during deserialization and emitted again on
        /// serialization. [NonSerialized] keeps it out of field formatting for this [Serializable]
        /// class.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required together with Label, DataType and Id. A payload that lacks any of those
        /// elements fails to deserialize, while a nil element is enough to satisfy the rule.
        /// </summary>
        private string _name;

        private string _label;

        private string _relatedBomName;

        private string _keyName;

        private string _relatedKeyName;

        /// <summary>
        /// Null, true and false are all possible. The class does not require BridgeKeyName,
        /// BridgeRelatedKeyName or BridgeBomName to be set when this is true, or to be null when it
        /// is false.
        /// </summary>
        private System.Nullable<bool> _hasBridge;

        private string _bridgeKeyName;

        private string _bridgeRelatedKeyName;

        private string _bridgeBomName;

        /// <summary>
        /// Required: a payload missing the DataType element fails to deserialize even when
        /// EnumFullName is present.
        /// </summary>
        private DataTypeDataContract _dataType;

        private string _enumFullName;

        /// <summary>
        /// Always emitted, as 0 if never assigned. On read, 0 is a valid value; only an absent
        /// element raises an error.
        /// </summary>
        private long _id;

        /// <summary>
        /// Name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            // Without Order values, DataContractSerializer writes members in alphabetical order,
            // so Name is written after Label and before RelatedBomName, not first as declared.
            // Renaming a property moves its element.
            get
            {
                return this._name;
            }
            set
            {
                // The setter keeps whatever string it receives, including null or empty.
                // IsRequired affects only deserialization, not assignment.
                this._name = value;
            }
        }

        /// <summary>
        /// Label
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Label
        {
            get
            {
                return this._label;
            }
            set
            {
                this._label = value;
            }
        }

        /// <summary>
        /// Bom relationship name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RelatedBomName
        {
            get
            {
                return this._relatedBomName;
            }
            set
            {
                this._relatedBomName = value;
            }
        }

        /// <summary>
        /// KeyName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string KeyName
        {
            get
            {
                return this._keyName;
            }
            set
            {
                this._keyName = value;
            }
        }

        /// <summary>
        /// RelatedKeyName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RelatedKeyName
        {
            get
            {
                return this._relatedKeyName;
            }
            set
            {
                this._relatedKeyName = value;
            }
        }

        /// <summary>
        /// Has bridge
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> HasBridge
        {
            get
            {
                return this._hasBridge;
            }
            set
            {
                this._hasBridge = value;
            }
        }

        /// <summary>
        /// Bridge key
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string BridgeKeyName
        {
            get
            {
                return this._bridgeKeyName;
            }
            set
            {
                this._bridgeKeyName = value;
            }
        }

        /// <summary>
        /// Bridge related key
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string BridgeRelatedKeyName
        {
            get
            {
                return this._bridgeRelatedKeyName;
            }
            set
            {
                this._bridgeRelatedKeyName = value;
            }
        }

        /// <summary>
        /// BridgeBomName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string BridgeBomName
        {
            get
            {
                return this._bridgeBomName;
            }
            set
            {
                this._bridgeBomName = value;
            }
        }

        /// <summary>
        /// DataType
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DataTypeDataContract DataType
        {
            get
            {
                return this._dataType;
            }
            set
            {
                this._dataType = value;
            }
        }

        /// <summary>
        /// Enum full name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string EnumFullName
        {
            get
            {
                return this._enumFullName;
            }
            set
            {
                this._enumFullName = value;
            }
        }
        
        /// <summary>
        /// Id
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
        /// ExtensionData
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Has no DataMember, so it is not written as an element. Only the serializer's
            // extension-data handling uses it.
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
#pragma warning restore

/*
 * Holds the MetaObjectContext shape, with the same eleven members as the create contract,
 * including Id and ActivationState. Nothing here validates values; the data contract serializer
 * only checks that every member except Deleted appears on read. Members go out as ActivationState,
 * CompanyCode, Deleted, FieldName, Id, MetaObjectContextOption, MetaUserAttribute, Name,
 * ObjectClassName, PageIdentification, Value. Incoming elements the type does not declare are kept
 * in ExtensionData.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using Fenlalio.CommonLibrary;
    
    
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaObjectContextDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// The fields are plain storage; each property reads and writes its field directly, with no
        /// checks or conversions.
        /// </summary>
        private string _companyCode;
        private string _name;
        private string _objectClassName;
        private string _fieldName;
        private MetaObjectContextOptionDataContract _metaObjectContextOption;
        private System.Nullable<bool> _deleted;
        private string _value;
        private PageIdentificationCUDListDataContract _pageIdentification;
        private MetaUserAttributeCUDListDataContract _metaUserAttribute;
        private long _id;
        private BaseStateDataContract _activationState;
        /// <summary>
        /// Kept out of field-based serialization under [Serializable]; the data contract serializer
        /// uses the ExtensionData property instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode
        {
            get
            {
                return _companyCode;
            }
            set
            {
                _companyCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        
        /// <summary>
        /// Only the element's presence is required: a payload with a nil ObjectClassName
        /// deserializes and leaves this null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ObjectClassName
        {
            get
            {
                return _objectClassName;
            }
            set
            {
                _objectClassName = value;
            }
        }
        
        /// <summary>
        /// Like ObjectClassName, the element must be present but may be nil.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FieldName
        {
            get
            {
                return _fieldName;
            }
            set
            {
                _fieldName = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MetaObjectContextOptionDataContract MetaObjectContextOption
        {
            get
            {
                return _metaObjectContextOption;
            }
            set
            {
                _metaObjectContextOption = value;
            }
        }
        
        /// <summary>
        /// Nullable and optional, so the deleted flag has a third, unset state; an absent element
        /// and a nil element both read as null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> Deleted
        {
            get
            {
                return _deleted;
            }
            set
            {
                _deleted = value;
            }
        }
        
        /// <summary>
        /// Required: a document with no Value element throws on deserialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
        
        /// <summary>
        /// A nested list contract serialized inline in this payload; it is written after
        /// ObjectClassName and before Value in the ordinal order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PageIdentificationCUDListDataContract PageIdentification
        {
            get
            {
                return _pageIdentification;
            }
            set
            {
                _pageIdentification = value;
            }
        }
        
        /// <summary>
        /// A nested list contract; a null reference is written as a nil element, which still meets
        /// IsRequired on read.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MetaUserAttributeCUDListDataContract MetaUserAttribute
        {
            get
            {
                return _metaUserAttribute;
            }
            set
            {
                _metaUserAttribute = value;
            }
        }
        
        /// <summary>
        /// A long is always emitted, so an Id that was never assigned travels as 0 and still meets
        /// IsRequired.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        
        /// <summary>
        /// A required reference member: the element must be present, though a nil element yields
        /// null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BaseStateDataContract ActivationState
        {
            get
            {
                return _activationState;
            }
            set
            {
                _activationState = value;
            }
        }
        
        /// <summary>
        /// Stores elements that were read but are not declared here, and writes them back when the
        /// object is serialized again.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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

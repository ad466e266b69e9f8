/*
 * Describes the create payload for a MetaObjectContext: identifying strings, an option, a nullable
 * deleted flag, a value, two nested CUD lists, an Id and an activation state. The data contract
 * serializer writes them in ordinal order: ActivationState, CompanyCode, Deleted, FieldName, Id,
 * MetaObjectContextOption, MetaUserAttribute, Name, ObjectClassName, PageIdentification, Value.
 * Every member except Deleted is required. Unknown incoming elements are kept in ExtensionData for
 * round trips.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using Fenlalio.CommonLibrary;
    
    
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaObjectContextCreateDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _companyCode;
        private string _name;
        private string _objectClassName;
        private string _fieldName;
        /// <summary>
        /// A nested data contract; when null it is written as a nil element, not left out.
        /// </summary>
        private MetaObjectContextOptionDataContract _metaObjectContextOption;
        /// <summary>
        /// The only optional member: absent or nil reads as null, so this flag can be true, false
        /// or unset.
        /// </summary>
        private System.Nullable<bool> _deleted;
        private string _value;
        /// <summary>
        /// A nested list contract; the whole list is serialized inline inside this payload.
        /// </summary>
        private PageIdentificationCUDListDataContract _pageIdentification;
        private MetaUserAttributeCUDListDataContract _metaUserAttribute;
        private long _id;
        private BaseStateDataContract _activationState;
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Required on read: a payload without a CompanyCode element throws, but a nil element
        /// passes and leaves the property null.
        /// </summary>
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
        
        /// <summary>
        /// MetaObjectContextOption comes before MetaUserAttribute on the wire because 'O' precedes
        /// 'U' in ordinal order.
        /// </summary>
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
        /// Required here, unlike the optional Value of the LongValuePair contracts, so the element
        /// must always be sent.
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
        /// The required-presence rule applies to the nested list too: sending it as nil passes and
        /// leaves this property null.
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
        /// Always serialized as a long, so an Id that was never assigned goes out as 0.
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
        /// Written first among this class's members because ActivationState sorts ahead of all the
        /// others.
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
        /// Collects elements the serializer reads but this type does not declare, and writes them
        /// back on serialization.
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

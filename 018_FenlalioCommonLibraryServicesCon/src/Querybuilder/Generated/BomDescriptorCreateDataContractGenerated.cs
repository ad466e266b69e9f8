/*
 * Data contract for creating a bom descriptor. Name, Label, Alias, DefaultColumns and Id are
 * required; the two attribute lists and the lov list are optional. Attributes and
 * AttributesWithoutAssociations both use BomAttributeDescriptorCUDListDataContract, whose type
 * arguments are the attribute create and update contracts. The derived
 * BomDescriptorCreateDataContract names the contract BomDescriptorCreate, and
 * BomDescriptorCUDListDataContract takes that derived type as its create type argument.
 */
#pragma warning disable

namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
    /// <summary>
    /// BomDescriptorCreateDataContractGenerated
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonlibrary/Querybuilder")]
    public class
        BomDescriptorCreateDataContractGenerated 
         : 
        Fenlalio.CommonLibrary.SOA.EntityDataContract
        , System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Holds unknown elements between a read and a later write. [NonSerialized] keeps it out of
        /// field formatting.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private string _name;

        private string _label;

        /// <summary>
        /// IsRequired means the element must be present on read, but a null list written as nil
        /// satisfies that, so code reading this must not assume a non-null list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _defaultColumns;

        private string _alias;

        /// <summary>
        /// Attributes and AttributesWithoutAssociations share one list type, and nothing here keeps
        /// them consistent; either, both or neither may be null.
        /// </summary>
        private BomAttributeDescriptorCUDListDataContract _attributes;

        private BomAttributeDescriptorCUDListDataContract _attributesWithoutAssociations;

        /// <summary>
        /// Optional, so a payload without a Lovs element deserializes with this property left null.
        /// </summary>
        private NieLovDefinitionCUDListDataContract _lovs;

        /// <summary>
        /// Required and always written, as 0 if never set.
        /// </summary>
        private long _id;

        /// <summary>
        /// Name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            // Data members with no Order are written alphabetically: Alias, Attributes,
            // AttributesWithoutAssociations, DefaultColumns, Id, Label, Lovs, Name.
            get
            {
                return this._name;
            }
            set
            {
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
        /// DefaultColumns
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> DefaultColumns
        {
            get
            {
                return this._defaultColumns;
            }
            set
            {
                this._defaultColumns = value;
            }
        }

        /// <summary>
        /// Alias
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Alias
        {
            get
            {
                return this._alias;
            }
            set
            {
                this._alias = value;
            }
        }

        /// <summary>
        /// Attributes
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public BomAttributeDescriptorCUDListDataContract Attributes
        {
            get
            {
                return this._attributes;
            }
            set
            {
                this._attributes = value;
            }
        }

        /// <summary>
        /// AttributesWithoutAssociations
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public BomAttributeDescriptorCUDListDataContract AttributesWithoutAssociations
        {
            get
            {
                return this._attributesWithoutAssociations;
            }
            set
            {
                this._attributesWithoutAssociations = value;
            }
        }
        
        /// <summary>
        /// Lovs
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public NieLovDefinitionCUDListDataContract Lovs
        {
            get
            {
                return this._lovs;
            }
            set
            {
                this._lovs = value;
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
            // Not a DataMember, so it is not emitted as an element. The serializer uses it through
            // IExtensibleDataObject to round-trip unknown content.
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

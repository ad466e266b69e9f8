/*
 * Describes one selectable option with the same text, integer value, optional icon and id as the
 * create contract, under a different type name. Properties are unchecked; the serializer enforces
 * the presence of the required members.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [Serializable()]
    [DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Common")]
    public class SelectOptionModelDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        
        private string _text;
        
        /// <summary>
        /// Value is an int with no range check, so negative numbers pass through.
        /// </summary>
        private int _value;
        
        private string _icon;
        
        /// <summary>
        /// Id defaults to 0 but must be present in incoming data.
        /// </summary>
        private long _id;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [DataMemberAttribute(IsRequired=true)]
        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public int Value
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
        /// The one optional member; it is null when the element is absent.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string Icon
        {
            get
            {
                return _icon;
            }
            set
            {
                _icon = value;
            }
        }

        [DataMemberAttribute(IsRequired = true)]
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
        /// IExtensibleDataObject store, left out of formatter-based serialization by
        /// [NonSerialized] on its field.
        /// </summary>
        public ExtensionDataObject ExtensionData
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

/*
 * Carries the data for creating one selectable option: display text, an integer value, an optional
 * icon and an id. Text, Value and Id must appear in incoming data; Icon may be left out.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [Serializable()]
    [DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Common")]
    public class SelectOptionModelCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        
        private string _text;
        
        /// <summary>
        /// An int starting at 0; because Value is required, input without it fails rather than
        /// yielding 0.
        /// </summary>
        private int _value;
        
        private string _icon;
        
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
        /// Optional: an absent element leaves Icon null.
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

        /// <summary>
        /// Required non-nullable id, 0 on a new instance.
        /// </summary>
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
        /// Holds unrecognised incoming elements for IExtensibleDataObject so they are written back
        /// on output.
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

/*
 * Holds the data for updating a selectable option: text, integer value, optional icon and id as in
 * the create contract, plus a required integer VersionNumber. Properties are plain get/set pairs,
 * and the DataContractSerializer rejects input that is missing any required member.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [Serializable()]
    [DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Common")]
    public class SelectOptionModelUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        
        private string _text;
        
        private int _value;
        
        private string _icon;
        
        private long _id;
        
        /// <summary>
        /// Backs VersionNumber; 0 on a new instance.
        /// </summary>
        private int _versionNumber;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// With no Order set, this class's elements are written alphabetically: Icon, Id, Text,
        /// Value, VersionNumber.
        /// </summary>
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
        /// Optional, so a missing element leaves Icon null.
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
        /// Required, so an update without it is rejected rather than read as 0.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return _versionNumber;
            }
            set
            {
                _versionNumber = value;
            }
        }
        
        /// <summary>
        /// Keeps unknown incoming elements and writes them back on output.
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

/*
 * Carries the data for creating a page identification entry: a name, a page id string, a
 * description, a selected flag, the entry's id and a numeric reference. Every member is marked
 * IsRequired=true, so the DataContractSerializer rejects input that lacks any of them. The
 * properties themselves store values without checks.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [Serializable()]
    [DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Common")]
    public class PageIdentificationCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        
        private string _name;
        
        private string _pageId;
        
        private string _description;
        
        private bool _isSelected;
        
        private long _id;
        
        private long _metaObjectContextPageIdentificationId;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [DataMemberAttribute(IsRequired=true)]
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
        
        [DataMemberAttribute(IsRequired=true)]
        public string PageId
        {
            get
            {
                return _pageId;
            }
            set
            {
                _pageId = value;
            }
        }
        
        /// <summary>
        /// Required here, whereas the owner contracts leave Description optional.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
        
        /// <summary>
        /// A bool defaults to false, but because it is required, incoming data must still state it;
        /// a missing element is an error, not false.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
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
        /// A plain long rather than nullable, so every entry names a reference; an unset value is
        /// 0.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public long MetaObjectContextPageIdentificationId
        {
            get
            {
                return _metaObjectContextPageIdentificationId;
            }
            set
            {
                _metaObjectContextPageIdentificationId = value;
            }
        }
        
        /// <summary>
        /// Keeps unrecognised incoming elements for IExtensibleDataObject so they are written back
        /// unchanged on output.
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

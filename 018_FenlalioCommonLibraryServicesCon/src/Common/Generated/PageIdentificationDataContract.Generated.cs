/*
 * Describes a page identification record with the same six required members as the create
 * contract: a name, page id, description, selected flag, id and numeric reference. The two classes
 * differ only in their type name. Values pass through plain get/set properties, and the
 * DataContractSerializer enforces the presence of each member when reading.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [Serializable()]
    [DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Common")]
    public class PageIdentificationDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        
        private string _name;
        
        private string _pageId;
        
        private string _description;
        
        /// <summary>
        /// Required bool: a new instance holds false, but input without the element fails rather
        /// than reading as false.
        /// </summary>
        private bool _isSelected;
        
        /// <summary>
        /// Both ids are non-nullable longs that start at 0 until set.
        /// </summary>
        private long _id;
        
        private long _metaObjectContextPageIdentificationId;
        
        /// <summary>
        /// [NonSerialized] leaves this store out of formatter-based serialization.
        /// </summary>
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
        
        /// <summary>
        /// PageId is a string, separate from the numeric Id; the setter checks neither.
        /// </summary>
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
        /// Exposes the IExtensibleDataObject store, which keeps unknown elements between read and
        /// write.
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

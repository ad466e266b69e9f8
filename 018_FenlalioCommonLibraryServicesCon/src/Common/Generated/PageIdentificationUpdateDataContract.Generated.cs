/*
 * Holds the data for updating a page identification entry: the same six required members as the
 * create and plain contracts, plus a required integer VersionNumber. Properties store values
 * without checks. The DataContractSerializer fails on input that lacks any member, because all
 * seven are marked IsRequired=true.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [Serializable()]
    [DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Common")]
    public class PageIdentificationUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        
        private string _name;
        
        private string _pageId;
        
        private string _description;
        
        private bool _isSelected;
        
        private long _id;
        
        private long _metaObjectContextPageIdentificationId;
        
        /// <summary>
        /// Backs VersionNumber and starts at 0 on a new instance.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// [NonSerialized] excludes it from formatter-based serialization.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// No Order is set, so this class's elements are written alphabetically: Description, Id,
        /// IsSelected, MetaObjectContextPageIdentificationId, Name, PageId, VersionNumber.
        /// </summary>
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
        /// Required bool, so the element must be present even when the value is false.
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
        /// The only member beyond the create contract; it is required, so an update without it is
        /// rejected instead of arriving as 0.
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
        /// IExtensibleDataObject store for elements this contract does not recognise; they are
        /// written back on output.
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

/*
 * A compact view of one document. The id, name, type and signed flag are required, while the
 * description and the confidential flag may be absent. Optional members left out of incoming XML
 * keep their default, which is null for both. The contract name here is the class name, and the
 * derived DocumentSimpleViewDataContract renames it DocumentSimpleView.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://www.docarchive.example/commonlibrary/Documents")]
    public class DocumentSimpleViewDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private long _id;
        private string _name;
        private string _description;
        private string _type;
        /// <summary>
        /// IsSigned is a plain bool and is always written, while IsConfidential is nullable so it
        /// can stay unknown.
        /// </summary>
        private bool _isSigned;
        private System.Nullable<bool> _isConfidential;

        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        [DataMember(IsRequired = true)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        
        /// <summary>
        /// Description is optional, so a missing element leaves it null, whereas a missing Name or
        /// Type element fails deserialization.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        
        [DataMember(IsRequired = true)]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        [DataMember(IsRequired = true)]
        public bool IsSigned
        {
            get { return _isSigned; }
            set { _isSigned = value; }
        }

        [DataMember(IsRequired = false)]
        public Nullable<bool> IsConfidential
        {
            get { return _isConfidential; }
            set { _isConfidential = value; }
        }

        /// <summary>
        /// Holds incoming elements this class does not declare, so a later serialization writes
        /// them back unchanged.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        /// <summary>
        /// Nothing is set up beyond the base constructor, so Id starts at 0 and IsSigned at false,
        /// and both are sent with those values if never assigned.
        /// </summary>
        public DocumentSimpleViewDataContractGenerated() : 
                base()
        {
        }
    }
}

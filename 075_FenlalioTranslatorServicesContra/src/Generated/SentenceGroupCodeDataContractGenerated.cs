/*
 * Gives a compact reference to a sentence group: its id, its code and its group type, all required
 * on the wire. It is lighter than the full group contract, which also carries a description and an
 * import flag.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://www.lingua-vendor.example/translator/Core")]
    public class SentenceGroupCodeDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private long _id;
        private string _code;
        private SentenceGroupTypeDataContract _groupType;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The members are written alphabetically after any base members: Code, GroupType, Id.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember(IsRequired = true)]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// The group type is itself a data contract, so it serializes as a nested element; the
        /// element must appear, though a null value is sent as nil.
        /// </summary>
        [DataMember(IsRequired = true)]
        public SentenceGroupTypeDataContract GroupType
        {
            get { return _groupType; }
            set { _groupType = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

/*
 * Represents a full sentence group as exchanged with callers: code, description, group type, an
 * import flag and an id, each required when read. The members match the create contract one for
 * one. Because the two are kept as separate types with separate contract names, a change to one
 * does not alter the other's wire shape.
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
    public class SentenceGroupDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The serialized order is Code, CreatedFromImport, Description, GroupType, Id,
        /// alphabetical after any base members.
        /// </summary>
        private string _code;
        private string _description;
        private SentenceGroupTypeDataContract _groupType;
        private bool _createdFromImport;
        /// <summary>
        /// Since long cannot be null and the member is required, a group without an assigned id is
        /// sent with 0.
        /// </summary>
        private long _id;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [DataMember(IsRequired = true)]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        [DataMember(IsRequired = true)]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [DataMember(IsRequired = true)]
        public SentenceGroupTypeDataContract GroupType
        {
            get { return _groupType; }
            set { _groupType = value; }
        }

        /// <summary>
        /// When the flag is never set, it defaults to false on the wire.
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool CreatedFromImport
        {
            get { return _createdFromImport; }
            set { _createdFromImport = value; }
        }

        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

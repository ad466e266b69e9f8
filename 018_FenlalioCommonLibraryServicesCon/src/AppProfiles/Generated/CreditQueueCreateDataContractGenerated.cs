/*
 * Holds a credit queue as sent for creation: name, optional sentence code, state, type, optional
 * unit cost and id, each a plain property over a private field.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    #region

    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    #endregion

    [DataContract(Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    [Serializable]
    public class CreditQueueCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _name;
        private string _queueSentenceCode;
        /// <summary>
        /// State and Type have their own contract types, and both are required elements.
        /// </summary>
        private CreditQueueStateDataContract _state;
        private CreditQueueTypeDataContract _type;
        /// <summary>
        /// Nullable and optional, so an absent unit cost is null rather than 0, and 0 stays a
        /// distinct value that can be sent.
        /// </summary>
        private int? _unitCost;
        private long _id;
        /// <summary>
        /// Excluded from binary serialization; the data contract serializer fills it with elements
        /// that this type does not know.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [DataMember(IsRequired = true)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Optional: a create without QueueSentenceCode deserializes with it set to null, while a
        /// missing Name throws.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string QueueSentenceCode
        {
            get { return _queueSentenceCode; }
            set { _queueSentenceCode = value; }
        }

        [DataMember(IsRequired = true)]
        public CreditQueueStateDataContract State
        {
            get { return _state; }
            set { _state = value; }
        }

        [DataMember(IsRequired = true)]
        public CreditQueueTypeDataContract Type
        {
            get { return _type; }
            set { _type = value; }
        }

        [DataMember(IsRequired = false)]
        public int? UnitCost
        {
            get { return _unitCost; }
            set { _unitCost = value; }
        }

        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}

/*
 * Describes the fields a caller sends to change one system object: a name, two optional display
 * flags and a sentence code, plus an Id and a VersionNumber. The nullable flags and strings may be
 * omitted and then arrive as null. Id and VersionNumber must appear in every serialized instance.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The generated DataContract for a SystemObjectUpdate
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class SystemObjectUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        #region Fields
        private string _name;
        /// <summary>
        /// Nullable, so an omitted flag deserializes as null, which stays distinct from an explicit
        /// false.
        /// </summary>
        private bool? _showInManagement;
        private bool? _showInGlobal;
        private string _sentenceCode;
        private long _id;
        private int _versionNumber;
        /// <summary>
        /// NonSerialized keeps this out of binary serialization of the [Serializable] type; through
        /// IExtensibleDataObject it holds unknown data-contract members so they survive a read and
        /// rewrite.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        [DataMember(IsRequired = false)]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        [DataMember(IsRequired = false)]
        public bool? ShowInManagement
        {
            get { return this._showInManagement; }
            set { this._showInManagement = value; }
        }

        [DataMember(IsRequired = false)]
        public bool? ShowInGlobal
        {
            get { return this._showInGlobal; }
            set { this._showInGlobal = value; }
        }

        [DataMember(IsRequired = false)]
        public string SentenceCode
        {
            get { return this._sentenceCode; }
            set { this._sentenceCode = value; }
        }

        /// <summary>
        /// IsRequired true makes DataContractSerializer throw when the element is absent, so a
        /// message without Id or VersionNumber fails to deserialize instead of quietly yielding 0.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        [DataMember(IsRequired = true)]
        public int VersionNumber
        {
            get { return this._versionNumber; }
            set { this._versionNumber = value; }
        }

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
        #endregion
    }
}

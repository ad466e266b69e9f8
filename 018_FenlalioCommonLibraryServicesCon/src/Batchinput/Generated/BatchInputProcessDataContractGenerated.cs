/*
 * Describes a batch input process as carried back by the service, for instance as the QueryResult
 * of the get-by-unique-identifier response. It has the same six members and rules as
 * BatchInputProcessCreateDataContractGenerated but is a separate type, so a change to one is not
 * picked up by the other. It is a [Serializable] data contract that keeps unknown incoming
 * elements in ExtensionData for round trips.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated
{
	/// <summary>
	/// Describes a batchInputProcess - Data Contract class
	/// </summary>
	// DO NOT MODIFY THE CLASS BELOW! :)
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Batchinput")]
    public partial class BatchInputProcessDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// With no Order set, members are serialized in ordinal name order (BatchInputFileId,
        /// Description, Id, Name, Parameters, UniqueIdentifier), and the reader expects that same
        /// order.
        /// </summary>
        private string _name;

        private string _description;

        /// <summary>
        /// A required long, so a missing element fails deserialization, while an unset value sends
        /// 0; Id follows the same rule.
        /// </summary>
        private long _batchInputFileId;

        /// <summary>
        /// Optional, so the list may be null or absent, and the setter stores the given reference
        /// unchanged.
        /// </summary>
        private BatchInputProcessParameterCUDListDataContract _parameters;

        private long _id;

        private string _uniqueIdentifier;

        /// <summary>
        /// Kept out of [Serializable] field serialization; ExtensionData is its only access path.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required strings such as Name and UniqueIdentifier still accept null, because a null
        /// value is written as a nil element and so the element is present.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long BatchInputFileId
        {
            get
            {
                return this._batchInputFileId;
            }
            set
            {
                this._batchInputFileId = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public BatchInputProcessParameterCUDListDataContract Parameters
        {
            get
            {
                return this._parameters;
            }
            set
            {
                this._parameters = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            set
            {
                this._uniqueIdentifier = value;
            }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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

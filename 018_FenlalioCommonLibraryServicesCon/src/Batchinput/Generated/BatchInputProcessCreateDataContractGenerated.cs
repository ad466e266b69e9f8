/*
 * Describes the data sent to create a batch input process: a name, an optional description, the id
 * of a batch input file, an optional parameter list, and the process id and unique identifier. It
 * is a [Serializable] data contract. Required members must appear in incoming XML, optional ones
 * may be absent, and unknown elements are kept in ExtensionData and written back when the object
 * is sent again. A derived partial class sets the contract name on the wire.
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
    public partial class BatchInputProcessCreateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// With no Order set, members are written in ordinal name order (BatchInputFileId,
        /// Description, Id, Name, Parameters, UniqueIdentifier), and incoming elements are read in
        /// that order.
        /// </summary>
        private string _name;

        private string _description;

        /// <summary>
        /// Required long, so a missing element fails deserialization, while an instance built
        /// without setting it sends 0; the same holds for Id.
        /// </summary>
        private long _batchInputFileId;

        /// <summary>
        /// Optional, so it may be null or absent; the setter keeps the list reference it receives.
        /// </summary>
        private BatchInputProcessParameterCUDListDataContract _parameters;

        private long _id;

        private string _uniqueIdentifier;

        /// <summary>
        /// Excluded from [Serializable] field serialization; it is filled and read through
        /// ExtensionData.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired only needs the element to be present, so a null Name is still written as a
        /// nil element and accepted.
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

        /// <summary>
        /// Required like Name, but a null or empty string passes the check, since only the
        /// element's presence is enforced.
        /// </summary>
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

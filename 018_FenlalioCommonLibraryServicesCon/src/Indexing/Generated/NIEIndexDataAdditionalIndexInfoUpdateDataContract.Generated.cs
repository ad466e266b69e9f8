/*
 * Data contract for updating an additional-index-info record: the same four members as the create
 * contract plus a required int VersionNumber.
 * IndexingServiceContractsAdapter.TransformToUpdateAttributeGroup fills all five from
 * NIEIndexDataAdditionalIndexInfoDataContract, and
 * NIEIndexDataAdditionalIndexInfoCUDListDataContract pairs this type with the create contract as
 * its update element type. The subclass NIEIndexDataAdditionalIndexInfoUpdateDataContract gives it
 * the wire name NIEIndexDataAdditionalIndexInfoUpdate.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Contracts.Indexing.Generated
{

    /// <summary>
    /// Generated DataContract for NIEIndexDataAdditionalIndexInfoUpdate
    /// <para>
    ///     This file is generated, please DO NOT modify. 
    /// </para>
    ///<para>
    ///  Properties: [GlobalIndexSearchVisibilityType, UserCodes, Id, AdditionalIndexInfoId, VersionNumber]
    ///</para>
    /// </summary>
    [Serializable()]
    [DataContract(Namespace="http://schemas.example/commonlibrary/Indexing")]
    public class NIEIndexDataAdditionalIndexInfoUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private GlobalIndexSearchVisibilityTypeDataContract _globalIndexSearchVisibilityType;

        private string _userCodes;

        private long _id;

        private Nullable<long> _additionalIndexInfoId;

        /// <summary>
        /// The only field this contract has beyond the create contract; it stays 0 until set.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// Not part of the formatter-serialized state.
        /// </summary>
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        [DataMember(IsRequired=true)]
        public GlobalIndexSearchVisibilityTypeDataContract GlobalIndexSearchVisibilityType
        {
            get
            {
                return this._globalIndexSearchVisibilityType;
            }
            set
            {
                this._globalIndexSearchVisibilityType = value;
            }
        }

        [DataMember(IsRequired=true)]
        public string UserCodes
        {
            get
            {
                return this._userCodes;
            }
            set
            {
                this._userCodes = value;
            }
        }

        [DataMember(IsRequired=true)]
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
        /// Optional: a missing element leaves null, whereas the required members throw
        /// SerializationException on deserialization when absent.
        /// </summary>
        [DataMember(IsRequired=false)]
        public Nullable<long> AdditionalIndexInfoId
        {
            get
            {
                return this._additionalIndexInfoId;
            }
            set
            {
                this._additionalIndexInfoId = value;
            }
        }

        /// <summary>
        /// Required, so an update message without a VersionNumber element fails deserialization; an
        /// int cannot be null, so an instance whose VersionNumber was never set sends 0.
        /// </summary>
        [DataMember(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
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

        public NIEIndexDataAdditionalIndexInfoUpdateDataContractGenerated()
        {
        }
    }
}

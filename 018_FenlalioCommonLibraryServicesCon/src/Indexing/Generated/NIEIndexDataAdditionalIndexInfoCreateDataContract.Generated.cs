/*
 * Data contract carrying the fields needed to create an additional-index-info record: visibility
 * type, user codes, Id and an optional AdditionalIndexInfoId. IndexingServiceContractsAdapter
 * fills it member by member from NIEIndexDataAdditionalIndexInfoDataContract, and the subclass
 * NIEIndexDataAdditionalIndexInfoCreateDataContract gives the contract its wire name. Members have
 * no Order, so DataContractSerializer writes the base EntityDataContract members first and then
 * these alphabetically.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Contracts.Indexing.Generated
{

    /// <summary>
    /// Generated DataContract for NIEIndexDataAdditionalIndexInfoCreate
    /// <para>
    ///     This file is generated, please DO NOT modify. 
    /// </para>
    ///<para>
    ///  Properties: [GlobalIndexSearchVisibilityType, UserCodes, Id, AdditionalIndexInfoId]
    ///</para>
    /// </summary>
    [Serializable()]
    [DataContract(Namespace="http://schemas.example/commonlibrary/Indexing")]
    public class NIEIndexDataAdditionalIndexInfoCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private GlobalIndexSearchVisibilityTypeDataContract _globalIndexSearchVisibilityType;

        private string _userCodes;

        private long _id;

        private Nullable<long> _additionalIndexInfoId;

        /// <summary>
        /// Excluded from formatter serialization; it only matters to DataContractSerializer.
        /// </summary>
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired=true makes deserialization throw a SerializationException when this element
        /// is missing from the incoming XML.
        /// </summary>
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

        /// <summary>
        /// Required even though long defaults to 0, so a sender that omits the element fails
        /// deserialization instead of silently producing Id 0.
        /// </summary>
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
        /// The only optional member here; being Nullable&lt;long&gt;, an absent element leaves it
        /// null rather than 0.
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

        public NIEIndexDataAdditionalIndexInfoCreateDataContractGenerated()
        {
        }
    }
}

/*
 * Describes one column mapping to create for an import/export configuration. It links an entity
 * property to an external column given by name and optional position, and carries mandatory and
 * match flags, two found flags and an order. Only OrderNumber and Id are required; every other
 * member is nullable or a string, may be left out, and then arrives as null.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
    /// <summary>
    /// The generated DataContract for a ImpExpConfigMappingCreate
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Importexport")]
    public class ImpExpConfigMappingCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        #region Fields
        /// <summary>
        /// The nullable flags here hold three states: true, false, or null when the sender omitted
        /// them.
        /// </summary>
        private bool? _isUsedToMatch;
        private bool? _isMandatory;
        private string _entityPropertyName;
        private string _externalColumnName;
        /// <summary>
        /// Position is optional, so a mapping can give its column by name, by position, or both;
        /// null means no position was sent.
        /// </summary>
        private int? _externalColumnPosition;
        private bool? _externalColumnFound;
        private bool? _entityPropertyFound;
        /// <summary>
        /// OrderNumber is a plain required int, so every mapping carries an order, and an unset
        /// value serializes as 0.
        /// </summary>
        private int _orderNumber;
        private long _id;
        /// <summary>
        /// Excluded from serialization; keeps unknown members seen on deserialization so a later
        /// write can emit them again.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        [DataMember(IsRequired = false)]
        public bool? IsUsedToMatch
        {
            get { return this._isUsedToMatch; }
            set { this._isUsedToMatch = value; }
        }

        [DataMember(IsRequired = false)]
        public bool? IsMandatory
        {
            get { return this._isMandatory; }
            set { this._isMandatory = value; }
        }

        [DataMember(IsRequired = false)]
        public string EntityPropertyName
        {
            get { return this._entityPropertyName; }
            set { this._entityPropertyName = value; }
        }

        [DataMember(IsRequired = false)]
        public string ExternalColumnName
        {
            get { return this._externalColumnName; }
            set { this._externalColumnName = value; }
        }

        [DataMember(IsRequired = false)]
        public int? ExternalColumnPosition
        {
            get { return this._externalColumnPosition; }
            set { this._externalColumnPosition = value; }
        }

        [DataMember(IsRequired = false)]
        public bool? ExternalColumnFound
        {
            get { return this._externalColumnFound; }
            set { this._externalColumnFound = value; }
        }

        [DataMember(IsRequired = false)]
        public bool? EntityPropertyFound
        {
            get { return this._entityPropertyFound; }
            set { this._entityPropertyFound = value; }
        }

        [DataMember(IsRequired = true)]
        public int OrderNumber
        {
            get { return this._orderNumber; }
            set { this._orderNumber = value; }
        }

        /// <summary>
        /// Also required; an Id that was never assigned goes out as 0.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return this._id; }
            set { this._id = value; }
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

/*
 * Holds what a caller sends to create one import/export configuration: the company code, key owner
 * and object name, an optional description and XML definition, a public flag, and a nested list of
 * column mappings. CompanyCode, KeyOwner, ObjectName and Id must be present in every serialized
 * instance; the rest may be omitted.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
    /// <summary>
    /// The generated DataContract for a ImpExpConfigCreate
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Importexport")]
    public class ImpExpConfigCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        #region Fields
        private string _companyCode;
        /// <summary>
        /// Nullable, so an omitted flag deserializes as null rather than false.
        /// </summary>
        private bool? _isPublic;
        private string _keyOwner;
        private string _objectName;
        private string _description;
        private string _xmlDefinition;
        /// <summary>
        /// A mapping CUD list of mapping create and update contracts, so one message can carry the
        /// configuration together with its mappings.
        /// </summary>
        private ImpExpConfigMappingCUDListDataContract _mappings;
        private long _id;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        /// <summary>
        /// IsRequired true makes DataContractSerializer throw when the element is missing; a
        /// present element with a null value is still accepted.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string CompanyCode
        {
            get { return this._companyCode; }
            set { this._companyCode = value; }
        }

        [DataMember(IsRequired = false)]
        public bool? IsPublic
        {
            get { return this._isPublic; }
            set { this._isPublic = value; }
        }

        [DataMember(IsRequired = true)]
        public string KeyOwner
        {
            get { return this._keyOwner; }
            set { this._keyOwner = value; }
        }

        [DataMember(IsRequired = true)]
        public string ObjectName
        {
            get { return this._objectName; }
            set { this._objectName = value; }
        }

        [DataMember(IsRequired = false)]
        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }

        [DataMember(IsRequired = false)]
        public string XmlDefinition
        {
            get { return this._xmlDefinition; }
            set { this._xmlDefinition = value; }
        }

        [DataMember(IsRequired = false)]
        public ImpExpConfigMappingCUDListDataContract Mappings
        {
            get { return this._mappings; }
            set { this._mappings = value; }
        }

        /// <summary>
        /// Required even on create; long cannot be null, so an unassigned Id serializes as 0.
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

/*
 * Carries the change to one entity property: the PropertyName plus the Id and VersionNumber sent
 * with it. All three are required, so an update message missing any of them fails to deserialize.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
    /// <summary>
    /// The generated DataContract for a ImpExpConfigEntityPropertyUpdate
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Importexport")]
    public class ImpExpConfigEntityPropertyUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        #region Fields
        private string _propertyName;
        private long _id;
        /// <summary>
        /// Unlike the create contract, this one also requires VersionNumber; an unassigned value
        /// serializes as 0.
        /// </summary>
        private int _versionNumber;
        /// <summary>
        /// Excluded from serialization; keeps unknown data-contract members read with this object
        /// for a later write.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        [DataMember(IsRequired = true)]
        public string PropertyName
        {
            get { return this._propertyName; }
            set { this._propertyName = value; }
        }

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

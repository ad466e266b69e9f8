/*
 * Returns one entity property of an import/export configuration as a property name and an Id. Both
 * are required when DataContractSerializer reads it.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
    /// <summary>
    /// The generated DataContract for a ImpExpConfigEntityProperty
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Importexport")]
    public class ImpExpConfigEntityPropertyDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        #region Fields
        /// <summary>
        /// A required string can still arrive as an explicit null element; only its absence is
        /// rejected.
        /// </summary>
        private string _propertyName;
        private long _id;
        /// <summary>
        /// Not serialized itself; through IExtensibleDataObject it carries unknown members across a
        /// read and write.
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

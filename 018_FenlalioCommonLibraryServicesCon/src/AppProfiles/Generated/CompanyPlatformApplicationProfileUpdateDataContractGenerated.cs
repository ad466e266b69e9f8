/*
 * Holds an application profile as sent for update: the same company code, name, optional
 * description and id as the read contract, plus a required version number.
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
    public class CompanyPlatformApplicationProfileUpdateDataContractGenerated : EntityDataContract,
        IExtensibleDataObject
    {
        private string _companyCode;
        private string _applicationProfileName;
        private string _applicationProfileDescription;
        private long _id;
        /// <summary>
        /// The read contract has no such member. An incoming update without a VersionNumber element
        /// fails deserialization.
        /// </summary>
        private int _versionNumber;
        /// <summary>
        /// Kept out of binary serialization. The data contract serializer fills it with
        /// unrecognized elements and writes them back out when the object is serialized again.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [DataMember(IsRequired = true)]
        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }

        [DataMember(IsRequired = true)]
        public string ApplicationProfileName
        {
            get { return _applicationProfileName; }
            set { _applicationProfileName = value; }
        }

        [DataMember(IsRequired = false)]
        public string ApplicationProfileDescription
        {
            get { return _applicationProfileDescription; }
            set { _applicationProfileDescription = value; }
        }

        /// <summary>
        /// Required, like every member here except the description; a missing Id or CompanyCode
        /// element makes the serializer throw rather than fall back to 0 or null.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember(IsRequired = true)]
        public int VersionNumber
        {
            get { return _versionNumber; }
            set { _versionNumber = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}

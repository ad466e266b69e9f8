/*
 * Holds a resource as sent for update: the create contract's seven data members plus a required
 * version number, each a plain get/set property over a private field.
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
    public class CompanyPlatformResourceUpdateDataContractGenerated : EntityDataContract,
        IExtensibleDataObject
    {
        private string _companyCode;
        private string _marketplace;
        private string _resourceName;
        private bool _isActive;
        private DateTime _startDate;
        private DateTime _endDate;
        private long _id;
        private int _versionNumber;
        /// <summary>
        /// NonSerialized keeps it out of binary serialization; it holds unrecognized elements
        /// across a data contract round trip.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [DataMember(IsRequired = true)]
        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }

        /// <summary>
        /// Still optional on update; omitting Marketplace leaves it null instead of failing.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Marketplace
        {
            get { return _marketplace; }
            set { _marketplace = value; }
        }

        [DataMember(IsRequired = true)]
        public string ResourceName
        {
            get { return _resourceName; }
            set { _resourceName = value; }
        }

        [DataMember(IsRequired = true)]
        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        /// <summary>
        /// StartDate and EndDate are required elements, but a sender that never sets them sends
        /// DateTime.MinValue, which deserializes without error.
        /// </summary>
        [DataMember(IsRequired = true)]
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        [DataMember(IsRequired = true)]
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        /// <summary>
        /// Required; as in the other resource contracts, Id is a long.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// This member is what sets update apart from create. An update message lacking a
        /// VersionNumber element fails deserialization.
        /// </summary>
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

/*
 * Holds a resource as sent for creation: company code, optional marketplace, name, active flag,
 * start and end dates, and id, each a plain property over its own private field.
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
    public class CompanyPlatformResourceCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _companyCode;
        private string _marketplace;
        private string _resourceName;
        private bool _isActive;
        private DateTime _startDate;
        private DateTime _endDate;
        private long _id;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [DataMember(IsRequired = true)]
        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }

        /// <summary>
        /// The only optional member. A message without it deserializes with Marketplace left null,
        /// while omitting any other element, such as ResourceName, throws.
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
        /// Required only means the element must be present. A DateTime that a sender never set
        /// still goes out as DateTime.MinValue and is accepted.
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
        /// Required on create as well, so senders must supply an Id element even for a new
        /// resource.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}

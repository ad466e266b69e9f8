/*
 * Holds the serialized fields of an application profile: company code, name, optional description
 * and numeric id, each exposed as a plain get/set property over a private field.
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
    public class CompanyPlatformApplicationProfileDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _companyCode;
        private string _applicationProfileName;
        private string _applicationProfileDescription;
        private long _id;
        /// <summary>
        /// Excluded from binary serialization under Serializable. It holds unknown elements from
        /// newer contract versions so that they survive a data contract round trip.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired makes the data contract serializer throw during deserialization when this
        /// element is missing from the incoming message.
        /// </summary>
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

        /// <summary>
        /// This is the only optional member; if it is absent on the wire, the description stays
        /// null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ApplicationProfileDescription
        {
            get { return _applicationProfileDescription; }
            set { _applicationProfileDescription = value; }
        }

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

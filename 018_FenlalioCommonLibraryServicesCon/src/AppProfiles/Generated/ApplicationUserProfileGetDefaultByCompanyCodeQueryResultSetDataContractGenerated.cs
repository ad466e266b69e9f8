/*
 * Data contract for one row returned when default profiles are looked up by company code. Id,
 * Description and MainApplicationProfileName must appear in incoming XML, while IsDefaultProfile
 * and IsDefaultProfileText are optional. It has the same five members and required flags as the
 * search result row, but it is a separate type with its own contract name.
 */
using System;

using System.Runtime.Serialization;  
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;



namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [Serializable]
    [DataContract(Namespace="http://www.libvendor.example/commonlibrary/AppProfiles")]
    public class ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject 
    {
        private long _id;
        private string _description;
        /// <summary>
        /// Nullable, so a row without the flag reads as null rather than false.
        /// </summary>
        private Nullable<bool> _isDefaultProfile;
        /// <summary>
        /// Carried beside the boolean as a separate string; the class sets neither one from the
        /// other.
        /// </summary>
        private string _isDefaultProfileText;
        private string _mainApplicationProfileName;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Only presence is required, so a row with Id 0 is still accepted.
        /// </summary>
        [DataMember(IsRequired=true)]
        public long Id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        [DataMember(IsRequired=true)]
        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }
        [DataMember(IsRequired=false)]
        public Nullable<bool> IsDefaultProfile
        {
            get { return this._isDefaultProfile; }
            set { this._isDefaultProfile = value; }
        }
        [DataMember(IsRequired=false)]
        public string IsDefaultProfileText
        {
            get { return this._isDefaultProfileText; }
            set { this._isDefaultProfileText = value; }
        }
        [DataMember(IsRequired=true)]
        public string MainApplicationProfileName
        {
            get { return this._mainApplicationProfileName; }
            set { this._mainApplicationProfileName = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        public ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContractGenerated() 
        {
            
        }
        }
}

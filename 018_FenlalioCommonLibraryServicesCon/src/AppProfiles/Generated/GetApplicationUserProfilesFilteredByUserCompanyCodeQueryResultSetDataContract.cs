/*
 * Defines one row of the user profiles filtered by company code as a data contract with only an id
 * and a description. Both are IsRequired, so deserialising input that lacks either element fails.
 * The public class supplies the wire name and repeats the attributes that are not inherited.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/AppProfiles")]
    public class GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A row left unset sends Id 0 and a null Description. Both still satisfy IsRequired, which
        /// checks presence only.
        /// </summary>
        private long _id;
        private string _description;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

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
        
        [DataMember(IsRequired=true)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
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
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    /// DataContractSerializer needs every type in the hierarchy to be a data contract, so this
    /// attribute stays even though the class is empty.
    /// </summary>
    [Serializable]
    [DataContract(Name="GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSet", Namespace="http://www.vendor.example/commonlibrary/AppProfiles")]
    public class GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract : Generated.GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContractGenerated
    {
    }
}

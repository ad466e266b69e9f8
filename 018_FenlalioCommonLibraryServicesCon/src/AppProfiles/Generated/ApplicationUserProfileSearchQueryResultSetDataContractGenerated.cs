/*
 * Data contract for one row of an application user profile search result. Id, Description and
 * MainApplicationProfileName must appear in incoming XML, while IsDefaultProfile and
 * IsDefaultProfileText may be omitted. The search response carries a list of these rows, and
 * ExtensionData keeps unknown elements through IExtensibleDataObject.
 */
using System;

using System.Runtime.Serialization;  
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;



namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [Serializable]
    [DataContract(Namespace="http://www.libvendor.example/commonlibrary/AppProfiles")]
    public class ApplicationUserProfileSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject 
    {
        /// <summary>
        /// Only presence is required, so a row with Id 0 still deserializes.
        /// </summary>
        private long _id;
        private string _description;
        /// <summary>
        /// Nullable, so a row sent without the flag reads as null rather than false.
        /// </summary>
        private Nullable<bool> _isDefaultProfile;
        /// <summary>
        /// A separate string sent beside the boolean; the class sets neither one from the other.
        /// </summary>
        private string _isDefaultProfileText;
        private string _mainApplicationProfileName;

        /// <summary>
        /// NonSerialized keeps the extension store out of Serializable-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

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

        public ApplicationUserProfileSearchQueryResultSetDataContractGenerated() 
        {
            
        }
        }
}

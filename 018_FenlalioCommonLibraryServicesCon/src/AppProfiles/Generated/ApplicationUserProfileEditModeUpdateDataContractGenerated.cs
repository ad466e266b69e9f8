/*
 * Data contract for updating the edit mode of one application user profile. Id and VersionNumber
 * must appear in incoming XML, while CurrentMode and CurrentAction may be left out. It derives
 * from EntityDataContract, and through IExtensibleDataObject unknown elements survive a
 * read-then-write round trip in ExtensionData.
 */
using System;

using System.Runtime.Serialization;  
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;



namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [Serializable]
    [DataContract(Namespace="http://www.libvendor.example/commonlibrary/AppProfiles")]
    public class ApplicationUserProfileEditModeUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject 
    {
        /// <summary>
        /// Nullable, so an omitted CurrentMode deserializes as null rather than as the type's
        /// default value.
        /// </summary>
        private Nullable<EditModesDataContract> _currentMode;
        private Nullable<ActionsDataContract> _currentAction;
        /// <summary>
        /// IsRequired on a long only demands that the element be present, so a sent value of 0 is
        /// still accepted.
        /// </summary>
        private long _id;
        /// <summary>
        /// Required like Id. As an int it holds 0 when the object is built locally and never set.
        /// </summary>
        private int _versionNumber;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [DataMember(IsRequired=false)]
        public Nullable<EditModesDataContract> CurrentMode
        {
            get { return this._currentMode; }
            set { this._currentMode = value; }
        }
        [DataMember(IsRequired=false)]
        public Nullable<ActionsDataContract> CurrentAction
        {
            get { return this._currentAction; }
            set { this._currentAction = value; }
        }
        [DataMember(IsRequired=true)]
        public long Id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        [DataMember(IsRequired=true)]
        public int VersionNumber
        {
            get { return this._versionNumber; }
            set { this._versionNumber = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        public ApplicationUserProfileEditModeUpdateDataContractGenerated() 
        {
            
        }
        }
}

/*
 * Update contract for an import-error entry: IdError, ErrorValue and Id, as in the create
 * contract, plus VersionNumber. All four members are required, and a payload lacking any of them
 * fails to deserialize. Alphabetical serialization gives the order ErrorValue, Id, IdError,
 * VersionNumber, placed after any EntityDataContract members.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;


    [DataContract(Namespace="http://www.platform.example/commonlibrary/Common")]
    [Serializable]
    public class ErrorsImportUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        private Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract _idError;
        private string _errorValue;
        private System.Int64 _id;
        private System.Int32 _versionNumber;


        [DataMember(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract IdError
        {
            get { return _idError; }
            set { _idError = value; }
        }
        
        [DataMember(IsRequired=true)]
        public string ErrorValue
        {
            get { return _errorValue; }
            set { _errorValue = value; }
        }
        
        [DataMember(IsRequired=true)]
        public System.Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// VersionNumber is the one member this contract adds over the create contract, a required
        /// 32-bit value with no check applied here.
        /// </summary>
        [DataMember(IsRequired=true)]
        public System.Int32 VersionNumber
        {
            get { return _versionNumber; }
            set { _versionNumber = value; }
        }
        
        /// <summary>
        /// Excluded from [Serializable] binary serialization; DataContractSerializer keeps unknown
        /// elements through ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

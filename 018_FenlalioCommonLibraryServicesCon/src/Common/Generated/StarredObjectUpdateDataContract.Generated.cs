/*
 * Describes the payload for updating a starred object. It has the create contract's six members
 * plus a VersionNumber, all stored in plain fields behind pass-through properties. The serializer
 * enforces the presence of the required members when reading a message. ExtensionData keeps any
 * unrecognised elements so they survive a round trip.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;

	using System.Runtime.Serialization;
	using System.ServiceModel;


	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// A data contract for the StarredObjectUpdate business entity.
    /// </summary>
    /// <remarks>
    /// date: 22/06/2019 12:06
	/// project: CommonLibrary
    /// </remarks>
    [Serializable()]
    [DataContract(Namespace="http://www.contracts.example/commonlibrary/Common")]
    public class StarredObjectUpdateDataContractGenerated: EntityDataContract, IExtensibleDataObject
    {

        #region Private Fields

        /// <summary>
        /// With no Order set, the wire order is by name: Code, CompanyCode, Id, Label,
        /// SourceClassName, UserCode, VersionNumber.
        /// </summary>
        private string _sourceClassName;
        private string _code;
        private string _label;
        private string _companyCode;
        private string _userCode;
        private long _id;
        /// <summary>
        /// VersionNumber is the only member this contract adds compared with the create contract.
        /// </summary>
        private int _versionNumber;
        /// <summary>
        /// This field is excluded from [Serializable] field serialization and reached only through
        /// ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Public Properties
        /// <summary>
        /// SourceClassName, Code and Label must be present as elements. A nil element passes the
        /// check and gives null.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string SourceClassName
        {
            get
            {
                return _sourceClassName;
            }
            set
            {
                _sourceClassName = value;
            }
        }

        [DataMember(IsRequired=true)]
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        [DataMember(IsRequired=true)]
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
            }
        }

        /// <summary>
        /// CompanyCode and UserCode may be left out, and then they stay null.
        /// </summary>
        [DataMember(IsRequired=false)]
        public string CompanyCode
        {
            get
            {
                return _companyCode;
            }
            set
            {
                _companyCode = value;
            }
        }

        [DataMember(IsRequired=false)]
        public string UserCode
        {
            get
            {
                return _userCode;
            }
            set
            {
                _userCode = value;
            }
        }

        /// <summary>
        /// Id is required. This type accepts 0 or negative values without any check.
        /// </summary>
        [DataMember(IsRequired=true)]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// VersionNumber is required, so an update that omits it fails deserialization. One that
        /// sends 0 is accepted, since no range check is made here.
        /// </summary>
        [DataMember(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return _versionNumber;
            }
            set
            {
                _versionNumber = value;
            }
        }

        /// <summary>
        /// ExtensionData is used by the serializer only through IExtensibleDataObject. It is not a
        /// data member.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        #endregion     

   }
}

/*
 * Carries a starred object across the service boundary as a data contract with the same six
 * members as the create contract. Each member is a plain get/set over its own field. Serialization
 * goes through the data-member attributes. Any elements the serializer does not recognise on the
 * way in are stored in ExtensionData, so they survive being read and then written back.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;

	using System.Runtime.Serialization;
	using System.ServiceModel;


	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// A data contract for the StarredObject business entity.
    /// </summary>
    /// <remarks>
    /// date: 22/06/2019 12:06
	/// project: CommonLibrary
    /// </remarks>
    [Serializable()]
    [DataContract(Namespace="http://www.contracts.example/commonlibrary/Common")]
    public class StarredObjectDataContractGenerated: EntityDataContract, IExtensibleDataObject
    {

        #region Private Fields

        /// <summary>
        /// With no Order given, the members go on the wire sorted by name: Code, CompanyCode, Id,
        /// Label, SourceClassName, UserCode.
        /// </summary>
        private string _sourceClassName;
        private string _code;
        private string _label;
        private string _companyCode;
        private string _userCode;
        private long _id;
        /// <summary>
        /// This field is excluded from [Serializable] field serialization. It is reached only
        /// through the ExtensionData property.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Public Properties
        /// <summary>
        /// SourceClassName, Code and Label must appear as elements or deserialization fails. An
        /// explicit nil element still passes and gives null.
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
        /// CompanyCode and UserCode may be left out of the message, in which case they stay null.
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
        /// Id is required. An unset long is sent as 0 because default values are emitted.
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
        /// ExtensionData is not a data member. The serializer reads and writes it only because the
        /// class implements IExtensibleDataObject.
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

/*
 * Defines the data contract sent to create a starred object. It has six members, and each property
 * simply reads or writes its own backing field, with no validation or defaults.
 * DataContractSerializer reads and writes the properties marked as data members. Through
 * IExtensibleDataObject, elements it does not recognise in an incoming message are kept and
 * written back out when the object is serialized again.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;

	using System.Runtime.Serialization;
	using System.ServiceModel;


	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// A data contract for the StarredObjectCreate business entity.
    /// </summary>
    /// <remarks>
    /// date: 22/06/2019 12:06
	/// project: CommonLibrary
    /// </remarks>
    [Serializable()]
    [DataContract(Namespace="http://www.contracts.example/commonlibrary/Common")]
    public class StarredObjectCreateDataContractGenerated: EntityDataContract, IExtensibleDataObject
    {

        #region Private Fields

        /// <summary>
        /// No data member sets an Order, so the serializer writes them in ordinal name order after
        /// any base-class members: Code, CompanyCode, Id, Label, SourceClassName, UserCode.
        /// </summary>
        private string _sourceClassName;
        private string _code;
        private string _label;
        private string _companyCode;
        private string _userCode;
        private long _id;
        /// <summary>
        /// [NonSerialized] keeps this field out of the field-based serialization that
        /// [Serializable] enables. The data contract serializer fills it through the ExtensionData
        /// property instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Public Properties
        /// <summary>
        /// IsRequired only checks that the element is present. A missing SourceClassName element
        /// throws on deserialization, but an element marked nil still gives null.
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
        /// CompanyCode is optional, so a message without it leaves the field null.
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
        /// Id is required. A long that was never set is still written as 0, because
        /// EmitDefaultValue is left at its default.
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
        /// ExtensionData has no DataMember attribute. The serializer uses it only through
        /// IExtensibleDataObject to hold and replay unknown elements.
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

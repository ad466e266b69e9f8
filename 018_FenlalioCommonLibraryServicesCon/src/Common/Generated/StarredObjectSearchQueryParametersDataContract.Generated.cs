/*
 * Holds the filter values for a starred-object search. A class name and a company code must be
 * present in the message, and a user code may be left out. The type only carries these values and
 * applies no rules to them.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;

	using System.Runtime.Serialization;
	using System.ServiceModel;


	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// A data contract for the StarredObject search query parameters.
    /// </summary>
    /// <remarks>
    /// date: 22/06/2019 12:06
	/// project: CommonLibrary
    /// </remarks>
    [Serializable()]
    [DataContract(Namespace="http://www.contracts.example/commonlibrary/Common")]
    public class StarredObjectSearchQueryParametersDataContractGenerated: EntityDataContract, IExtensibleDataObject
    {

        #region Private Fields

        /// <summary>
        /// The wire order is ClassName, CompanyCode, UserCode, sorted by name because no Order is
        /// set.
        /// </summary>
        private string _className;
        private string _companyCode;
        private string _userCode;
        /// <summary>
        /// This field stays out of [Serializable] field serialization and is exposed only through
        /// ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Public Properties
        /// <summary>
        /// ClassName is required, so a search request whose parameters lack a ClassName element
        /// fails deserialization.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string ClassName
        {
            get
            {
                return _className;
            }
            set
            {
                _className = value;
            }
        }

        /// <summary>
        /// Here CompanyCode is required, unlike on the entity contracts. Parameters without it are
        /// rejected when read instead of arriving as null.
        /// </summary>
        [DataMember(IsRequired=true)]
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

        /// <summary>
        /// UserCode is optional. A missing UserCode element leaves this field null.
        /// </summary>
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
        /// ExtensionData holds elements the serializer did not recognise, so they are written back
        /// on the next serialization.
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

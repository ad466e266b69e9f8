/*
 * Represents one row of a starred-object search result. It carries only the Code of a match, plus
 * extension data for elements it does not recognise.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;

	using System.Runtime.Serialization;
	using System.ServiceModel;


	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// A data contract for the StarredObject search query result set.
    /// </summary>
    /// <remarks>
    /// date: 22/06/2019 12:06
	/// project: CommonLibrary
    /// </remarks>
    [Serializable()]
    [DataContract(Namespace="http://www.contracts.example/commonlibrary/Common")]
    public class StarredObjectSearchQueryResultSetDataContractGenerated: EntityDataContract, IExtensibleDataObject
    {

        #region Private Fields

        private string _code;
        /// <summary>
        /// This field is excluded from [Serializable] field serialization and is filled through
        /// ExtensionData by the data contract serializer.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Public Properties
        /// <summary>
        /// Code is required, so a result row without a Code element is rejected on deserialization.
        /// An element marked nil still gives null.
        /// </summary>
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


        /// <summary>
        /// ExtensionData is not a data member. It is used only through IExtensibleDataObject.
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

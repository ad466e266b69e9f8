/*
 * Carries a stored string pair, made of a key, an optional value and an Id, as a data contract.
 * Each property is a plain pass-through to its field. The data contract serializer handles the
 * members, and ExtensionData keeps elements the serializer does not recognise.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;

	using System.Runtime.Serialization;
	using System.ServiceModel;


	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// A data contract for the StringValuePair business entity.
    /// </summary>
    /// <remarks>
    /// date: 22/06/2019 12:06
	/// project: CommonLibrary
    /// </remarks>
    [Serializable()]
    [DataContract(Namespace="http://www.contracts.example/commonlibrary/Common")]
    public class StringValuePairDataContractGenerated: EntityDataContract, IExtensibleDataObject
    {

        #region Private Fields

        /// <summary>
        /// Without an Order, the serialized sequence is Id, Key, Value, sorted by member name.
        /// </summary>
        private string _key;
        private string _value;
        private long _id;
        /// <summary>
        /// This field is excluded from [Serializable] field serialization and accessed only through
        /// ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Public Properties
        /// <summary>
        /// Key is required. A message without a Key element fails to deserialize, while a nil Key
        /// yields null.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }

        /// <summary>
        /// Value is optional and stays null when the element is missing.
        /// </summary>
        [DataMember(IsRequired=false)]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// Id is required, and 0 is written when it was never set.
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
        /// ExtensionData is not a data member. The serializer uses it through
        /// IExtensibleDataObject.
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

/*
 * Describes the payload for updating a string pair: the key, the optional value, the Id and a
 * required VersionNumber. All of them are simple field-backed properties. Unknown elements in a
 * message are held in ExtensionData and emitted again on output.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;

	using System.Runtime.Serialization;
	using System.ServiceModel;


	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// A data contract for the StringValuePairUpdate business entity.
    /// </summary>
    /// <remarks>
    /// date: 22/06/2019 12:06
	/// project: CommonLibrary
    /// </remarks>
    [Serializable()]
    [DataContract(Namespace="http://www.contracts.example/commonlibrary/Common")]
    public class StringValuePairUpdateDataContractGenerated: EntityDataContract, IExtensibleDataObject
    {

        #region Private Fields

        /// <summary>
        /// The name-sorted wire order is Id, Key, Value, VersionNumber, because no member sets an
        /// Order.
        /// </summary>
        private string _key;
        private string _value;
        private long _id;
        /// <summary>
        /// VersionNumber is the only member this contract adds to the create contract for a string
        /// pair.
        /// </summary>
        private int _versionNumber;
        /// <summary>
        /// This field stays out of [Serializable] field serialization and is exposed through
        /// ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Public Properties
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
        /// Value may be left out, and then it stays null.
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
        /// VersionNumber is required, so an update without this element fails deserialization. A
        /// value of 0 is accepted because this type does no range check.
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
        /// ExtensionData holds unrecognised elements and is not itself a data member.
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

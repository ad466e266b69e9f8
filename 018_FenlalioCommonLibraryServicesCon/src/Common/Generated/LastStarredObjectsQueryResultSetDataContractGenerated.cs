/*
 * Describes one item returned by the last-starred-objects query as a required class name, Id and
 * name, all strings. LastStarredObjectsResponseMessageGenerated returns a CustomListDataContract
 * of the LastStarredObjectsQueryResultSetDataContract subclass, which uses the wire name
 * LastStarredObjectsQueryResultSet. Unknown elements are kept in ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class LastStarredObjectsQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _className;
        [DataMember(IsRequired = true)]
        public string ClassName
        {
            get
            {
                return this._className;
            }
            set
            {
                this._className = value;
            }
        }
        private string _id;
        /// <summary>
        /// Unlike the long Id of the key-value and long contracts, this Id is a string; a missing
        /// element still fails deserialization.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        private string _name;
        [DataMember(IsRequired = true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// NonSerialized keeps it out of Serializable-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }

            set
            {
                this._extensionDataField = value;
            }
        }
    }
}

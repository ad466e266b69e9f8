/*
 * Describes the result of the message-info-by-id query and is carried as the QueryResult of
 * GetMessageInfoByIdQueryResponseMessage. It holds a required Guid plus BuyerPPI and SupplierPPI
 * strings that may be absent. The subclass GetMessageInfoByIdQueryQueryResultSetDataContract sets
 * the wire name.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [DataContract(Namespace = "http://www.platform.example/commonlibrary/Messages")]
    [Serializable()]
    public partial class GetMessageInfoByIdQueryQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {

        private Guid _uniqueIdentifier;

        private string _buyerPPI;

        private string _supplierPPI;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Guid is a value type, so an unset instance sends Guid.Empty and still passes the
        /// required check.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid UniqueIdentifier
        {
            get
            { return _uniqueIdentifier; }
            set
            { _uniqueIdentifier = value; }
        }

        /// <summary>
        /// Not required, so a reply may omit this or SupplierPPI without failing deserialization; a
        /// missing element leaves the property null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string BuyerPPI
        {
            get
            { return _buyerPPI; }
            set
            { _buyerPPI = value; }
        }

        [DataMember(IsRequired = false)]
        public string SupplierPPI
        {
            get
            { return _supplierPPI; }
            set
            { _supplierPPI = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        public GetMessageInfoByIdQueryQueryResultSetDataContractGenerated()
                    : base()
        { }


    }


}

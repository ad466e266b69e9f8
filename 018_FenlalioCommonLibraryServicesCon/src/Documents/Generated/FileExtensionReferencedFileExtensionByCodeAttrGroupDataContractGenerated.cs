/*
 * Reduced file extension contract holding only Code, Name and Extension. Code is optional, while
 * Name and Extension must be present in XML being read; a nil value still counts as present.
 * ExtensionData keeps undeclared elements across a round trip.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class FileExtensionReferencedFileExtensionByCodeAttrGroupDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        #region Fields

        /// <summary>
        /// Declared first here, while the other file extension contracts put Code last. With no
        /// Order set, the serializer writes members alphabetically (Code, Extension, Name), so
        /// declaration order has no effect on the wire.
        /// </summary>
        private string _code;
        private string _name;
        private string _extension;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        [DataMember(IsRequired = false)]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Required: reading XML without a Name element throws a SerializationException.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember(IsRequired = true)]
        public string Extension
        {
            get { return _extension; }
            set { _extension = value; }
        }
        #endregion

        #region IExtensibleDataObject

        public ExtensionDataObject ExtensionData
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

/*
 * One search hit: Id, Name, Extension, an optional Icon and the Restricted flag, without Code.
 * Every member except Icon is required, so reading a row that lacks one throws a
 * SerializationException. ExtensionData keeps undeclared elements and is excluded from binary
 * formatting.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class FileExtensionSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        #region Fields

        /// <summary>
        /// Declared first here, but with no Order set the serializer writes members alphabetically.
        /// The wire order is therefore Extension, Icon, Id, Name, Restricted.
        /// </summary>
        private long _id;
        private string _name;
        private string _extension;
        private string _icon;
        /// <summary>
        /// A plain bool, so a row built without setting it reports false.
        /// </summary>
        private bool _restricted;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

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

        /// <summary>
        /// The only optional member; a row without an Icon element reads back with null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        [DataMember(IsRequired = true)]
        public bool Restricted
        {
            get { return _restricted; }
            set { _restricted = value; }
        }
        #endregion

        #region IExtensibleDataObject

        /// <summary>
        /// Unknown elements read into a row are written out again when it is re-serialized.
        /// </summary>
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

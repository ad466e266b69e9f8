/*
 * Filter contract for file extension searches: optional name, extension and icon strings, a
 * nullable restricted flag, nullable start and end indexes, and a nullable ordering choice. Every
 * member declared here is optional, so an instance with nothing set deserializes without error and
 * each member reads back null. Members from MVCManSearchQueryParametersDataContractBase are
 * written ahead of these.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class FileExtensionSearchQueryParametersDataContractGenerated : MVCManSearchQueryParametersDataContractBase, IExtensibleDataObject
    {
        #region Fields

        private string _name;
        private string _extension;
        private string _icon;
        /// <summary>
        /// bool? rather than the plain bool used in the entity contracts, so a sender can leave
        /// Restricted unset instead of having to pick true or false.
        /// </summary>
        private bool? _restricted;
        /// <summary>
        /// Both bounds are independent long? values. This class does not check that StartIdx is at
        /// most EndIdx, and it does not reject negative values.
        /// </summary>
        private long? _startIdx;
        private long? _endIdx;
        /// <summary>
        /// A nullable value type, so an omitted ordering is null rather than the type's default
        /// value.
        /// </summary>
        private FileExtensionSearchOrderParamDataContract? _orderParam;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        /// <summary>
        /// Every property here has IsRequired false; a missing element simply leaves the property
        /// null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember(IsRequired = false)]
        public string Extension
        {
            get { return _extension; }
            set { _extension = value; }
        }

        [DataMember(IsRequired = false)]
        public string Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        [DataMember(IsRequired = false)]
        public bool? Restricted
        {
            get { return _restricted; }
            set { _restricted = value; }
        }

        [DataMember(IsRequired = false)]
        public long? StartIdx
        {
            get { return _startIdx; }
            set { _startIdx = value; }
        }

        [DataMember(IsRequired = false)]
        public long? EndIdx
        {
            get { return _endIdx; }
            set { _endIdx = value; }
        }

        [DataMember(IsRequired = false)]
        public FileExtensionSearchOrderParamDataContract? OrderParam
        {
            get { return _orderParam; }
            set { _orderParam = value; }
        }
        #endregion

        #region IExtensibleDataObject

        /// <summary>
        /// Stores elements this type does not declare, so the filter set survives a round trip
        /// intact.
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

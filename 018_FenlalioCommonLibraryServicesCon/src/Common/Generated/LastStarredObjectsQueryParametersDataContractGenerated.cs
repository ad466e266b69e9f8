/*
 * Carries the inputs of a last-starred-objects query: two required codes and an optional pair of
 * long indexes. LastStarredObjectsRequestMessageGenerated sends it as the QueryParameters body
 * member, through the LastStarredObjectsQueryParametersDataContract subclass that names it
 * LastStarredObjectsQueryParameters on the wire. Unknown elements are kept in ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class LastStarredObjectsQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _companyCode;
        /// <summary>
        /// Required together with UserCode: a request lacking either element fails deserialization.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }
        private string _userCode;
        [DataMember(IsRequired = true)]
        public string UserCode
        {
            get
            {
                return this._userCode;
            }
            set
            {
                this._userCode = value;
            }
        }
        private long? _startIdx;
        /// <summary>
        /// Nullable and not required, so StartIdx and EndIdx may each be omitted and then read
        /// null; nothing here checks their order or sign.
        /// </summary>
        [DataMember(IsRequired = false)]
        public long? StartIdx
        {
            get
            {
                return this._startIdx;
            }
            set
            {
                this._startIdx = value;
            }
        }
        private long? _endIdx;
        [DataMember(IsRequired = false)]
        public long? EndIdx
        {
            get
            {
                return this._endIdx;
            }
            set
            {
                this._endIdx = value;
            }
        }

        /// <summary>
        /// Skipped by Serializable-based formatters; handled only through IExtensibleDataObject.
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

/*
 * Describes the filter object sent inside the company-services request: a required company code
 * and result limit, an optional date range, and optional start and end row indexes. It is a
 * [Serializable] data contract. The data contract serializer writes only the members marked
 * DataMember, keeps unknown incoming elements in ExtensionData, and writes those elements back out
 * when the object is sent again. A derived partial class sets the contract name used on the wire.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	/// <summary>
	/// Especifica os parametros para uma pesquisa de servicos de uma entidade
	/// </summary>
	// DO NOT MODIFY THE CLASS BELOW! :)
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public partial class VSAGetCompanyServicesQueryParametersDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// With no Order set, these members are written in ordinal name order (CompanyCode, EndIdx,
        /// FromDate, MaxResults, StartIdx, ToDate), and incoming elements are expected in that same
        /// order; an out-of-order element is treated as unknown.
        /// </summary>
        private string _companyCode;

        private System.Nullable<System.DateTime> _fromDate;

        private System.Nullable<System.DateTime> _toDate;

        /// <summary>
        /// A plain int marked IsRequired, so a message without this element fails deserialization,
        /// while an instance built in code and never set sends 0.
        /// </summary>
        private int _maxResults;

        /// <summary>
        /// Nullable longs, so null means the index was not given, which is distinct from 0.
        /// </summary>
        private System.Nullable<long> _startIdx;

        private System.Nullable<long> _endIdx;

        /// <summary>
        /// Kept out of [Serializable] field serialization; the data contract serializer reaches
        /// this data through the ExtensionData property instead.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Relevant Company code.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode
        {
            // IsRequired only demands that the element be present; with the default
            // EmitDefaultValue a null code is still written as a nil element, so a null value
            // passes.
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }

        /// <summary>
        /// Start date to filter the results.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> FromDate
        {
            // No check ties FromDate to ToDate, so a FromDate later than ToDate is stored as
            // given.
            get
            {
                return this._fromDate;
            }
            set
            {
                this._fromDate = value;
            }
        }

        /// <summary>
        /// End date to filter the results.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> ToDate
        {
            get
            {
                return this._toDate;
            }
            set
            {
                this._toDate = value;
            }
        }

        /// <summary>
        /// Maximum number of returned results.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int MaxResults
        {
            get
            {
                return this._maxResults;
            }
            // The setter does no range check, so a value of 0 or a negative number is carried
            // unchanged.
            set
            {
                this._maxResults = value;
            }
        }

        /// <summary>
        /// Starting index of the row to return.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx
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

        /// <summary>
        /// Ending index of the row to return.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx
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

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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

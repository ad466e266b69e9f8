using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated {
	/// <summary>
	/// It is the base class of the extensible data contract JobLogSearchQueryQueryParametersDataContract
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
	public class JobLogSearchQueryQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject {
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Every member is nullable and optional, so a caller may send none of them; what an absent
		/// value means is left to the service.
		/// </summary>
		private System.Nullable<System.Int64> _startIdx;
		private System.Nullable<System.Int64> _endIdx;
		private System.Nullable<JobLogSearchQueryOrderParamDataContract> _orderParam;
		private System.Nullable<System.Boolean> _getAuditFields;

		/// <summary>
		/// Defines the start of the range of the search
		/// </summary>
		[DataMember(IsRequired = false)]
		public System.Nullable<System.Int64> StartIdx {
			get {
				unchecked {
					return _startIdx;
				}
			}
			set {
				unchecked {
					_startIdx = value;
				}
			}
		}

		/// <summary>
		/// Defines the end of the range of the search
		/// </summary>
		[DataMember(IsRequired = false)]
		public System.Nullable<System.Int64> EndIdx {
			get {
				unchecked {
					return _endIdx;
				}
			}
			set {
				unchecked {
					_endIdx = value;
				}
			}
		}

		/// <summary>
		/// Defines order params of the query
		/// </summary>
		[DataMember(IsRequired = false)]
		public System.Nullable<JobLogSearchQueryOrderParamDataContract> OrderParam {
			get {
				unchecked {
					return _orderParam;
				}
			}
			set {
				unchecked {
					_orderParam = value;
				}
			}
		}

		/// <summary>
		/// Defines whether the audit fields are to be grabbed
		/// </summary>
		[DataMember(IsRequired = false)]
		public System.Nullable<System.Boolean> GetAuditFields {
			get {
				unchecked {
					return _getAuditFields;
				}
			}
			set {
				unchecked {
					_getAuditFields = value;
				}
			}
		}

		public ExtensionDataObject ExtensionData {
			get {
				return _extensionDataField;
			}
			set {
				_extensionDataField = value;
			}
		}
	}
}

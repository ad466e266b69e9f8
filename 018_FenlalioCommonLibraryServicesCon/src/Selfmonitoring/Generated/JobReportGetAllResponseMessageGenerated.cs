/*
 * Returns all job reports as a WCF message contract whose one body part is a list of report
 * contracts. No constructor is declared, so the compiler's public parameterless one calls the base
 * ResponseMessageDataContract constructor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated {
	/// <summary>
	/// It is the base class of the extensible message contract JobReportGetAllResponseMessage
	/// </summary>
	[MessageContract]
	public class JobReportGetAllResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		private CustomListDataContract<JobReportDataContract> _queryResult;

		/// <summary>
		/// A null list and an empty list are distinct values for the receiver.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<JobReportDataContract> QueryResult {
			get {
				unchecked {
					return _queryResult;
				}
			}
			set {
				unchecked {
					_queryResult = value;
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

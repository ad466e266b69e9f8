/*
 * Returns the job report found for a job name and host in a WCF message contract whose one body
 * part is QueryResult. No constructor is declared, so the implicit public one calls the base
 * ResponseMessageDataContract constructor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated {
	/// <summary>
	/// It is the base class of the extensible message contract JobReportGetByNameAndHostResponseMessage
	/// </summary>
	[MessageContract]
	public class JobReportGetByNameAndHostResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		private JobReportDataContract _queryResult;

		/// <summary>
		/// Holds a single report rather than a list, unlike the get-all response.
		/// </summary>
		[MessageBodyMember]
		public JobReportDataContract QueryResult {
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

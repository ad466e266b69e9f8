/*
 * Returns one job report in a WCF message contract whose single body part is QueryResult. The
 * implicit public constructor calls the parameterless base ResponseMessageDataContract
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated {
	/// <summary>
	/// It is the base class of the extensible message contract JobReportGetByIdResponseMessage
	/// </summary>
	[MessageContract]
	public class JobReportGetByIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		private JobReportDataContract _queryResult;

		/// <summary>
		/// A single JobReportDataContract rather than a list, so the result holds at most one
		/// report.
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

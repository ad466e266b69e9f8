/*
 * Wraps the criteria of the MVCMAN job report search in a WCF message contract. QueryParameters
 * goes in the message body, next to whatever RequestMessageDataContract supplies from a request
 * caller or from request info.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated
{
	[MessageContract()]
	public class JobReportSearch4MVCMANRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Only subclasses such as JobReportSearch4MVCMANRequestMessage can call this; outside code
		/// builds the message from an IRequestCaller or a RequestMessageInfo.
		/// </summary>
		protected JobReportSearch4MVCMANRequestMessageGenerated() : base() {}

		public JobReportSearch4MVCMANRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
		public JobReportSearch4MVCMANRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

		#region Data Members
		private JobReportSearch4MVCMANQueryParametersDataContract _queryParameters;
		[MessageBodyMember()]
		public JobReportSearch4MVCMANQueryParametersDataContract QueryParameters
		{ get { return _queryParameters; } set { _queryParameters=value; } }
		#endregion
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
	}
}

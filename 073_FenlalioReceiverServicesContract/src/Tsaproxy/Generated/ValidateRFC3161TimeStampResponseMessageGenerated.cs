/*
 * Defines the response body for time stamp validation: a single boolean body member plus a holder
 * for unknown data, kept through IExtensibleDataObject.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;

namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated
{
	[MessageContract]
	public class ValidateRFC3161TimeStampResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Variables
		/// <summary>
		/// The field defaults to false, so a response whose Result was never assigned reports
		/// false.
		/// </summary>
		private bool _result;
		
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion	Variables

		[MessageBodyMember]
		public bool Result
		{
			get
			{
				return _result;
			}
			set
			{
				_result = value;
			}
		}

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

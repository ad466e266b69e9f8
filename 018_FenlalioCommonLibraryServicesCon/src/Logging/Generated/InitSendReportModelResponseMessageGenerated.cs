/*
 * Generated base for the InitSendReportModel response. It carries five plain string body members,
 * each serialized as its own element of the SOAP body and each null until set. ExtensionData keeps
 * any members the receiver does not know.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;

	[MessageContract]
	public class InitSendReportModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Backing fields for the body members. No setter trims, checks or links them, so any mix
		/// of null and non-null values can be sent.
		/// </summary>
		private String _title;
		private String _detail;
		private String _stackTrace;
		private String _pageId;
		private String _currentUrl;

		[MessageBodyMember]
		public String Title
		{
			get
			{
				return _title;
			}
			set
			{
				_title = value;
			}
		}

		[MessageBodyMember]
		public String Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				_detail = value;
			}
		}

		[MessageBodyMember]
		public String StackTrace
		{
			get
			{
				return _stackTrace;
			}
			set
			{
				_stackTrace = value;
			}
		}

		[MessageBodyMember]
		public String PageId
		{
			get
			{
				return _pageId;
			}
			set
			{
				_pageId = value;
			}
		}

		[MessageBodyMember]
		public String CurrentUrl
		{
			get
			{
				return _currentUrl;
			}
			set
			{
				_currentUrl = value;
			}
		}

		#region IExtensibleDataObject Members

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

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

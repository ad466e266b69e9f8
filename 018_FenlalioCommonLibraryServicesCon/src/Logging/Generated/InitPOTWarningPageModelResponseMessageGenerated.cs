/*
 * Generated base for the InitPOTWarningPageModel response. Its one body member, MaxResults, is a
 * nullable Int32, so it stays null unless the service sets it, which lets a reply tell "not given"
 * apart from zero. ExtensionData keeps unrecognised members.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;

	[MessageContract]
	public class InitPOTWarningPageModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private Int32? _maxResults;

		[MessageBodyMember]
		public Int32? MaxResults
		{
			get
			{
				return _maxResults;
			}
			set
			{
				_maxResults = value;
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

/*
 * Generated base for the application-start request. It sends only the application name as a body
 * member, with no validation, mirroring the application-end request.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	[MessageContract]
	public partial class ApplicationStartRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		private string _applicationName;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		protected ApplicationStartRequestMessageGenerated() { }

		public ApplicationStartRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
	
		public ApplicationStartRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo) { }
				
		/// <summary>
		/// Set freely by callers; nothing here rejects a null or empty name.
		/// </summary>
		[MessageBodyMember]
		public string ApplicationName
		{
			get
			{
				return _applicationName;
			}
			set
			{
				_applicationName = value;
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

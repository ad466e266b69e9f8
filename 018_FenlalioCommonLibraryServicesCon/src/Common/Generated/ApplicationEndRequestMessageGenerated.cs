/*
 * Generated base for the application-end request. Its single body member is the application name,
 * passed through unchecked and possibly null. It shares this layout with the application-start
 * request.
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
	public partial class ApplicationEndRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		private string _applicationName;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so code outside the type hierarchy must use a constructor that takes caller
		/// or request info.
		/// </summary>
		protected ApplicationEndRequestMessageGenerated() { }

		public ApplicationEndRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
	
		public ApplicationEndRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo) { }
				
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

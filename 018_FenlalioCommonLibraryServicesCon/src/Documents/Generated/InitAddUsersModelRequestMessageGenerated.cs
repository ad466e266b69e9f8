/*
 * Request message contract adding one body value, ControllerInitActionName, to whatever the
 * RequestMessageDataContract base holds. The parameterless constructor is protected, so other code
 * builds the request from an IRequestCaller or a RequestMessageInfo, each passed straight to the
 * base.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContractAttribute()]
	public partial class InitAddUsersModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Stored exactly as set; null or empty is accepted.
		/// </summary>
		private string _controllerInitActionName;
		
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;
		
		protected InitAddUsersModelRequestMessageGenerated()
		{
		}
		
		public InitAddUsersModelRequestMessageGenerated(IRequestCaller reqCaller):
				base(reqCaller)
		{
		}
		
		public InitAddUsersModelRequestMessageGenerated(RequestMessageInfo reqInfo):
				base(reqInfo)
		{
		}
		
		[MessageBodyMemberAttribute()]
		public string ControllerInitActionName
		{
			get
			{
				return this._controllerInitActionName;
			}
			set
			{
				this._controllerInitActionName = value;
			}
		}
		
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

/*
 * Request message contract that declares no body values of its own, only constructors forwarding
 * to RequestMessageDataContract and the IExtensibleDataObject store.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContractAttribute()]
	public partial class InitContractDocumentsConfidentialityManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so outside code must supply an IRequestCaller or a RequestMessageInfo.
		/// </summary>
		protected InitContractDocumentsConfidentialityManagementModelRequestMessageGenerated()
		{
		}
		
		public InitContractDocumentsConfidentialityManagementModelRequestMessageGenerated(IRequestCaller reqCaller):
				base(reqCaller)
		{
		}
		
		public InitContractDocumentsConfidentialityManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo):
				base(reqInfo)
		{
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

/*
 * Generated base for the active-vertical-languages request. It adds no body members beyond an
 * extension-data slot, and the base receives the caller or request info.
 */
using System;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	[MessageContract]
	public class GetAllActiveVerticalLanguagesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Protected, so outside code has to pick a public constructor. Each public constructor
		/// passes its argument unchanged to RequestMessageDataContract.
		/// </summary>
		protected GetAllActiveVerticalLanguagesRequestMessageGenerated()
		{
		}

		public GetAllActiveVerticalLanguagesRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetAllActiveVerticalLanguagesRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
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

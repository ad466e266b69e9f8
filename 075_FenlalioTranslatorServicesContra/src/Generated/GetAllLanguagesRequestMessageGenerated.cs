/*
 * Generated base for the all-languages request, with no body members. It holds only base request
 * data and an extension-data slot.
 */
using System;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	[MessageContract]
	public class GetAllLanguagesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Protected, so only derived classes build this request without an IRequestCaller or a
		/// RequestMessageInfo.
		/// </summary>
		protected GetAllLanguagesRequestMessageGenerated()
		{
		}

		public GetAllLanguagesRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetAllLanguagesRequestMessageGenerated(RequestMessageInfo reqInfo)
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

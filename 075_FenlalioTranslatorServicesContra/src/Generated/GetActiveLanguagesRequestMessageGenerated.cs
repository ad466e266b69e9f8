/*
 * Generated base for the active-languages request, which has no body members of its own. It
 * carries only what RequestMessageDataContract holds, plus an extension-data slot.
 */
using System;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	[MessageContract]
	public class GetActiveLanguagesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Protected, so outside code must pass an IRequestCaller or a RequestMessageInfo through a
		/// public constructor to the base. Derived classes can still chain to this one.
		/// </summary>
		protected GetActiveLanguagesRequestMessageGenerated()
		{
		}

		public GetActiveLanguagesRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetActiveLanguagesRequestMessageGenerated(RequestMessageInfo reqInfo)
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

/*
 * Generated base for the fallback-language request. It sends one language code string as its body
 * member, alongside base request data and an extension-data slot.
 */
using System;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	[MessageContract]
	public class GetFallBackLanguageRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The code is stored as given, with no trimming, case change or null check, so any string
		/// reaches the service unchanged.
		/// </summary>
		private string _languageCode;
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Protected, so outside code must use a constructor that passes caller or request info on
		/// to the base.
		/// </summary>
		protected GetFallBackLanguageRequestMessageGenerated()
		{
		}

		public GetFallBackLanguageRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetFallBackLanguageRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
		[MessageBodyMember]
		public string LanguageCode
		{
			get
			{
				return this._languageCode;
			}
			set
			{
				this._languageCode = value;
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

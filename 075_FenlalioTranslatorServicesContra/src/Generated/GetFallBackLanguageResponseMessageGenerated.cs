/*
 * Generated base for the fallback-language response. It carries one LanguageBasicDataContract as
 * its SOAP body member, plus extension data.
 */
using System;
using Fenlalio.Translator.Services.Contracts.Core;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using System.Runtime.Serialization;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	[MessageContract]
	public class GetFallBackLanguageResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// A single object, not a list. It stays null when never set, and readers must handle that
		/// case.
		/// </summary>
		private LanguageBasicDataContract _fallBackLanguage;
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		[MessageBodyMember]
		public LanguageBasicDataContract FallBackLanguage
		{
			get
			{
				return this._fallBackLanguage;
			}
			set
			{
				this._fallBackLanguage = value;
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

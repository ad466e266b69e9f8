/*
 * Generated base for the all-languages response. It carries a list of language name-and-code
 * contracts as its only SOAP body member, plus extension data.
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
	public class GetAllLanguagesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The body member here is named Languages, not QueryResult, so clients bind to that
		/// element name. It stays null until set.
		/// </summary>
		private CustomListDataContract<LanguageNameAndCodeDataContract> _languages;
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		[MessageBodyMember]
		public CustomListDataContract<LanguageNameAndCodeDataContract> Languages
		{
			get
			{
				return this._languages;
			}
			set
			{
				this._languages = value;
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

/*
 * Generated data contract for one active-language row, holding a code string and extension data.
 * The Core namespace on the attribute sets the XML namespace of its members.
 */
using System;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	[Serializable]
	[DataContract(Namespace = "http://contracts.example/translator/Core")]
	public class GetActiveLanguagesQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private string _code;
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// With IsRequired set, DataContractSerializer fails on input that has no Code element.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string Code
		{
			get
			{
				return this._code;
			}
			set
			{
				this._code = value;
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

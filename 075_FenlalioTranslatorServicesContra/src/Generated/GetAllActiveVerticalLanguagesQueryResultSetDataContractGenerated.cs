/*
 * Generated data contract for one active vertical-language row, with a code, a numeric id and a
 * name, all required on the wire. It also has extension data that keeps unknown elements across a
 * round trip.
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
	public class GetAllActiveVerticalLanguagesQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private string _code;
		private long _id;
		private string _name;
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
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
		/// <summary>
		/// Without IsRequired, a missing Id element would leave the long at 0. With IsRequired set,
		/// a missing element fails deserialization instead.
		/// </summary>
		[DataMember(IsRequired = true)]
		public long Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		[DataMember(IsRequired = true)]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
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

/*
 * Generated data contract holding the parameters for looking up sentences by a fallback sentence
 * id: a sentence id and an audit-fields flag, both optional on the wire, plus extension data for
 * unknown elements.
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
	public class GetAllSentencesByFallbackSentenceIdQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Both members are Nullable with IsRequired false, so an absent element leaves null.
		/// Callers must tell null apart from a set value, for example GetAuditFields false versus
		/// not given at all.
		/// </summary>
		private System.Nullable<long> _sentenceId;
		private System.Nullable<bool> _getAuditFields;
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		[DataMember(IsRequired = false)]
		public System.Nullable<long> SentenceId
		{
			get
			{
				return this._sentenceId;
			}
			set
			{
				this._sentenceId = value;
			}
		}
		[DataMember(IsRequired = false)]
		public System.Nullable<bool> GetAuditFields
		{
			get
			{
				return this._getAuditFields;
			}
			set
			{
				this._getAuditFields = value;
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

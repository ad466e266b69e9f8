namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.AOP;
	using Fenlalio.CommonLibrary.Common;

	/// <summary>
    /// Class that defines a Contract for query parameters of the operation 'SentenceGroupGetByCode'. 
	/// Query parameters for the operation 'SentenceGroupGetByCode'
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://schemas.example/translator/Core")]
    public class SentenceGroupGetByCodeQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Optional. If the sender omits it, the value stays null after deserialization.
		/// </summary>
		private string _code;
		
		/// <summary>
		/// Nullable, so null means no type was sent. That is distinct from any real enum value,
		/// including the first one.
		/// </summary>
		private System.Nullable<SentenceGroupTypeDataContract> _groupType;
		
		/// <summary>
		/// Nullable bool, so there are three states: not sent (null), true and false.
		/// </summary>
		private System.Nullable<bool> _getAuditFields;
		
		/// <summary>
		/// Keeps members unknown to this version so they can be sent back unchanged. Not part of
		/// [Serializable] field serialization.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Gets or sets Code
		/// </summary>
		[DataMember(IsRequired=false)]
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
		/// Gets or sets GroupType
		/// </summary>
		[DataMember(IsRequired=false)]
		public System.Nullable<SentenceGroupTypeDataContract> GroupType
		{
			get
			{
				return this._groupType;
			}
			set
			{
				this._groupType = value;
			}
		}
		
		/// <summary>
		/// Gets or sets GetAuditFields
		/// </summary>
		[DataMember(IsRequired=false)]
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
		
		/// <summary>
		/// Gets or sets additional data for serialization and deserialization
		/// </summary>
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

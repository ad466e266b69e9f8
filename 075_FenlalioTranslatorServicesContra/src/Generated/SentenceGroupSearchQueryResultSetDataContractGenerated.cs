namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.AOP;
	using Fenlalio.CommonLibrary.Common;

	/// <summary>
    /// Class that defines a Contract for result set of entities of operation 'SentenceGroupSearch'.<br />
    /// This is the minimal structure of 'SentenceGroup' entity returned by the database, parametrized for the 'SentenceGroupSearch' operation
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://schemas.example/translator/Core")]
    public class SentenceGroupSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Required on the wire. A row missing Id, Code or GroupType fails deserialization instead
		/// of taking defaults.
		/// </summary>
		private long _id;
		
		private string _code;
		
		/// <summary>
		/// Not nullable here, so every result row carries a concrete type.
		/// </summary>
		private SentenceGroupTypeDataContract _groupType;
		
		/// <summary>
		/// Keeps members unknown to this version for a round trip. Not serialized as a
		/// [Serializable] field.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Gets or sets Id
		/// </summary>
		[DataMember(IsRequired=true)]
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
		
		/// <summary>
		/// Gets or sets Code
		/// </summary>
		[DataMember(IsRequired=true)]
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
		[DataMember(IsRequired=true)]
		public SentenceGroupTypeDataContract GroupType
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

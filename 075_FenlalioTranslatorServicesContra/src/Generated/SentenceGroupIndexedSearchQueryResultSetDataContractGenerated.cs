namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.AOP;
	using Fenlalio.CommonLibrary.Common;

	/// <summary>
    /// Class that defines a Contract for result set of entities of operation 'SentenceGroupIndexedSearch'.<br />
    /// This is the minimal structure of 'SentenceGroup' entity returned by the database, parametrized for the 'SentenceGroupIndexedSearch' operation
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://schemas.example/translator/Core")]
    public class SentenceGroupIndexedSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Required on the wire. A result row missing Id, Code or GroupType fails to deserialize
		/// instead of defaulting.
		/// </summary>
		private long _id;
		
		private string _code;
		
		/// <summary>
		/// Not nullable here, unlike the optional filter in the query parameters. Every returned
		/// row carries a concrete type.
		/// </summary>
		private SentenceGroupTypeDataContract _groupType;
		
		/// <summary>
		/// Unknown members are kept here for a round trip. Not part of [Serializable] field
		/// serialization.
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

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.AOP;
	using Fenlalio.CommonLibrary.Common;

	/// <summary>
    /// Class that defines a Contract for query parameters of the operation 'SentenceGroupSearch'. 
	/// Query parameters for the operation 'SentenceGroupSearch'
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://schemas.example/translator/Core")]
    public class SentenceGroupSearchQueryParametersDataContractGenerated
        : EntityDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// The four free-text criteria are independent optional strings. Any of them may be null
		/// when not sent.
		/// </summary>
		private string _allWords2Search;
		
		private string _exactPhrase2Search;
		
		private string _oneOrMoreWords2Search;
		
		private string _wordsToExclude2Search;
		
		/// <summary>
		/// Optional. It stays null if the sender omits it.
		/// </summary>
		private string _code;
		
		/// <summary>
		/// Null means no type filter was sent. That differs from sending the first enum value.
		/// </summary>
		private System.Nullable<SentenceGroupTypeDataContract> _groupType;
		
		/// <summary>
		/// Paging bounds are nullable. A missing bound stays null, not 0, and nothing here checks
		/// that start does not exceed end.
		/// </summary>
		private System.Nullable<long> _startIdx;
		
		private System.Nullable<long> _endIdx;
		
		/// <summary>
		/// Null means no ordering was requested.
		/// </summary>
		private System.Nullable<SentenceGroupSearchOrderParamDataContract> _orderParam;
		
		/// <summary>
		/// Holds unknown incoming members for a round trip. Skipped by [Serializable] field
		/// serialization.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
        /// Gets or sets AllWords2Search. 
		/// Search criterion to query all characters and words of this field
		/// </summary>
		[DataMember(IsRequired=false)]
		public string AllWords2Search
		{
			get
			{
				return this._allWords2Search;
			}
			set
			{
				this._allWords2Search = value;
			}
		}
		
		/// <summary>
        /// Gets or sets ExactPhrase2Search. 
		/// Search criterion to query all characters and words of this field
		/// </summary>
		[DataMember(IsRequired=false)]
		public string ExactPhrase2Search
		{
			get
			{
				return this._exactPhrase2Search;
			}
			set
			{
				this._exactPhrase2Search = value;
			}
		}
		
		/// <summary>
        /// Gets or sets OneOrMoreWords2Search. 
		/// Search criterion to query all characters and words of this field
		/// </summary>
		[DataMember(IsRequired=false)]
		public string OneOrMoreWords2Search
		{
			get
			{
				return this._oneOrMoreWords2Search;
			}
			set
			{
				this._oneOrMoreWords2Search = value;
			}
		}
		
		/// <summary>
        /// Gets or sets WordsToExclude2Search. 
		/// Search criterion to query all characters and words of this field
		/// </summary>
		[DataMember(IsRequired=false)]
		public string WordsToExclude2Search
		{
			get
			{
				return this._wordsToExclude2Search;
			}
			set
			{
				this._wordsToExclude2Search = value;
			}
		}
		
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
		/// Gets or sets StartIdx
		/// </summary>
		[DataMember(IsRequired=false)]
		public System.Nullable<long> StartIdx
		{
			get
			{
				return this._startIdx;
			}
			set
			{
				this._startIdx = value;
			}
		}
		
		/// <summary>
		/// Gets or sets EndIdx
		/// </summary>
		[DataMember(IsRequired=false)]
		public System.Nullable<long> EndIdx
		{
			get
			{
				return this._endIdx;
			}
			set
			{
				this._endIdx = value;
			}
		}
		
		/// <summary>
		/// Gets or sets OrderParam
		/// </summary>
		[DataMember(IsRequired=false)]
		public System.Nullable<SentenceGroupSearchOrderParamDataContract> OrderParam
		{
			get
			{
				return this._orderParam;
			}
			set
			{
				this._orderParam = value;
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

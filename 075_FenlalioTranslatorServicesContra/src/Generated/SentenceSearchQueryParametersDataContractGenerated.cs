using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
   	/// <summary>
	/// Data contract class <c>SentenceSearchQueryParametersDataContract</c>.
	/// Represents a data transfer object class.
	/// </summary>
	[DataContract  (Namespace = "http://www.vendor.example/translator/Core")]
	[Serializable]
    public class SentenceSearchQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// The four word filters are free-text strings with no format enforced here. Splitting them
		/// into words and combining them is left to the service, and any of them may be null.
		/// </summary>
		private string _allWords2Search;
		/// <summary>
		/// Gets or sets the <see cref="AllWords2Search"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string AllWords2Search
		{
			get { return _allWords2Search; }
			set { _allWords2Search = value; }
		}
		private string _exactPhrase2Search;
		/// <summary>
		/// Gets or sets the <see cref="ExactPhrase2Search"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string ExactPhrase2Search
		{
			get { return _exactPhrase2Search; }
			set { _exactPhrase2Search = value; }
		}
		private string _oneOrMoreWords2Search;
		/// <summary>
		/// Gets or sets the <see cref="OneOrMoreWords2Search"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string OneOrMoreWords2Search
		{
			get { return _oneOrMoreWords2Search; }
			set { _oneOrMoreWords2Search = value; }
		}
		/// <summary>
		/// The exclusion words only narrow the result. If this is null or empty, nothing is
		/// excluded.
		/// </summary>
		private string _wordsToExclude2Search;
		/// <summary>
		/// Gets or sets the <see cref="WordsToExclude2Search"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string WordsToExclude2Search
		{
			get { return _wordsToExclude2Search; }
			set { _wordsToExclude2Search = value; }
		}
		private string _code;
		/// <summary>
		/// Gets or sets the <see cref="Code"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string Code
		{
			get { return _code; }
			set { _code = value; }
		}
		/// <summary>
		/// This is nullable so that a missing type means the search is not filtered by type, rather
		/// than filtered to the enum default.
		/// </summary>
		private SentenceTypeDataContract? _sentenceType;
		/// <summary>
		/// Gets or sets the <see cref="SentenceType"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public SentenceTypeDataContract? SentenceType
		{
			get { return _sentenceType; }
			set { _sentenceType = value; }
		}
		private string _valueToSearch;
		/// <summary>
		/// Gets or sets the <see cref="ValueToSearch"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string ValueToSearch
		{
			get { return _valueToSearch; }
			set { _valueToSearch = value; }
		}
		/// <summary>
		/// The bounds are optional and are not validated against each other, so an inverted or
		/// half-open range reaches the service as sent.
		/// </summary>
		private long? _startIdx;
		/// <summary>
		/// Gets or sets the <see cref="StartIdx"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public long? StartIdx
		{
			get { return _startIdx; }
			set { _startIdx = value; }
		}
		private long? _endIdx;
		/// <summary>
		/// Gets or sets the <see cref="EndIdx"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public long? EndIdx
		{
			get { return _endIdx; }
			set { _endIdx = value; }
		}
		/// <summary>
		/// This is nullable so that an absent ordering is distinct from the first enum member.
		/// </summary>
		private SentenceSearchOrderParamDataContract? _orderParam;
		/// <summary>
		/// Gets or sets the <see cref="OrderParam"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public SentenceSearchOrderParamDataContract? OrderParam
		{
			get { return _orderParam; }
			set { _orderParam = value; }
		}

		#region IExtensibleDataObject Members

        /// <summary>
        /// This is not binary-serialized, and it holds unknown members for a data-contract round
        /// trip.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Specifies a data object that can hold additional data.
        /// </summary>
        /// <returns>
        /// An object that contains data that is not part of the current version of this data contract.
        /// </returns>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

		#endregion

		#region special fields

		#endregion

	}
}

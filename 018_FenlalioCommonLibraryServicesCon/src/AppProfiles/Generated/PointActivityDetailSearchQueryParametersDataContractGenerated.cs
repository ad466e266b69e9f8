/*
 * Search criteria data contract for point activity detail records. It holds four free-text
 * options, company and balance point identifiers, and optional filters on credit queue,
 * transaction dates, user display name, events, reference, transaction type, value range and
 * charge status. It also carries start and end indexes and an ordering choice. Only CompanyCode
 * and BalancePointId are IsRequired. Every other member is a string or Nullable, so an omitted
 * criterion deserializes to null. The derived PointActivityDetailSearchQueryParametersDataContract
 * gives it the wire name PointActivityDetailSearchQueryParameters.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.tradehub.example/commonlibrary/AppProfiles")]
    public partial class PointActivityDetailSearchQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The four text options are independent optional strings; this contract does not say how a
        /// search combines them.
        /// </summary>
        private string _allWords2Search;
		private string _exactPhrase2Search;
		private string _oneOrMoreWords2Search;
		private string _wordsToExclude2Search;
		private string _companyCode;
		/// <summary>
		/// BalancePointId is a plain long, unlike the Nullable CreditQueueId next to it.
		/// </summary>
		private long _balancePointId;
		private System.Nullable<long> _creditQueueId;
		/// <summary>
		/// Each date bound is nullable on its own, so a caller can send only a lower bound or only
		/// an upper bound; this class does not compare the two.
		/// </summary>
		private System.Nullable<DateTime> _transactionDateFrom;
		private System.Nullable<DateTime> _transactionDateTo;
		private string _userToDisplayName;
		private string _events;
		private string _reference;
		/// <summary>
		/// Nullable over a value type, so null (no type given) stays distinct from the type's
		/// default value.
		/// </summary>
		private System.Nullable<CreditQueueTypeDataContract> _transactionType;
		/// <summary>
		/// ValueFrom and ValueTo are long, although UsedPoints on the detail contracts is int.
		/// </summary>
		private System.Nullable<long> _valueFrom;
		private System.Nullable<long> _valueTo;
		/// <summary>
		/// Three states: null, true and false, so leaving it out is not the same as sending false.
		/// </summary>
		private System.Nullable<bool> _notChargedTransaction;
		/// <summary>
		/// StartIdx and EndIdx are separate nullable longs, and either may be omitted.
		/// </summary>
		private System.Nullable<long> _startIdx;
		private System.Nullable<long> _endIdx;
		/// <summary>
		/// Also Nullable over a value type, so sending no ordering choice arrives as null.
		/// </summary>
		private System.Nullable<PointActivityDetailSearchOrderParamDataContract> _orderParam;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Optional members keep null when their element is missing from the payload.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string AllWords2Search
        {
            get { return _allWords2Search; }
            set { _allWords2Search = value; }
        }

        [DataMember(IsRequired = false)]
        public string ExactPhrase2Search
        {
            get { return _exactPhrase2Search; }
            set { _exactPhrase2Search = value; }
        }

        [DataMember(IsRequired = false)]
        public string OneOrMoreWords2Search
        {
            get { return _oneOrMoreWords2Search; }
            set { _oneOrMoreWords2Search = value; }
        }

        [DataMember(IsRequired = false)]
        public string WordsToExclude2Search
        {
            get { return _wordsToExclude2Search; }
            set { _wordsToExclude2Search = value; }
        }

        /// <summary>
        /// Required: the element must be present, though a nil CompanyCode still passes.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }

        /// <summary>
        /// Required long: a caller that never sets it still sends 0, so deserialization does not
        /// fail.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long BalancePointId
        {
            get { return _balancePointId; }
            set { _balancePointId = value; }
        }

        [DataMember(IsRequired = false)]
        public System.Nullable<long> CreditQueueId
        {
            get { return _creditQueueId; }
            set { _creditQueueId = value; }
        }

        /// <summary>
        /// Optional lower date bound, and null when absent.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.Nullable<DateTime> TransactionDateFrom
        {
            get { return _transactionDateFrom; }
            set { _transactionDateFrom = value; }
        }

        [DataMember(IsRequired = false)]
        public System.Nullable<DateTime> TransactionDateTo
        {
            get { return _transactionDateTo; }
            set { _transactionDateTo = value; }
        }

        [DataMember(IsRequired = false)]
        public string UserToDisplayName
        {
            get { return _userToDisplayName; }
            set { _userToDisplayName = value; }
        }

        [DataMember(IsRequired = false)]
        public string Events
        {
            get { return _events; }
            set { _events = value; }
        }

        [DataMember(IsRequired = false)]
        public string Reference
        {
            get { return _reference; }
            set { _reference = value; }
        }

        /// <summary>
        /// Optional, and null when no transaction type is sent.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.Nullable<CreditQueueTypeDataContract> TransactionType
        {
            get { return _transactionType; }
            set { _transactionType = value; }
        }

        /// <summary>
        /// Optional lower value bound, paired with ValueTo.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.Nullable<long> ValueFrom
        {
            get { return _valueFrom; }
            set { _valueFrom = value; }
        }

        [DataMember(IsRequired = false)]
        public System.Nullable<long> ValueTo
        {
            get { return _valueTo; }
            set { _valueTo = value; }
        }

        /// <summary>
        /// Optional, and null when the sender leaves it out.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.Nullable<bool> NotChargedTransaction
        {
            get { return _notChargedTransaction; }
            set { _notChargedTransaction = value; }
        }

        /// <summary>
        /// Optional, and null when not supplied.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.Nullable<long> StartIdx
        {
            get { return _startIdx; }
            set { _startIdx = value; }
        }

        [DataMember(IsRequired = false)]
        public System.Nullable<long> EndIdx
        {
            get { return _endIdx; }
            set { _endIdx = value; }
        }

        /// <summary>
        /// Optional ordering, and null when none is given.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.Nullable<PointActivityDetailSearchOrderParamDataContract> OrderParam
        {
            get { return _orderParam; }
            set { _orderParam = value; }
        }

        /// <summary>
        /// Holds unknown elements for round trips; [NonSerialized] keeps it out of binary
        /// serialization.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

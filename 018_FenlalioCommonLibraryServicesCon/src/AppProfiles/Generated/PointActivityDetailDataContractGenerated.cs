/*
 * Data contract for a point activity detail record. It holds company and user codes, a credit
 * queue id, used points, transaction name, reference and type, dates, two flags and an Id. Its
 * members and IsRequired settings are identical to PointActivityDetailCreateDataContractGenerated,
 * so a value can be copied field by field between the two. The derived
 * PointActivityDetailDataContract gives it the wire name PointActivityDetail.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	[Serializable]
	[DataContract(Namespace = "http://www.tradehub.example/commonlibrary/AppProfiles")]    
    public partial class PointActivityDetailDataContractGenerated : EntityDataContract , IExtensibleDataObject
    {    
    	private string _companyCode;
		private string _userCode;
		/// <summary>
		/// CreditQueueId is a plain long, so it is always present on this record, unlike the
		/// Nullable CreditQueueId in the search request and search parameters.
		/// </summary>
		private long _creditQueueId;
		/// <summary>
		/// UsedPoints is an int, while the search parameters filter values with ValueFrom and
		/// ValueTo as long.
		/// </summary>
		private int _usedPoints;
		/// <summary>
		/// The two Nullable ints are the only optional numbers, and absence reads as null.
		/// </summary>
		private Nullable<int> _creditsJobMapped;
		private Nullable<int> _period;
		private CreditQueueTypeDataContract _type;
		private string _serviceCode;
		private string _transactionName;
		private string _transactionReference;
		private string _actionName;
		/// <summary>
		/// A non-nullable Date: if unset it is sent as DateTime.MinValue.
		/// </summary>
		private DateTime _date;
		private Nullable<DateTime> _expirationDate;
		/// <summary>
		/// The flags default to false and, being required value types, are always emitted.
		/// </summary>
		private bool _notCharged;
		private bool _treated;
		/// <summary>
		/// Id is required and never null; 0 is what an unset record carries.
		/// </summary>
		private long _id;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        		
		/// <summary>
		/// Required strings must appear as elements, though a nil value is still accepted.
		/// </summary>
		[DataMember(IsRequired = true)]		
		public string CompanyCode
		{ 
			get { return _companyCode; }
			set {_companyCode = value; } 
		}

		[DataMember(IsRequired = true)]		
		public string UserCode
		{ 
			get { return _userCode; }
			set {_userCode = value; } 
		}

		[DataMember(IsRequired = true)]		
		public long CreditQueueId
		{ 
			get { return _creditQueueId; }
			set {_creditQueueId = value; } 
		}

		[DataMember(IsRequired = true)]		
		public int UsedPoints
		{ 
			get { return _usedPoints; }
			set {_usedPoints = value; } 
		}

		/// <summary>
		/// IsRequired false lets a sender omit the element entirely.
		/// </summary>
		[DataMember(IsRequired = false)]		
		public Nullable<int> CreditsJobMapped
		{ 
			get { return _creditsJobMapped; }
			set {_creditsJobMapped = value; } 
		}

		[DataMember(IsRequired = false)]		
		public Nullable<int> Period
		{ 
			get { return _period; }
			set {_period = value; } 
		}

		[DataMember(IsRequired = true)]		
		public CreditQueueTypeDataContract Type
		{ 
			get { return _type; }
			set {_type = value; } 
		}

		/// <summary>
		/// ServiceCode and ActionName may be omitted; TransactionName and TransactionReference may
		/// not.
		/// </summary>
		[DataMember(IsRequired = false)]		
		public string ServiceCode
		{ 
			get { return _serviceCode; }
			set {_serviceCode = value; } 
		}

		[DataMember(IsRequired = true)]		
		public string TransactionName
		{ 
			get { return _transactionName; }
			set {_transactionName = value; } 
		}

		[DataMember(IsRequired = true)]		
		public string TransactionReference
		{ 
			get { return _transactionReference; }
			set {_transactionReference = value; } 
		}

		[DataMember(IsRequired = false)]		
		public string ActionName
		{ 
			get { return _actionName; }
			set {_actionName = value; } 
		}

		[DataMember(IsRequired = true)]		
		public DateTime Date
		{ 
			get { return _date; }
			set {_date = value; } 
		}

		/// <summary>
		/// Null when the payload carried no expiration date.
		/// </summary>
		[DataMember(IsRequired = false)]		
		public Nullable<DateTime> ExpirationDate
		{ 
			get { return _expirationDate; }
			set {_expirationDate = value; } 
		}

		[DataMember(IsRequired = true)]		
		public bool NotCharged
		{ 
			get { return _notCharged; }
			set {_notCharged = value; } 
		}

		[DataMember(IsRequired = true)]		
		public bool Treated
		{ 
			get { return _treated; }
			set {_treated = value; } 
		}

		/// <summary>
		/// Required like every non-nullable member of this contract.
		/// </summary>
		[DataMember(IsRequired = true)]		
		public long Id
		{ 
			get { return _id; }
			set {_id = value; } 
		}

		/// <summary>
		/// Keeps unknown elements from newer senders for round trips; it is not a DataMember and is
		/// excluded from binary serialization.
		/// </summary>
		public ExtensionDataObject ExtensionData
        {
			get { return _extensionDataField; }
            set {_extensionDataField = value;}
        }
    }
}

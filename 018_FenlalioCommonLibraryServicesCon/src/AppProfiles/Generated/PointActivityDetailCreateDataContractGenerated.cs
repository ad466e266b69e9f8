/*
 * Data contract for the payload that creates a point activity detail record, serialized by
 * DataContractSerializer under the AppProfiles namespace. Its sixteen members and their IsRequired
 * settings match PointActivityDetailDataContractGenerated member for member. The derived
 * PointActivityDetailCreateDataContract gives it the wire name PointActivityDetailCreate, and
 * PointActivityDetailCUDListDataContract pairs that type with an update contract.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	[Serializable]
	[DataContract(Namespace= "http://www.tradehub.example/commonlibrary/AppProfiles")]    
    public partial class PointActivityDetailCreateDataContractGenerated : EntityDataContract , IExtensibleDataObject
    {    
    	private string _companyCode;
		private string _userCode;
		private long _creditQueueId;
		private int _usedPoints;
		/// <summary>
		/// CreditsJobMapped and Period are Nullable, so when they are absent from the payload they
		/// read as null rather than 0.
		/// </summary>
		private Nullable<int> _creditsJobMapped;
		private Nullable<int> _period;
		/// <summary>
		/// Type is a value type (the search parameters wrap it in Nullable), so an unset Type still
		/// goes out as its default value.
		/// </summary>
		private CreditQueueTypeDataContract _type;
		private string _serviceCode;
		private string _transactionName;
		private string _transactionReference;
		private string _actionName;
		private DateTime _date;
		private Nullable<DateTime> _expirationDate;
		private bool _notCharged;
		private bool _treated;
		private long _id;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        
        		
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
		/// Optional: a payload without this element leaves the property null.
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
		/// ServiceCode and ActionName are the only optional strings here; the other four strings
		/// are required.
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


		/// <summary>
		/// Date is not nullable, so an unset Date is serialized as DateTime.MinValue rather than
		/// left out.
		/// </summary>
		[DataMember(IsRequired = true)]
		public DateTime Date
		{ 
			get { return _date; }
			set {_date = value; } 
		}


		/// <summary>
		/// ExpirationDate is the only optional date, and null means none was supplied.
		/// </summary>
		[DataMember(IsRequired = false)]
		public Nullable<DateTime> ExpirationDate
		{ 
			get { return _expirationDate; }
			set {_expirationDate = value; } 
		}


		/// <summary>
		/// NotCharged and Treated are required booleans, so false is sent explicitly when they are
		/// not set.
		/// </summary>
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
		/// Id is required even on this create payload, so it is always sent, as 0 if the caller
		/// never set it.
		/// </summary>
		[DataMember(IsRequired = true)]		
		public long Id
		{ 
			get { return _id; }
			set {_id = value; } 
		}

		/// <summary>
		/// Holds elements from a newer contract version that this class does not know, so they
		/// survive a read-then-write round trip; [NonSerialized] on the backing field keeps it out
		/// of [Serializable] binary serialization.
		/// </summary>
		public ExtensionDataObject ExtensionData
        {
			get { return _extensionDataField; }
            set {_extensionDataField = value;}
        }
    }
}

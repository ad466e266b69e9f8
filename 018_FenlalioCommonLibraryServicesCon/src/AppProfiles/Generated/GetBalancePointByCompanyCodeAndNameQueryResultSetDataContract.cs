/*
 * Defines one row returned by the balance point query by company code and name. A row holds the
 * company and user codes, the credit, debit and not-charged point counts, the first and last
 * movement times, the balance and previous balance, the credit queue and a fallback queue name,
 * the visibility and limit flags, and a version number. Every member is IsRequired, so
 * DataContractSerializer rejects input missing any element. The class only stores values; no
 * property checks, derives or links any other. The public class gives the contract its wire name.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/AppProfiles")]
    public class GetBalancePointByCompanyCodeAndNameQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _companyCode;
        private string _userCode;
        /// <summary>
        /// Plain int counters with no range check, so negative values are stored as they are sent.
        /// </summary>
        private int _creditPoints;
        private int _debitPoints;
        private int _notChargedPoints;
        /// <summary>
        /// DateTime is a value type, so a row that is never assigned sends DateTime.MinValue (year
        /// 1) rather than an empty value. IsRequired is met either way.
        /// </summary>
        private DateTime _firstMovement;
        private DateTime _lastMovement;
        /// <summary>
        /// BPIsVisible and IsVisible are two separate fields, and setting one never changes the
        /// other.
        /// </summary>
        private bool _bPIsVisible;
        private long _id;
        /// <summary>
        /// Stored as given, not computed here. A row with CreditPoints 50 and DebitPoints 20 keeps
        /// whatever Balance the producer set, whether 30 or something else. PreviousBalance is
        /// likewise independent.
        /// </summary>
        private int _balance;
        private int _previousBalance;
        /// <summary>
        /// CreditQueueName and CreditQueueId are carried side by side and are not checked against
        /// each other.
        /// </summary>
        private string _creditQueueName;
        private long _creditQueueId;
        /// <summary>
        /// A string like the others. Null is sent as a nil element and still meets IsRequired.
        /// </summary>
        private string _fallBackCreditQueueName;
        /// <summary>
        /// CanGoNegative and UnLimited are only flags; this class does not stop Balance falling
        /// below 0 or enforce any limit.
        /// </summary>
        private bool _canGoNegative;
        private bool _unLimited;
        private bool _isVisible;
        /// <summary>
        /// An int with no increment logic here; it changes only when a caller assigns it.
        /// </summary>
        private int _versionNumber;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// No Order is set, so DataContractSerializer writes the members alphabetically, for
        /// example Balance before CompanyCode, not in declaration order.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public string UserCode
        {
            get
            {
                return this._userCode;
            }
            set
            {
                this._userCode = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public int CreditPoints
        {
            get
            {
                return this._creditPoints;
            }
            set
            {
                this._creditPoints = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public int DebitPoints
        {
            get
            {
                return this._debitPoints;
            }
            set
            {
                this._debitPoints = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public int NotChargedPoints
        {
            get
            {
                return this._notChargedPoints;
            }
            set
            {
                this._notChargedPoints = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public DateTime FirstMovement
        {
            get
            {
                return this._firstMovement;
            }
            set
            {
                this._firstMovement = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public DateTime LastMovement
        {
            get
            {
                return this._lastMovement;
            }
            set
            {
                this._lastMovement = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public bool BPIsVisible
        {
            get
            {
                return this._bPIsVisible;
            }
            set
            {
                this._bPIsVisible = value;
            }
        }
        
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
        
        [DataMember(IsRequired=true)]
        public int Balance
        {
            get
            {
                return this._balance;
            }
            set
            {
                this._balance = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public int PreviousBalance
        {
            get
            {
                return this._previousBalance;
            }
            set
            {
                this._previousBalance = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public string CreditQueueName
        {
            get
            {
                return this._creditQueueName;
            }
            set
            {
                this._creditQueueName = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public long CreditQueueId
        {
            get
            {
                return this._creditQueueId;
            }
            set
            {
                this._creditQueueId = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public string FallBackCreditQueueName
        {
            get
            {
                return this._fallBackCreditQueueName;
            }
            set
            {
                this._fallBackCreditQueueName = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public bool CanGoNegative
        {
            get
            {
                return this._canGoNegative;
            }
            set
            {
                this._canGoNegative = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public bool UnLimited
        {
            get
            {
                return this._unLimited;
            }
            set
            {
                this._unLimited = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public bool IsVisible
        {
            get
            {
                return this._isVisible;
            }
            set
            {
                this._isVisible = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }

        /// <summary>
        /// DataContractSerializer fills this with elements the contract does not know and writes
        /// them back when it serialises again. [NonSerialized] keeps the field out of field-based
        /// formatting.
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

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    /// The Name drops the DataContract suffix from the wire name. Both attributes are repeated
    /// because neither is inherited.
    /// </summary>
    [Serializable]
    [DataContract(Name="GetBalancePointByCompanyCodeAndNameQueryResultSet", Namespace="http://www.vendor.example/commonlibrary/AppProfiles")]
    public class GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract : Generated.GetBalancePointByCompanyCodeAndNameQueryResultSetDataContractGenerated
    {
    }
}

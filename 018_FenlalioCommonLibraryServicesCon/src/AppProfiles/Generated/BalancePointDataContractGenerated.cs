#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// <para xml:lang="en">No documentation provided.</para>
    /// <para xml:lang="pt">Sem documentação.</para>
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/AppProfiles")]
    public class BalancePointDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// No DataMember sets Order, so the serializer writes these members alphabetically by name,
        /// after any members of EntityDataContract, not in the declaration order shown here.
        /// </summary>
        private bool _unLimited;
        
        private string _companyCode;
        
        private string _userCode;
        
        private long _creditQueueId;
        
        private int _creditPoints;
        
        private int _debitPoints;
        
        private int _originalCreditPoints;
        
        private int _originalDebitPoints;
        
        /// <summary>
        /// Balance, PreviousBalance and the point counts are 32-bit ints, so the contract carries
        /// only values from -2,147,483,648 to 2,147,483,647.
        /// </summary>
        private int _balance;
        
        private int _previousBalance;
        
        private int _notChargedPoints;
        
        private System.DateTime _firstMovement;
        
        private System.DateTime _lastMovement;
        
        private bool _isVisible;
        
        private string _fallBackCreditQueueName;
        
        private bool _canGoNegative;
        
        private long _id;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool UnLimited {
            get { return _unLimited; }
            set { _unLimited = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode {
            get { return _companyCode; }
            set { _companyCode = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserCode {
            get { return _userCode; }
            set { _userCode = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long CreditQueueId {
            get { return _creditQueueId; }
            set { _creditQueueId = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CreditPoints {
            get { return _creditPoints; }
            set { _creditPoints = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DebitPoints {
            get { return _debitPoints; }
            set { _debitPoints = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int OriginalCreditPoints {
            get { return _originalCreditPoints; }
            set { _originalCreditPoints = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int OriginalDebitPoints {
            get { return _originalDebitPoints; }
            set { _originalDebitPoints = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Balance {
            get { return _balance; }
            set { _balance = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int PreviousBalance {
            get { return _previousBalance; }
            set { _previousBalance = value; }
        }
        
        /// <summary>
        /// NotChargedPoints is a required, non-nullable int here, while the search result set
        /// declares it as an optional int?, so a null value there has no direct counterpart in this
        /// contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NotChargedPoints {
            get { return _notChargedPoints; }
            set { _notChargedPoints = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime FirstMovement {
            get { return _firstMovement; }
            set { _firstMovement = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime LastMovement {
            get { return _lastMovement; }
            set { _lastMovement = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsVisible {
            get { return _isVisible; }
            set { _isVisible = value; }
        }
        
        /// <summary>
        /// One of two optional members, the other being UserCode. A sender that leaves it null
        /// still emits it as a nil element by default, and a receiver gets null when the element is
        /// missing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string FallBackCreditQueueName {
            get { return _fallBackCreditQueueName; }
            set { _fallBackCreditQueueName = value; }
        }
        
        /// <summary>
        /// Booleans such as CanGoNegative, IsVisible and UnLimited are required, so an unset flag
        /// travels as an explicit false rather than being absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool CanGoNegative {
            get { return _canGoNegative; }
            set { _canGoNegative = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// Round-trip store for incoming members this contract does not know; the field behind it
        /// is marked NonSerialized, so [Serializable] formatters skip it.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

#pragma warning restore 1591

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
    public class BalancePointUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// All fields start at language defaults. A caller that builds this object without copying
        /// every value sends false, 0, null or DateTime.MinValue for whatever it missed, and the
        /// required flags cannot catch that because the elements are still written.
        /// </summary>
        private bool _unLimited;
        
        private string _companyCode;
        
        private string _userCode;
        
        private long _creditQueueId;
        
        private int _creditPoints;
        
        private int _debitPoints;
        
        private int _originalCreditPoints;
        
        private int _originalDebitPoints;
        
        private int _balance;
        
        private int _previousBalance;
        
        private int _notChargedPoints;
        
        private System.DateTime _firstMovement;
        
        private System.DateTime _lastMovement;
        
        private bool _isVisible;
        
        private string _fallBackCreditQueueName;
        
        private bool _canGoNegative;
        
        private long _id;
        
        /// <summary>
        /// The only field that the create and entity contracts lack. It is an int, so it holds
        /// values up to 2,147,483,647.
        /// </summary>
        private int _versionNumber;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// No member sets Order, so the serializer emits these members alphabetically after the
        /// members of EntityDataContract; moving a property within this class does not change the
        /// wire order.
        /// </summary>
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
        /// A required int here, but an optional int? on the search result row.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NotChargedPoints {
            get { return _notChargedPoints; }
            set { _notChargedPoints = value; }
        }
        
        /// <summary>
        /// FirstMovement and LastMovement are required DateTime values. An unset one is sent as
        /// DateTime.MinValue, and nothing here checks that FirstMovement comes before LastMovement.
        /// </summary>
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string FallBackCreditQueueName {
            get { return _fallBackCreditQueueName; }
            set { _fallBackCreditQueueName = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool CanGoNegative {
            get { return _canGoNegative; }
            set { _canGoNegative = value; }
        }
        
        /// <summary>
        /// Id and VersionNumber are both required, so update data that lacks either element fails
        /// deserialization instead of defaulting to 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// A required member added on top of the shared set. Alphabetical ordering puts it after
        /// UnLimited and UserCode, which also makes it the last member this type writes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get { return _versionNumber; }
            set { _versionNumber = value; }
        }
        
        /// <summary>
        /// Holds unrecognised incoming members; the backing field is NonSerialized, so
        /// [Serializable] formatters leave it out.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

#pragma warning restore 1591

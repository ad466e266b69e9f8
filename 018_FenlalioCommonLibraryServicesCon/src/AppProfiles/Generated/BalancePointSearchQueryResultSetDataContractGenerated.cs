/*
 * Describes one row of a balance point search result; the search response collects these rows in a
 * CustomListDataContract. A row carries fewer members than the full balance point contract, names
 * its key BalanceId instead of Id, and adds a Name that the full contract lacks. Every member is
 * required except NotChargedPoints.
 */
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
    public class BalancePointSearchQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Required long key of the row. A missing element fails deserialization, while a present 0
        /// is accepted as it is.
        /// </summary>
        private long _balanceId;
        
        private string _name;
        
        private long _creditQueueId;
        
        private int _creditPoints;
        
        private int _debitPoints;
        
        private int _balance;
        
        /// <summary>
        /// The only nullable, optional member. A row may omit it and it then reads as null, unlike
        /// the required int of the same name on the full balance point contract.
        /// </summary>
        private System.Nullable<int> _notChargedPoints;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long BalanceId {
            get { return _balanceId; }
            set { _balanceId = value; }
        }
        
        /// <summary>
        /// Required, but because it is a string the element only has to be present; it may carry no
        /// text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get { return _name; }
            set { _name = value; }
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
        public int Balance {
            get { return _balance; }
            set { _balance = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> NotChargedPoints {
            get { return _notChargedPoints; }
            set { _notChargedPoints = value; }
        }
        
        /// <summary>
        /// Stores members of incoming rows that this contract does not declare.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

#pragma warning restore 1591

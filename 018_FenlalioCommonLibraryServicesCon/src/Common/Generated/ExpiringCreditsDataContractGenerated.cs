/*
 * Read-side contract for an expiring-credits record, with the same five required members as the
 * create contract. A payload that lacks any one of them fails to deserialize. The members sort
 * alphabetically in the order they are declared, so the serialized order is CompanyCode,
 * CreditQueueId, CreditQueueName, ExpiringCreditsCount, Id. ExtensionData holds unknown elements
 * so they survive a round trip.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;


    [DataContract(Namespace="http://www.platform.example/commonlibrary/Common")]
    [Serializable]
    public class ExpiringCreditsDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// CompanyCode and CreditQueueName are strings stored as received; a null value still
        /// travels as a nil element, because only presence is required.
        /// </summary>
        private string _companyCode;
        private System.Int64 _creditQueueId;
        private System.String _creditQueueName;
        private System.Int32 _expiringCreditsCount;
        private System.Int64 _id;


        [DataMember(IsRequired=true)]
        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }
        
        [DataMember(IsRequired=true)]
        public System.Int64 CreditQueueId
        {
            get { return _creditQueueId; }
            set { _creditQueueId = value; }
        }
        
        [DataMember(IsRequired=true)]
        public System.String CreditQueueName
        {
            get { return _creditQueueName; }
            set { _creditQueueName = value; }
        }
        
        /// <summary>
        /// A required Int32 with no range check here, so any value from -2,147,483,648 to
        /// 2,147,483,647 is accepted.
        /// </summary>
        [DataMember(IsRequired=true)]
        public System.Int32 ExpiringCreditsCount
        {
            get { return _expiringCreditsCount; }
            set { _expiringCreditsCount = value; }
        }
        
        [DataMember(IsRequired=true)]
        public System.Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// Excluded from [Serializable] binary serialization; the data contract path goes through
        /// ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

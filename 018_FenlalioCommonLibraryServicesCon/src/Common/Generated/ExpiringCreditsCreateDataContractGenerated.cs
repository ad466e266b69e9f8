/*
 * Holds the values sent to create an expiring-credits record: CompanyCode, CreditQueueId,
 * CreditQueueName, ExpiringCreditsCount and Id. Every member is required, so a payload missing any
 * of them fails to deserialize instead of taking a default. Because the member names already sort
 * alphabetically in declaration order, the serialized order matches the declaration. ExtensionData
 * keeps elements this class does not recognize.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;


    [DataContract(Namespace="http://www.platform.example/commonlibrary/Common")]
    [Serializable]
    public class ExpiringCreditsCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        private string _companyCode;
        /// <summary>
        /// CreditQueueId is a 64-bit id, while ExpiringCreditsCount is a 32-bit int, which tops out
        /// at 2,147,483,647.
        /// </summary>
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
        /// Nothing here rejects a negative count, and a count of 0 still has to be sent explicitly
        /// because the member is required.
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
        /// Excluded from [Serializable] binary serialization; DataContractSerializer uses
        /// ExtensionData instead.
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

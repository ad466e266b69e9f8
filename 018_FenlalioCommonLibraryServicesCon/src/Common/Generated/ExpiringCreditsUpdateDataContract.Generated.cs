/*
 * Carries an expiring-credits record as a data contract: six private fields back plain get/set
 * properties that DataContractSerializer writes and reads, with no validation or derived values.
 * Members have no Order, so they are emitted alphabetically: CompanyCode, CreditQueueId,
 * CreditQueueName, ExpiringCreditsCount, Id, VersionNumber. ExtensionData keeps unknown incoming
 * elements so that a later serialization writes them back.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class ExpiringCreditsUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        private string _companyCode;
        private long _creditQueueId;
        private string _creditQueueName;
        private int _expiringCreditsCount;
        private long _id;
        private int _versionNumber;
        
        /// <summary>
        /// NonSerialized makes binary serialization through the Serializable attribute skip the
        /// unknown-element store, and data contract serialization never treats it as a member
        /// because it lacks DataMember.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// IsRequired only demands that the element be present on read: a missing CompanyCode
        /// throws SerializationException, while a null one is written and read back as a nil
        /// element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode {
            get {
                return _companyCode;
            }
            set {
                _companyCode = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long CreditQueueId {
            get {
                return _creditQueueId;
            }
            set {
                _creditQueueId = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CreditQueueName {
            get {
                return _creditQueueName;
            }
            set {
                _creditQueueName = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ExpiringCreditsCount {
            get {
                return _expiringCreditsCount;
            }
            set {
                _expiringCreditsCount = value;
            }
        }

        /// <summary>
        /// An unset Id stays 0 and is still serialized, since IsRequired does not reject default
        /// values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return _versionNumber;
            }
            set {
                _versionNumber = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

#pragma warning restore 1591

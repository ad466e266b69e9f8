using System;
using System.Runtime.Serialization;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated
{
    #region CertificateValidationRulesCreate Class

    /// <summary>
    /// Represents an CertificateValidationRulesCreate data contract object.    
    /// </summary>
    [Serializable, DataContract(Namespace = "http://www.alnedex.pt/vortalreceiver/Certificatekb")]
    public partial class CertificateValidationRulesCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        String _code;
        String _name;
        /// <summary>
        /// Name, ExpressionRule and Id are marked IsRequired, so DataContractSerializer rejects an
        /// incoming message that lacks any of them. The other members may be absent.
        /// </summary>
        ExpressionRuleDataContract _expressionRule;
        String _expressionRuleToGet;
        String _expressionValidate;
        /// <summary>
        /// Id is a non-nullable long, so an unset Id is sent as 0 rather than omitted.
        /// </summary>
        long _id;
        /// <summary>
        /// Nullable, so a validation rule may be sent without a recognized-certificate link. Null
        /// is a valid value for this member.
        /// </summary>
        System.Nullable<long> _recognizedCertificateCertificateValidationRulesId;

        /// <summary>
        /// Get or sets the Code data member.
        /// </summary>
        [DataMember(IsRequired = false)]
        public String Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Get or sets the Name data member.
        /// </summary>
        [DataMember(IsRequired = true)]
        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Get or sets the ExpressionRule data member.
        /// </summary>
        [DataMember(IsRequired = true)]
        public ExpressionRuleDataContract ExpressionRule
        {
            get { return _expressionRule; }
            set { _expressionRule = value; }
        }

        /// <summary>
        /// Get or sets the ExpressionRuleToGet data member.
        /// </summary>
        [DataMember(IsRequired = false)]
        public String ExpressionRuleToGet
        {
            get { return _expressionRuleToGet; }
            set { _expressionRuleToGet = value; }
        }

        /// <summary>
        /// Get or sets the ExpressionValidate data member.
        /// </summary>
        [DataMember(IsRequired = false)]
        public String ExpressionValidate
        {
            get { return _expressionValidate; }
            set { _expressionValidate = value; }
        }

        /// <summary>
        /// Get or sets the Id data member.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Get or sets the RecognizedCertificateCertificateValidationRulesId data member.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.Nullable<long> RecognizedCertificateCertificateValidationRulesId
        {
            get { return _recognizedCertificateCertificateValidationRulesId; }
            set { _recognizedCertificateCertificateValidationRulesId = value; }
        }

        /// <summary>
        /// NonSerialized keeps the extension data out of Serializable-based formatting.
        /// DataContractSerializer fills it through IExtensibleDataObject instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// This holds members that arrive in a message but are not declared on this contract, so
        /// they can be written back out on a round trip instead of being lost.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }

    #endregion
}

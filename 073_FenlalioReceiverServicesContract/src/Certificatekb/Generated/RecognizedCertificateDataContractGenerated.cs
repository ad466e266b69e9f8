#pragma warning disable 1591

namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/vortalreceiver/Certificatekb")]
    [System.SerializableAttribute()]
    public class RecognizedCertificateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _referenceField;
        
        private string _nameField;
        
        private System.Nullable<Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract> _certificateTypeField;
        
        private string _oCSPLocationField;
        
        private string _peldaVelAddressField;
        
        private System.Nullable<System.DateTime> _validFromField;
        
        private System.Nullable<System.DateTime> _validToField;
        
        private bool _registerUserField;
        
        private bool _registerCompanyField;
        
        private bool _authenticateUserField;
        
        private bool _signDocumentsField;
        
        private bool _signDocumentsWithRepresentationField;
        
        private bool _dataEncryptionField;
        
        private bool _secureEmailField;
        
        private bool _clientAuthenticationField;
        
        private bool _serverAuthenticationField;
        
        private bool _codeSigningField;
        
        private bool _certificateSigningField;
        
        private bool _offLinePELDAVELSigningField;
        
        private bool _peldaVelSigningField;
        
        private bool _digitalSignatureField;
        
        private bool _keyAgreementField;
        
        private bool _nonRepudiationField;
        
        private bool _documentSigningField;
        
        private bool _keyEnciphermentField;
        
        private System.Nullable<bool> _requiresPasswordField;
        
        private Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesCUDListDataContract _certificateValidationRulesField;
        
        private Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateDriversCUDListDataContract _driversField;
        
        private Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersCUDListDataContract _certificateIssuersField;
        
        private long _idField;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _activationStateField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Reference {
            get {
                return this._referenceField;
            }
            set {
                this._referenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this._nameField;
            }
            set {
                this._nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract> CertificateType {
            get {
                return this._certificateTypeField;
            }
            set {
                this._certificateTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string OCSPLocation {
            get {
                return this._oCSPLocationField;
            }
            set {
                this._oCSPLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string PELDAVELAddress {
            get {
                return this._peldaVelAddressField;
            }
            set {
                this._peldaVelAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> ValidFrom {
            get {
                return this._validFromField;
            }
            set {
                this._validFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> ValidTo {
            get {
                return this._validToField;
            }
            set {
                this._validToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool RegisterUser {
            get {
                return this._registerUserField;
            }
            set {
                this._registerUserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool RegisterCompany {
            get {
                return this._registerCompanyField;
            }
            set {
                this._registerCompanyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AuthenticateUser {
            get {
                return this._authenticateUserField;
            }
            set {
                this._authenticateUserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool SignDocuments {
            get {
                return this._signDocumentsField;
            }
            set {
                this._signDocumentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool SignDocumentsWithRepresentation {
            get {
                return this._signDocumentsWithRepresentationField;
            }
            set {
                this._signDocumentsWithRepresentationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool DataEncryption {
            get {
                return this._dataEncryptionField;
            }
            set {
                this._dataEncryptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool SecureEmail {
            get {
                return this._secureEmailField;
            }
            set {
                this._secureEmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ClientAuthentication {
            get {
                return this._clientAuthenticationField;
            }
            set {
                this._clientAuthenticationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ServerAuthentication {
            get {
                return this._serverAuthenticationField;
            }
            set {
                this._serverAuthenticationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool CodeSigning {
            get {
                return this._codeSigningField;
            }
            set {
                this._codeSigningField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool CertificateSigning {
            get {
                return this._certificateSigningField;
            }
            set {
                this._certificateSigningField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool OffLinePELDAVELSigning {
            get {
                return this._offLinePELDAVELSigningField;
            }
            set {
                this._offLinePELDAVELSigningField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool PELDAVELSigning {
            get {
                return this._peldaVelSigningField;
            }
            set {
                this._peldaVelSigningField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool DigitalSignature {
            get {
                return this._digitalSignatureField;
            }
            set {
                this._digitalSignatureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool KeyAgreement {
            get {
                return this._keyAgreementField;
            }
            set {
                this._keyAgreementField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool NonRepudiation {
            get {
                return this._nonRepudiationField;
            }
            set {
                this._nonRepudiationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool DocumentSigning {
            get {
                return this._documentSigningField;
            }
            set {
                this._documentSigningField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool KeyEncipherment {
            get {
                return this._keyEnciphermentField;
            }
            set {
                this._keyEnciphermentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> RequiresPassword {
            get {
                return this._requiresPasswordField;
            }
            set {
                this._requiresPasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesCUDListDataContract CertificateValidationRules {
            get {
                return this._certificateValidationRulesField;
            }
            set {
                this._certificateValidationRulesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateDriversCUDListDataContract Drivers {
            get {
                return this._driversField;
            }
            set {
                this._driversField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersCUDListDataContract CertificateIssuers {
            get {
                return this._certificateIssuersField;
            }
            set {
                this._certificateIssuersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._idField;
            }
            set {
                this._idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState {
            get {
                return this._activationStateField;
            }
            set {
                this._activationStateField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

#pragma warning restore 1591

#pragma warning disable 1591

namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/vortalreceiver/Certificatekb")]
    [System.SerializableAttribute()]
    public class RecognizedCertificateIssuersUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _codeField;
        
        private string _issuerField;
        
        private byte[] _issuerCertificateField;
        
        private long _idField;
        
        private long _recognizedCertificateCertificateIssuersIdField;
        
        private int _versionNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Code {
            get {
                return this._codeField;
            }
            set {
                this._codeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Issuer {
            get {
                return this._issuerField;
            }
            set {
                this._issuerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte[] IssuerCertificate {
            get {
                return this._issuerCertificateField;
            }
            set {
                this._issuerCertificateField = value;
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
        public long RecognizedCertificateCertificateIssuersId {
            get {
                return this._recognizedCertificateCertificateIssuersIdField;
            }
            set {
                this._recognizedCertificateCertificateIssuersIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumberField;
            }
            set {
                this._versionNumberField = value;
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

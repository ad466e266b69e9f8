/*
 * Defines the update form of the certificate validation rule contract. It carries the same members
 * as the plain rule contract plus a required integer version number. The generated class holds the
 * members and the extension data, and the public class inherits them under the contract name
 * CertificateValidationRulesUpdate.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated
{
/// <summary>
/// Default ordering puts base class members first, then this class's members alphabetically, so
/// VersionNumber comes last, after RecognizedCertificateCertificateValidationRulesId.
/// </summary>
[System.SerializableAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.contracts.example/vortalreceiver/Certificatekb")]
public class CertificateValidationRulesUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract
    , IExtensibleDataObject
{
    private string _code;
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
    public string Code {
        get {
            return _code;
        }
        set {
            _code = value;
        }
            
    }
                                                                        
            
    private string _name;
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
    public string Name {
        get {
            return _name;
        }
        set {
            _name = value;
        }
            
    }
                                                                        
            
    private ExpressionRuleDataContract _expressionRule;
    /// <summary>
    /// Required: the element must be present when deserializing, though it may be nil when the
    /// reference is null.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
    public ExpressionRuleDataContract ExpressionRule {
        get {
            return _expressionRule;
        }
        set {
            _expressionRule = value;
        }            
    }
                                                                        
            
    private string _expressionRuleToGet;
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
    public string ExpressionRuleToGet {
        get {
            return _expressionRuleToGet;
        }
        set {
            _expressionRuleToGet = value;
        }
            
    }
                                                                        
            
    private string _expressionValidate;
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
    public string ExpressionValidate {
        get {
            return _expressionValidate;
        }
        set {
            _expressionValidate = value;
        }
            
    }
                                                                        
            
    private long _id;
    /// <summary>
    /// Required; an unset id is written as 0, so the element is never missing from output of this
    /// type.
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
                                                                        
            
    private System.Nullable<long> _recognizedCertificateCertificateValidationRulesId;
    /// <summary>
    /// Optional nullable id; an element absent on the wire deserializes to null, distinct from 0.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
    public System.Nullable<long> RecognizedCertificateCertificateValidationRulesId {
        get {
            return _recognizedCertificateCertificateValidationRulesId;
        }
        set {
            _recognizedCertificateCertificateValidationRulesId = value;
        }
            
    }
                                                                        
            
    private int _versionNumber;
    /// <summary>
    /// This is the only member this contract adds over the plain rule contract. It is required, so
    /// an update message without it fails to deserialize, and an unset value is sent as 0.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
    public int VersionNumber {
        get {
            return _versionNumber;
        }
        set {
            _versionNumber = value;
        }
            
    }
                                                                        
            
    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    /// <summary>
    /// Unknown elements read during deserialization are kept here and emitted again on
    /// serialization; NonSerialized keeps the backing field out of field-based runtime
    /// serialization.
    /// </summary>
    public System.Runtime.Serialization.ExtensionDataObject ExtensionData
    {
        get
        {
            return _extensionDataField;
        }
        set
        {
            _extensionDataField = value;
        }
    }
    }
}

namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
[System.SerializableAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="CertificateValidationRulesUpdate", Namespace = "http://www.contracts.example/vortalreceiver/Certificatekb")]
public class CertificateValidationRulesUpdateDataContract : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.CertificateValidationRulesUpdateDataContractGenerated
{
    }
}

/*
 * Defines the serializable data contract for a certificate validation rule: a code and a name, an
 * expression rule object, two expression strings, its own id and an optional related id. The
 * generated class holds every member and the extension data. The public class inherits them
 * unchanged and only fixes the contract name used on the wire.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated
{
/// <summary>
/// Members serialize in the default order, base class members first and then these alphabetically:
/// Code, ExpressionRule, ExpressionRuleToGet, ExpressionValidate, Id, Name, then the related id;
/// renaming a property moves its element.
/// </summary>
[System.SerializableAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.contracts.example/vortalreceiver/Certificatekb")]
public class CertificateValidationRulesDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract
    , IExtensibleDataObject
{
    private string _code;
    /// <summary>
    /// Optional: when the element is absent on deserialization, the property keeps its default of
    /// null.
    /// </summary>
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
    /// <summary>
    /// Required: the data contract serializer throws when this element is missing on
    /// deserialization, while a null value still passes because it is written as a nil element.
    /// </summary>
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
    /// Required like Name; a long is always written, so an unset id travels as 0 rather than being
    /// absent.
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
                                                                        
            
    /// <summary>
    /// Nullable, so a missing element deserializes to null instead of 0, which keeps an absent
    /// value apart from id 0.
    /// </summary>
    private System.Nullable<long> _recognizedCertificateCertificateValidationRulesId;
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
    public System.Nullable<long> RecognizedCertificateCertificateValidationRulesId {
        get {
            return _recognizedCertificateCertificateValidationRulesId;
        }
        set {
            _recognizedCertificateCertificateValidationRulesId = value;
        }
            
    }
                                                                        
            
    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    /// <summary>
    /// Through IExtensibleDataObject the serializer stores here any elements that match no member
    /// and writes them back out when the object is serialized again, so unknown data survives a
    /// round trip.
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
[System.Runtime.Serialization.DataContractAttribute(Name="CertificateValidationRules", Namespace = "http://www.contracts.example/vortalreceiver/Certificatekb")]
public class CertificateValidationRulesDataContract : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.CertificateValidationRulesDataContractGenerated
{
    }
}

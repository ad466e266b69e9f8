/*
 * Carries a supplier invitation update: the create fields plus a required VersionNumber.
 * Properties store values without checks, so nothing here compares or increments the version.
 */
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.Data.SqlClient;
    
        /// <summary>
        /// Members are serialized in alphabetical order after any EntityDataContract members, so
        /// VersionNumber comes last, after ProcedureRulesSupplierInvitationListId.
        /// </summary>
        [DataContract(Namespace = "http://contracts.example/receiver/Core")]
    [Serializable()]
    public class SupplierInvitationUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
                
                /// <summary>
                /// Required means present, not non-empty, so an empty or nil Name still
                /// deserializes.
                /// </summary>
                [DataMember(IsRequired=true)]
                public string Name
                {
                    get { return _name; }
                    set 
                    {
                        _name = value;
                    }
                }
                
                [DataMember(IsRequired=true)]
                public string CompanyCode
                {
                    get { return _companyCode; }
                    set 
                    {
                        _companyCode = value;
                    }
                }
                
                [DataMember(IsRequired=true)]
                public string Country
                {
                    get { return _country; }
                    set 
                    {
                        _country = value;
                    }
                }
                
                /// <summary>
                /// Id is a required long, so a missing Id element fails the read rather than
                /// defaulting to 0.
                /// </summary>
                [DataMember(IsRequired=true)]
                public long Id
                {
                    get { return _id; }
                    set 
                    {
                        _id = value;
                    }
                }
                
                /// <summary>
                /// This optional nullable long reads as null both when the element is absent and
                /// when it is sent as nil. The two cases cannot be told apart after
                /// deserialization.
                /// </summary>
                [DataMember(IsRequired=false)]
                public System.Nullable<long> ProcedureRulesSupplierInvitationListId
                {
                    get { return _procedureRulesSupplierInvitationListId; }
                    set 
                    {
                        _procedureRulesSupplierInvitationListId = value;
                    }
                }
                
                /// <summary>
                /// VersionNumber is a required int with no check here, and an unset VersionNumber
                /// is sent as 0.
                /// </summary>
                [DataMember(IsRequired=true)]
                public int VersionNumber
                {
                    get { return _versionNumber; }
                    set 
                    {
                        _versionNumber = value;
                    }
                }
                
                /// <summary>
                /// Collects unknown elements on read and emits them again on write, so fields this
                /// type lacks are not dropped.
                /// </summary>
                public System.Runtime.Serialization.ExtensionDataObject ExtensionData
                {
                   get { return _extensionDataField; }
                   set { _extensionDataField = value; }
                }
        
        private string _name;
        
        private string _companyCode;
        
        private string _country;
        
        private long _id;
        
        private System.Nullable<long> _procedureRulesSupplierInvitationListId;
        
        private int _versionNumber;
        
        /// <summary>
        /// Formatter serialization via [Serializable] skips this field because of [NonSerialized].
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    }
}

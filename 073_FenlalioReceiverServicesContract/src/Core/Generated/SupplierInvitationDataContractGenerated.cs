/*
 * Carries a supplier invitation with the same five members as the create shape: name, company
 * code, country, Id and the optional invitation-list link. It is still a separate contract, with
 * its own wire name set on the public subclass.
 */
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.Data.SqlClient;
    
        /// <summary>
        /// Wire order puts any EntityDataContract members first, then these alphabetically, so the
        /// declaration order below has no effect.
        /// </summary>
        [DataContract(Namespace = "http://contracts.example/receiver/Core")]
    [Serializable()]
    public class SupplierInvitationDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
                
                [DataMember(IsRequired=true)]
                public string Name
                {
                    get { return _name; }
                    set 
                    {
                        _name = value;
                    }
                }
                
                /// <summary>
                /// CompanyCode and Country are required strings, stored exactly as given with no
                /// format check.
                /// </summary>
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
                /// Id is a required long. A missing element fails the read, and an unset Id is sent
                /// as 0.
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
                /// This link is optional and nullable. An absent element leaves null, which keeps
                /// "no list" apart from an Id of 0.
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
        
        /// <summary>
        /// [NonSerialized] leaves the extension data out of formatter serialization, so only the
        /// data-contract serializer keeps unknown elements.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    }
}

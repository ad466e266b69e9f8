/*
 * Carries the fields to create a supplier invitation: name, company code, country, an Id and an
 * optional link to a procedure-rules invitation list. Every property just stores its value, and no
 * field is checked or defaulted.
 */
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.Data.SqlClient;
    
        /// <summary>
        /// Members go out after any inherited from EntityDataContract, in alphabetical order:
        /// CompanyCode, Country, Id, Name, ProcedureRulesSupplierInvitationListId.
        /// </summary>
        [DataContract(Namespace = "http://contracts.example/receiver/Core")]
    [Serializable()]
    public class SupplierInvitationCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
                
                /// <summary>
                /// Name is required, so a read fails if the element is missing. A nil element still
                /// yields a null Name.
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
                /// A create also carries a required Id, and this class does not check that it is
                /// zero or unused.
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
                /// This nullable long is null when the element is absent, so an invitation need not
                /// belong to a list. An Id of 0 stays distinct from null.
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
                /// Holds unrecognised elements from a read and writes them back, keeping extra data
                /// intact across a pass through this type.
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
        
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    }
}

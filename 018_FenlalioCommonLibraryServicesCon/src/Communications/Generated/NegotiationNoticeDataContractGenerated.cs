/*
 * Carries an existing negotiation notice in read form as a WCF data contract, with the same
 * members as the create contract: identifier and name strings, a required profile version and a
 * required Id. Properties only store values, with no checks, and strings left out of an incoming
 * message stay null. Elements this contract does not know are kept in ExtensionData and written
 * back out.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class NegotiationNoticeDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject      
    {
        
        /// <summary>
        /// No uniqueness or format check is made on this or any other string member.
        /// </summary>
        private string _uniqueIdentifier;
        
        private string _roundNoticeIdentifier;
        
        private string _procedureRequestUniqueIdentifier;
        
        private string _pPI;
        
        private string _procedureProfileName;
        
        /// <summary>
        /// Required int; an unset object sends 0, which a receiver cannot tell apart from an
        /// explicit version 0, and a missing element fails deserialization.
        /// </summary>
        private int _procedureProfileVersion;
        
        /// <summary>
        /// Optional; a null value is written as a nil element.
        /// </summary>
        private string _requestDocUniqueName;

        /// <summary>
        /// Required long with no range check, so 0 and negative ids pass through.
        /// </summary>
        private long _id;

        /// <summary>
        /// NonSerialized, so binary formatting drops preserved unknown elements.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Written after any base members in alphabetical order: Id, PPI, ProcedureProfileName,
        /// ProcedureProfileVersion, ProcedureRequestUniqueIdentifier, RequestDocUniqueName,
        /// RoundNoticeIdentifier, UniqueIdentifier. Reordering the declarations here changes
        /// nothing on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            set
            {
                this._uniqueIdentifier = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RoundNoticeIdentifier
        {
            get
            {
                return this._roundNoticeIdentifier;
            }
            set
            {
                this._roundNoticeIdentifier = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcedureRequestUniqueIdentifier
        {
            get
            {
                return this._procedureRequestUniqueIdentifier;
            }
            set
            {
                this._procedureRequestUniqueIdentifier = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string PPI
        {
            get
            {
                return this._pPI;
            }
            set
            {
                this._pPI = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcedureProfileName
        {
            get
            {
                return this._procedureProfileName;
            }
            set
            {
                this._procedureProfileName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ProcedureProfileVersion
        {
            get
            {
                return this._procedureProfileVersion;
            }
            set
            {
                this._procedureProfileVersion = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RequestDocUniqueName
        {
            get
            {
                return this._requestDocUniqueName;
            }
            set
            {
                this._requestDocUniqueName = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}

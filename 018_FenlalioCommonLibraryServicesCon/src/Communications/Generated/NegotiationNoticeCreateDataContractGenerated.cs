/*
 * Carries the fields of a negotiation notice to be created, as a WCF data contract: several
 * identifier and name strings, a profile version number and an Id. Every property is a bare getter
 * and setter, so no value is checked or derived. Only ProcedureProfileVersion and Id are required
 * elements; each string may be omitted and then stays null. The member set is the same as
 * NegotiationNoticeDataContractGenerated's.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class NegotiationNoticeCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject      
    {
        
        /// <summary>
        /// A plain optional string; nothing here checks that it is unique or non-empty.
        /// </summary>
        private string _uniqueIdentifier;
        
        /// <summary>
        /// Optional like the other identifier strings; a missing element leaves it null, because
        /// the serializer does not run constructors.
        /// </summary>
        private string _roundNoticeIdentifier;
        
        private string _procedureRequestUniqueIdentifier;
        
        private string _pPI;
        
        private string _procedureProfileName;
        
        /// <summary>
        /// Required, non-nullable int: an unset object sends 0, and a message without the element
        /// is rejected.
        /// </summary>
        private int _procedureProfileVersion;
        
        private string _requestDocUniqueName;

        /// <summary>
        /// Required even on create, so every incoming message must include an Id element.
        /// </summary>
        private long _id;

        /// <summary>
        /// Excluded from binary [Serializable] formatting, so preserved unknown elements survive
        /// only a data-contract round trip.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Declaration order does not set wire order: after any base members these are written
        /// alphabetically as Id, PPI, ProcedureProfileName, ProcedureProfileVersion,
        /// ProcedureRequestUniqueIdentifier, RequestDocUniqueName, RoundNoticeIdentifier,
        /// UniqueIdentifier.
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

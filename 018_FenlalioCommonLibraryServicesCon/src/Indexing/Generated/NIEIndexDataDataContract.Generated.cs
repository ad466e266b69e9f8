/*
 * Data contract for an NIEIndexData index entry as read, with the same nineteen members and the
 * same required/optional split as the create contract. It is the input to every NIEIndexData
 * overload in IndexingServiceContractsAdapter, which copies each member into a create or update
 * contract; the subclass NIEIndexDataDataContract gives it the wire name NIEIndexData. Eight
 * members (UniqueId, NIEId, NIEClassName, Data, SystemId, ResponsibleUserCode,
 * ResponsibleUserName, Id) must be present when deserializing, and the other eleven default to
 * null when absent.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Contracts.Indexing.Generated
{

    /// <summary>
    /// Generated DataContract for NIEIndexData
    /// <para>
    ///     This file is generated, please DO NOT modify. 
    /// </para>
    ///<para>
    ///  Properties: [UniqueId, NIEId, NIEClassName, Reference, Description, CreationDate, Type, Package, State, CompanyCode, Data, Scope, Markets, ExternalFiles, SystemId, ResponsibleUserCode, ResponsibleUserName, AdditionalIndexInfo, Id]
    ///</para>
    /// </summary>
    [Serializable()]
    [DataContract(Namespace="http://schemas.example/commonlibrary/Indexing")]
    public class NIEIndexDataDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Fields are only stored and returned; none of the setters validate or normalise values.
        /// </summary>
        private string _uniqueId;

        /// <summary>
        /// Value-typed, so an unset NIEId is 0, and that 0 is what the adapter copies.
        /// </summary>
        private long _nIEId;

        private string _nIEClassName;

        private string _reference;

        private string _description;

        /// <summary>
        /// Nullable&lt;DateTime&gt;: an absent or unset CreationDate is null, and the adapter
        /// passes that null through unchanged.
        /// </summary>
        private Nullable<System.DateTime> _creationDate;

        private string _type;

        private string _package;

        private string _state;

        private string _companyCode;

        private string _data;

        private string _scope;

        private string _markets;

        private string _externalFiles;

        private string _systemId;

        private string _responsibleUserCode;

        private string _responsibleUserName;

        /// <summary>
        /// Nested additional-index-info object; the adapter assigns this same reference to create
        /// and update contracts, so they share one instance with the source.
        /// </summary>
        private NIEIndexDataAdditionalIndexInfoDataContract _additionalIndexInfo;

        private long _id;

        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required: reading XML without a UniqueId element throws SerializationException.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string UniqueId
        {
            get
            {
                return this._uniqueId;
            }
            set
            {
                this._uniqueId = value;
            }
        }

        [DataMember(IsRequired=true)]
        public long NIEId
        {
            get
            {
                return this._nIEId;
            }
            set
            {
                this._nIEId = value;
            }
        }

        /// <summary>
        /// Required; the adapter copies NIEClassName verbatim.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string NIEClassName
        {
            get
            {
                return this._nIEClassName;
            }
            set
            {
                this._nIEClassName = value;
            }
        }

        /// <summary>
        /// Optional string members such as Reference can be omitted on the wire and then stay null.
        /// </summary>
        [DataMember(IsRequired=false)]
        public string Reference
        {
            get
            {
                return this._reference;
            }
            set
            {
                this._reference = value;
            }
        }

        [DataMember(IsRequired=false)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        [DataMember(IsRequired=false)]
        public Nullable<System.DateTime> CreationDate
        {
            get
            {
                return this._creationDate;
            }
            set
            {
                this._creationDate = value;
            }
        }

        [DataMember(IsRequired=false)]
        public string Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        [DataMember(IsRequired=false)]
        public string Package
        {
            get
            {
                return this._package;
            }
            set
            {
                this._package = value;
            }
        }

        [DataMember(IsRequired=false)]
        public string State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }

        [DataMember(IsRequired=false)]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }

        /// <summary>
        /// Required string payload; the contract does not constrain its content.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string Data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }

        [DataMember(IsRequired=false)]
        public string Scope
        {
            get
            {
                return this._scope;
            }
            set
            {
                this._scope = value;
            }
        }

        [DataMember(IsRequired=false)]
        public string Markets
        {
            get
            {
                return this._markets;
            }
            set
            {
                this._markets = value;
            }
        }

        [DataMember(IsRequired=false)]
        public string ExternalFiles
        {
            get
            {
                return this._externalFiles;
            }
            set
            {
                this._externalFiles = value;
            }
        }

        /// <summary>
        /// Required; together with the ResponsibleUser members it must be present in every incoming
        /// message.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string SystemId
        {
            get
            {
                return this._systemId;
            }
            set
            {
                this._systemId = value;
            }
        }

        [DataMember(IsRequired=true)]
        public string ResponsibleUserCode
        {
            get
            {
                return this._responsibleUserCode;
            }
            set
            {
                this._responsibleUserCode = value;
            }
        }

        [DataMember(IsRequired=true)]
        public string ResponsibleUserName
        {
            get
            {
                return this._responsibleUserName;
            }
            set
            {
                this._responsibleUserName = value;
            }
        }

        /// <summary>
        /// Optional, and because the nested type is a class, absence means null, so code reading Id
        /// or UserCodes through it must check for null first.
        /// </summary>
        [DataMember(IsRequired=false)]
        public NIEIndexDataAdditionalIndexInfoDataContract AdditionalIndexInfo
        {
            get
            {
                return this._additionalIndexInfo;
            }
            set
            {
                this._additionalIndexInfo = value;
            }
        }

        /// <summary>
        /// Required long Id, copied by the adapter into both create and update contracts.
        /// </summary>
        [DataMember(IsRequired=true)]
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

        /// <summary>
        /// Lets unknown elements survive a read-then-write cycle.
        /// </summary>
        public ExtensionDataObject ExtensionData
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

        /// <summary>
        /// Leaves strings and references null and longs 0 until set.
        /// </summary>
        public NIEIndexDataDataContractGenerated()
        {
        }
    }
}

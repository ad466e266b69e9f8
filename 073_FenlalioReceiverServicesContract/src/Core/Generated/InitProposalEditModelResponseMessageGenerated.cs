/*
 * Carries what is needed to open the proposal edit view: the receiver envelope, the country, VAT
 * number, user name and procedure reference strings, a nullable NextEnabled flag, and a list of
 * CountryDataContract entries. Each property is a MessageBodyMember over a private field with no
 * conversion, so values arrive exactly as the producer set them and unset members stay null.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Services.Contracts.Core.Generated 
{ 
    [System.ServiceModel.MessageContract()]
    public class InitProposalEditModelResponseMessageGenerated: Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject 
    {
        private FenlalioReceiverEnvelopeDataContract _fenlalioEnvelope;
        private string _country;
        private string _vatNumber;
        private string _username;
        private string _procedureReference;
        private System.Nullable<bool> _nextEnabled;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<CountryDataContract> _countryList;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMember()]
        public FenlalioReceiverEnvelopeDataContract FenlalioEnvelope 
        {
            get
            {
                return this._fenlalioEnvelope;
            }
            set
            {
                this._fenlalioEnvelope = value;
            }
        }
        
        /// <summary>
        /// Country is a plain string; nothing in this class ties it to the Code or Name of an entry
        /// in CountryList.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string Country
        {
            get
            {
                return this._country;
            }
            set
            {
                this._country = value;
            }
        }
        
        /// <summary>
        /// VatNumber, Username and ProcedureReference are stored as given, with no format or length
        /// checks.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string VatNumber
        {
            get
            {
                return this._vatNumber;
            }
            set
            {
                this._vatNumber = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string Username
        {
            get
            {
                return this._username;
            }
            set
            {
                this._username = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string ProcedureReference
        {
            get
            {
                return this._procedureReference;
            }
            set
            {
                this._procedureReference = value;
            }
        }
        
        /// <summary>
        /// Nullable, so three states reach the client: true, false and null; a consumer that wants
        /// null to act as false or true must map it itself.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> NextEnabled
        {
            get
            {
                return this._nextEnabled;
            }
            set
            {
                this._nextEnabled = value;
            }
        }
        
        /// <summary>
        /// Entries use the Country contract, whose members are each marked required, so when read
        /// by the data contract serializer a list item lacking Code, Name or Id fails
        /// deserialization.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<CountryDataContract> CountryList
        {
            get
            {
                return this._countryList;
            }
            set
            {
                this._countryList = value;
            }
        }
        
        /// <summary>
        /// Part of IExtensibleDataObject; it is not serialized as a body part of its own.
        /// </summary>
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

/*
 * Defines the reply to an envelope submission: a receipt, three strings carried beside it and a
 * list of error strings, all as body members. Each property only stores what it is given. The
 * caller therefore decides how Errors and the receipt relate, for example whether a response with
 * errors still carries a receipt.
 */
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    /// <summary>
    /// No body member sets an Order, so WCF writes them in alphabetical order. Renaming a property
    /// can change its position in the body.
    /// </summary>
    [MessageContract]
    public class SubmitFenlalioEnvelopeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
                
                /// <summary>
                /// The receipt may be left unset, because nothing here requires it before the
                /// response is sent.
                /// </summary>
                [MessageBodyMember]
                public ReceiverReceiptDataContract FenlalioReceiverReceipt
                {
                    get { return _fenlalioReceiverReceipt; }
                    set 
                    {
                        _fenlalioReceiverReceipt = value;
                    }
                }
                
                /// <summary>
                /// These three strings repeat or accompany receipt data, with no shown check that
                /// they agree with FenlalioReceiverReceipt.
                /// </summary>
                [MessageBodyMember]
                public string HashData
                {
                    get { return _hashData; }
                    set 
                    {
                        _hashData = value;
                    }
                }
                
                [MessageBodyMember]
                public string Authority
                {
                    get { return _authority; }
                    set 
                    {
                        _authority = value;
                    }
                }
                
                [MessageBodyMember]
                public string TimeStampResponseField
                {
                    get { return _timeStampResponseField; }
                    set 
                    {
                        _timeStampResponseField = value;
                    }
                }
                
                /// <summary>
                /// Errors stays null unless a caller assigns it, so readers have to handle both
                /// null and an empty list.
                /// </summary>
                [MessageBodyMember]
                public CustomListDataContract<string> Errors
                {
                    get { return _errors; }
                    set 
                    {
                        _errors = value;
                    }
                }
                
                public System.Runtime.Serialization.ExtensionDataObject ExtensionData
                {
                   get { return _extensionDataField; }
                   set { _extensionDataField = value; }
                }
        
        /// <summary>
        /// The constructor sets nothing, so every body member starts at its default value.
        /// </summary>
        public SubmitFenlalioEnvelopeResponseMessageGenerated()
        {
        }
        
        private ReceiverReceiptDataContract _fenlalioReceiverReceipt;
        
        private string _hashData;
        
        private string _authority;
        
        private string _timeStampResponseField;
        
        private CustomListDataContract<string> _errors;
        
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    }
}

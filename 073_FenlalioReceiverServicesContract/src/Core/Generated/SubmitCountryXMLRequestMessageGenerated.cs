/*
 * Defines the request that submits countries as a single XML string in the message body. The
 * string is carried as given and is neither parsed nor validated in this class.
 */
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    [MessageContract]
    public class SubmitCountryXMLRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
                
                /// <summary>
                /// CountriesXML is the only body member, so the whole submission travels as this
                /// one string.
                /// </summary>
                [MessageBodyMember]
                public string CountriesXML
                {
                    get { return _countriesXML; }
                    set 
                    {
                        _countriesXML = value;
                    }
                }
                
                [NonSerialized]
                private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _countriesXML;
        
        /// <summary>
        /// This constructor is protected. Outside code must supply an IRequestCaller or
        /// RequestMessageInfo, which is passed straight to the base constructor.
        /// </summary>
        protected SubmitCountryXMLRequestMessageGenerated()
        {
        }
        
        public SubmitCountryXMLRequestMessageGenerated(IRequestCaller reqCaller): 
                base(reqCaller)
        {
        }
        
        public SubmitCountryXMLRequestMessageGenerated(RequestMessageInfo reqInfo): 
                base(reqInfo)
        {
        }

                public System.Runtime.Serialization.ExtensionDataObject ExtensionData
                {
                   get { return _extensionDataField; }
                   set { _extensionDataField = value; }
                }
    }
}

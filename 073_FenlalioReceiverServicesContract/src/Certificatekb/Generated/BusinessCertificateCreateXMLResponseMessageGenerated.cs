/*
 * Generated body of the XML certificate-create response: a single CertificateXML string body
 * element on top of the response base class.
 */
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;


    [MessageContract]
    public class BusinessCertificateCreateXMLResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// This is a plain string with no format check. Nothing in this class fills it, so it stays
        /// null until it is set.
        /// </summary>
        [MessageBodyMember]
        public string CertificateXML
        {
            get
            {
                return _certificateXML;
            }
            set
            {
                _certificateXML = value;
            }
        }
        private string _certificateXML;

        [System.NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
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

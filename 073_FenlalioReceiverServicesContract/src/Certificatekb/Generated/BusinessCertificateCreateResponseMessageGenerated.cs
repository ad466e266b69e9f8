/*
 * Generated body of the certificate-create response: a single Certificate body element holding a
 * receiver certificate data contract, on top of whatever the response base class carries.
 */
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;


    [MessageContract]
    public class BusinessCertificateCreateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The value is stored as given. Nothing in this class fills it, so it stays null until the
        /// service sets it.
        /// </summary>
        [MessageBodyMember]
        public BusinessCertificateReceiverDataContract Certificate
        {
            get
            {
                return _certificate;
            }
            set
            {
                _certificate = value;
            }
        }
        private BusinessCertificateReceiverDataContract _certificate;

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

/*
 * Generated body of the XML certificate-create request. Its body members CertificateData,
 * DeviceData and OCSPRequestData match those of the non-XML request, so the two request types
 * carry the same body and only their response types differ.
 */
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;


    [MessageContract]
    public class BusinessCertificateCreateXMLRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Only subclasses can use this protected constructor. The public overloads forward a
        /// caller or request info to RequestMessageDataContract.
        /// </summary>
        protected BusinessCertificateCreateXMLRequestMessageGenerated()
            : base()
        {
        }

        public BusinessCertificateCreateXMLRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        public BusinessCertificateCreateXMLRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// Each MessageBodyMember property is a separate body element. The byte arrays are stored
        /// by reference, with no size or null check.
        /// </summary>
        [MessageBodyMember]
        public System.Byte[] CertificateData
        {
            get
            {
                return _certificateData;
            }
            set
            {
                _certificateData = value;
            }
        }
        private System.Byte[] _certificateData;
        [MessageBodyMember]
        public System.String DeviceData
        {
            get
            {
                return _deviceData;
            }
            set
            {
                _deviceData = value;
            }
        }
        private System.String _deviceData;
        [MessageBodyMember]
        public System.Byte[] OCSPRequestData
        {
            get
            {
                return _oCSPRequestData;
            }
            set
            {
                _oCSPRequestData = value;
            }
        }
        private System.Byte[] _oCSPRequestData;

        /// <summary>
        /// This field is kept out of the message body because it has no MessageBodyMember. It
        /// serves only as the IExtensibleDataObject storage for unrecognized data-contract members.
        /// </summary>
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

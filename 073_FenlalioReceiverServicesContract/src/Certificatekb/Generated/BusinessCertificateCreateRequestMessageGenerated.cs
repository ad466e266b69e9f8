/*
 * Generated body of the certificate-create request: three pass-through properties become message
 * body elements, next to whatever the request base class carries. The hand-editable subclass adds
 * only constructors.
 */
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;


    [MessageContract]
    public class BusinessCertificateCreateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Only subclasses can reach this protected constructor. The public overloads pass the
        /// caller or the request info on to RequestMessageDataContract.
        /// </summary>
        protected BusinessCertificateCreateRequestMessageGenerated()
            : base()
        {
        }

        public BusinessCertificateCreateRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        public BusinessCertificateCreateRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// MessageBodyMember makes each of these properties its own body element. The setters store
        /// the given reference without copying or checking it.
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
        /// ExtensionData has no MessageBodyMember, so it is not written as a body element. It is
        /// only the IExtensibleDataObject storage for members the data-contract serializer does not
        /// recognize.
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

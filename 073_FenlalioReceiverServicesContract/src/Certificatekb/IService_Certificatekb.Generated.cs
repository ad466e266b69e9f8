/*
 * Implements the Certificatekb client operations on top of ServiceClientBase. Each operation wraps
 * one call through base.Channel.Service in the same three hooks on base.Channel: BeforeRequest,
 * then OnError if anything throws, then AfterRequest in every case. All three hooks receive the
 * same operation name string and the request object. Exceptions are rethrown unchanged, so callers
 * see the service fault after the hooks have run.
 */
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb {
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// Abstract, so it is used through CertificatekbServiceClient. Every operation is virtual, so a
    /// subclass can replace one while the others keep the hook wrapping.
    /// </summary>
    public abstract class CertificatekbServiceClientGenerated : Fenlalio.CommonLibrary.SOA.ServiceClientBase<ICertificatekbService>, ICertificatekbService, Fenlalio.CommonLibrary.SOA.IService {

        /// <summary>
        /// The constructors only select the endpoint, either from configuration by name, from an
        /// address, or from an address and binding. All channel setup happens in ServiceClientBase.
        /// </summary>
        public CertificatekbServiceClientGenerated() {
        }

        public CertificatekbServiceClientGenerated(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public CertificatekbServiceClientGenerated(EndpointAddress address) :
                base(address) {
        }

        public CertificatekbServiceClientGenerated(string endpointName, EndpointAddress address) :
                base(endpointName, address) {
        }

        public CertificatekbServiceClientGenerated(EndpointAddress address, Binding binding) :
                base(address, binding) {
        }

        /// <summary>
        /// The pattern shown here is repeated in each operation: the literal name must match in all
        /// three hook calls. When copying a method, change all three strings together.
        /// </summary>
        public virtual PreValidateCertificateResponseMessage PreValidateCertificate(PreValidateCertificateRequestMessage request) {
            try {
                // BeforeRequest runs inside the try, so if it throws, OnError and AfterRequest
                // still run for the same request.
                base.Channel.BeforeRequest("FenlalioReceiver.Certificatekb.PreValidateCertificate", request);
                return base.Channel.Service.PreValidateCertificate(request);
            }
            catch (Exception ex) {
                // Runs for every exception type, including ones thrown by the hooks themselves,
                // and before the finally block.
                base.Channel.OnError("FenlalioReceiver.Certificatekb.PreValidateCertificate", request, ex);
                // A bare throw rethrows the caught exception with its original stack trace, unlike
                // throw ex.
                throw;
            }
            finally {
                // Runs on both success and failure. On success it runs after the service result is
                // computed but before that result reaches the caller.
                base.Channel.AfterRequest("FenlalioReceiver.Certificatekb.PreValidateCertificate", request);
            }
        }

        public virtual SubmitRecognizedCertificateResponseMessage SubmitRecognizedCertificate(SubmitRecognizedCertificateRequestMessage request) {
            try {
                base.Channel.BeforeRequest("FenlalioReceiver.Certificatekb.SubmitRecognizedCertificate", request);
                return base.Channel.Service.SubmitRecognizedCertificate(request);
            }
            catch (Exception ex) {
                base.Channel.OnError("FenlalioReceiver.Certificatekb.SubmitRecognizedCertificate", request, ex);
                throw;
            }
            finally {
                base.Channel.AfterRequest("FenlalioReceiver.Certificatekb.SubmitRecognizedCertificate", request);
            }
        }

        /// <summary>
        /// The request and response message types are specific to the operation. Only the name
        /// string and the service method differ from the pattern above.
        /// </summary>
        public virtual CUDRecognizedCertificateResponseMessage CUDRecognizedCertificate(CUDRecognizedCertificateRequestMessage request) {
            try {
                base.Channel.BeforeRequest("FenlalioReceiver.Certificatekb.CUDRecognizedCertificate", request);
                return base.Channel.Service.CUDRecognizedCertificate(request);
            }
            catch (Exception ex) {
                base.Channel.OnError("FenlalioReceiver.Certificatekb.CUDRecognizedCertificate", request, ex);
                throw;
            }
            finally {
                base.Channel.AfterRequest("FenlalioReceiver.Certificatekb.CUDRecognizedCertificate", request);
            }
        }

        public virtual RecognizedCertificateActivateResponseMessage RecognizedCertificateActivate(RecognizedCertificateActivateRequestMessage request) {
            try {
                base.Channel.BeforeRequest("FenlalioReceiver.Certificatekb.RecognizedCertificateActivate", request);
                return base.Channel.Service.RecognizedCertificateActivate(request);
            }
            catch (Exception ex) {
                base.Channel.OnError("FenlalioReceiver.Certificatekb.RecognizedCertificateActivate", request, ex);
                throw;
            }
            finally {
                base.Channel.AfterRequest("FenlalioReceiver.Certificatekb.RecognizedCertificateActivate", request);
            }
        }

        /// <summary>
        /// Same hook order. A failure here reports the BusinessCertificateCreateXML name, not
        /// BusinessCertificateCreate, so the two can be told apart.
        /// </summary>
        public virtual BusinessCertificateCreateXMLResponseMessage BusinessCertificateCreateXML(BusinessCertificateCreateXMLRequestMessage request) {
            try {
                base.Channel.BeforeRequest("FenlalioReceiver.Certificatekb.BusinessCertificateCreateXML", request);
                return base.Channel.Service.BusinessCertificateCreateXML(request);
            }
            catch (Exception ex) {
                base.Channel.OnError("FenlalioReceiver.Certificatekb.BusinessCertificateCreateXML", request, ex);
                throw;
            }
            finally {
                base.Channel.AfterRequest("FenlalioReceiver.Certificatekb.BusinessCertificateCreateXML", request);
            }
        }

        public virtual BusinessCertificateCreateResponseMessage BusinessCertificateCreate(BusinessCertificateCreateRequestMessage request) {
            try {
                base.Channel.BeforeRequest("FenlalioReceiver.Certificatekb.BusinessCertificateCreate", request);
                return base.Channel.Service.BusinessCertificateCreate(request);
            }
            catch (Exception ex) {
                base.Channel.OnError("FenlalioReceiver.Certificatekb.BusinessCertificateCreate", request, ex);
                throw;
            }
            finally {
                base.Channel.AfterRequest("FenlalioReceiver.Certificatekb.BusinessCertificateCreate", request);
            }
        }

        public virtual RecognizedCertificateDeactivateResponseMessage RecognizedCertificateDeactivate(RecognizedCertificateDeactivateRequestMessage request) {
            try {
                base.Channel.BeforeRequest("FenlalioReceiver.Certificatekb.RecognizedCertificateDeactivate", request);
                return base.Channel.Service.RecognizedCertificateDeactivate(request);
            }
            catch (Exception ex) {
                base.Channel.OnError("FenlalioReceiver.Certificatekb.RecognizedCertificateDeactivate", request, ex);
                throw;
            }
            finally {
                base.Channel.AfterRequest("FenlalioReceiver.Certificatekb.RecognizedCertificateDeactivate", request);
            }
        }

        public virtual DeleteRecognizedCertificateResponseMessage DeleteRecognizedCertificate(DeleteRecognizedCertificateRequestMessage request) {
            try {
                base.Channel.BeforeRequest("FenlalioReceiver.Certificatekb.DeleteRecognizedCertificate", request);
                return base.Channel.Service.DeleteRecognizedCertificate(request);
            }
            catch (Exception ex) {
                base.Channel.OnError("FenlalioReceiver.Certificatekb.DeleteRecognizedCertificate", request, ex);
                throw;
            }
            finally {
                base.Channel.AfterRequest("FenlalioReceiver.Certificatekb.DeleteRecognizedCertificate", request);
            }
        }

        /// <summary>
        /// Wrapped like the others, so errors from the init data call go through OnError before the
        /// caller sees them.
        /// </summary>
        public virtual GetCertificateInitDataResponseMessage GetCertificateInitData(GetCertificateInitDataRequestMessage request) {
            try {
                base.Channel.BeforeRequest("FenlalioReceiver.Certificatekb.GetCertificateInitData", request);
                return base.Channel.Service.GetCertificateInitData(request);
            }
            catch (Exception ex) {
                base.Channel.OnError("FenlalioReceiver.Certificatekb.GetCertificateInitData", request, ex);
                throw;
            }
            finally {
                base.Channel.AfterRequest("FenlalioReceiver.Certificatekb.GetCertificateInitData", request);
            }
        }

        /// <summary>
        /// Last operation on the contract. Adding an operation to ICertificatekbService means
        /// adding a matching wrapper here, because this class implements that interface.
        /// </summary>
        public virtual SubmitRecognizedCertificateXMLResponseMessage SubmitRecognizedCertificateXML(SubmitRecognizedCertificateXMLRequestMessage request) {
            try {
                base.Channel.BeforeRequest("FenlalioReceiver.Certificatekb.SubmitRecognizedCertificateXML", request);
                return base.Channel.Service.SubmitRecognizedCertificateXML(request);
            }
            catch (Exception ex) {
                base.Channel.OnError("FenlalioReceiver.Certificatekb.SubmitRecognizedCertificateXML", request, ex);
                throw;
            }
            finally {
                base.Channel.AfterRequest("FenlalioReceiver.Certificatekb.SubmitRecognizedCertificateXML", request);
            }
        }
    }
}

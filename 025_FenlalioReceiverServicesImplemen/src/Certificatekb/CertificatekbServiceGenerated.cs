/*
 * Exposes each certificate operation by passing its request and a matching Implementation method
 * to the inherited Execute. Every implementation follows the same steps: open a RepositoryContext,
 * build the operation's business transaction from three info objects made from request.Info, map
 * the request to the transaction's Input with CertificatekbServiceAdapter.Transform, run it, and
 * map its Output back to a response message. The service runs as one instance that takes
 * concurrent calls, so all per-call data lives in locals and the class keeps no fields.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions;
namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    /// <summary>
    /// CertificatekbService co. Service Implementation: each operation runs its business transaction
    /// inside a repository context, with input and output mapped by CertificatekbServiceAdapter.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract partial class CertificatekbServiceGenerated : ServiceImplementationBase, ICertificatekbService
    {
        #region ICertificatekbService Members

        /// <summary>
        /// CertificatekbService co. Service Implementation - PreValidateCertificate Method
        /// </summary>
        public virtual PreValidateCertificateResponseMessage PreValidateCertificate(PreValidateCertificateRequestMessage request)
        {
            // Execute receives the request and the implementation as a delegate. This method adds
            // no work of its own, so overriding PreValidateCertificateImplementation changes the
            // operation while this entry point stays the same.
            return this.Execute(request, PreValidateCertificateImplementation);
        }
        /// <summary>
        /// CertificatekbService co. Service Implementation - PreValidateCertificate Method
        /// </summary>
        protected virtual PreValidateCertificateResponseMessage PreValidateCertificateImplementation(PreValidateCertificateRequestMessage request)
        {
            // Stays null until the adapter maps the transaction output. If any later step throws,
            // the exception leaves the method and this value is never returned.
            PreValidateCertificateResponseMessage response = null;
            // The context is opened before the transaction is built and closed only after the
            // transaction is disposed, so everything from building the transaction to reading its
            // output happens while the context is open.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // ApplicationInfo, SessionInfo and ProcessInfo are each built from the same
                // request.Info, which gives the transaction the caller's context before any input
                // is set.
                using(PreValidateCertificateBusinessTransaction businessTransaction = new PreValidateCertificateBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // Transform is overloaded. Here the compiler picks the request-to-input
                    // overload from the static type of request, and two lines below it picks the
                    // output-to-response overload from the type of Output.
                    businessTransaction.Input = CertificatekbServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Output is read inside the using block, so the response is mapped before the
                    // transaction is disposed.
                    response = CertificatekbServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICertificatekbService Members

        #region ICertificatekbService Members

        /// <summary>
        /// CertificatekbService co. Service Implementation - SubmitRecognizedCertificate Method
        /// </summary>
        public virtual SubmitRecognizedCertificateResponseMessage SubmitRecognizedCertificate(SubmitRecognizedCertificateRequestMessage request)
        {
            // Follows the same route as PreValidateCertificate. Only the delegate and the message
            // types differ.
            return this.Execute(request, SubmitRecognizedCertificateImplementation);
        }
        /// <summary>
        /// CertificatekbService co. Service Implementation - SubmitRecognizedCertificate Method
        /// </summary>
        protected virtual SubmitRecognizedCertificateResponseMessage SubmitRecognizedCertificateImplementation(SubmitRecognizedCertificateRequestMessage request)
        {
            SubmitRecognizedCertificateResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Disposal runs in the reverse order of creation: the inner using disposes the
                // transaction first, and then the outer using disposes the context.
                using(SubmitRecognizedCertificateBusinessTransaction businessTransaction = new SubmitRecognizedCertificateBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // Input is assigned before Execute is called. If these two lines were swapped,
                    // the transaction would run before its input was set.
                    businessTransaction.Input = CertificatekbServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CertificatekbServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Returned only after both using blocks have closed, so disposal is already finished
            // when the caller receives the response.
            return response;
        }
        #endregion ICertificatekbService Members

        #region ICertificatekbService Members

        /// <summary>
        /// CertificatekbService co. Service Implementation - CUDRecognizedCertificate Method
        /// </summary>
        public virtual CUDRecognizedCertificateResponseMessage CUDRecognizedCertificate(CUDRecognizedCertificateRequestMessage request)
        {
            // Each public operation is virtual, like its implementation, so a subclass can wrap
            // the Execute call itself or replace only the work done inside it.
            return this.Execute(request, CUDRecognizedCertificateImplementation);
        }
        /// <summary>
        /// CertificatekbService co. Service Implementation - CUDRecognizedCertificate Method
        /// </summary>
        protected virtual CUDRecognizedCertificateResponseMessage CUDRecognizedCertificateImplementation(CUDRecognizedCertificateRequestMessage request)
        {
            CUDRecognizedCertificateResponseMessage response = null;
            // For a request R the trace is: the context opens, the transaction is built from
            // R.Info, Transform(R) becomes Input, Execute runs, Transform(Output) becomes the
            // response, the transaction and then the context are disposed, and the response is
            // returned.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(CUDRecognizedCertificateBusinessTransaction businessTransaction = new CUDRecognizedCertificateBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CertificatekbServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // If mapping the output throws, response stays null. Both using blocks still
                    // dispose their objects, and the exception reaches Execute's caller.
                    response = CertificatekbServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICertificatekbService Members

        #region ICertificatekbService Members

        /// <summary>
        /// CertificatekbService co. Service Implementation - RecognizedCertificateActivate Method
        /// </summary>
        public virtual RecognizedCertificateActivateResponseMessage RecognizedCertificateActivate(RecognizedCertificateActivateRequestMessage request)
        {
            // Activation goes through the same single Execute entry as every other operation in
            // this class.
            return this.Execute(request, RecognizedCertificateActivateImplementation);
        }
        /// <summary>
        /// CertificatekbService co. Service Implementation - RecognizedCertificateActivate Method
        /// </summary>
        protected virtual RecognizedCertificateActivateResponseMessage RecognizedCertificateActivateImplementation(RecognizedCertificateActivateRequestMessage request)
        {
            RecognizedCertificateActivateResponseMessage response = null;
            // A new context is created for every call. Concurrent calls on the shared instance
            // therefore never share a context or a transaction.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(RecognizedCertificateActivateBusinessTransaction businessTransaction = new RecognizedCertificateActivateBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // The request is never handed to the transaction directly. Only the adapter's
                    // mapped input is, so changes to the message shape are absorbed in
                    // CertificatekbServiceAdapter.
                    businessTransaction.Input = CertificatekbServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Whatever the transaction leaves in Output is what the caller sees, after
                    // mapping by the adapter.
                    response = CertificatekbServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICertificatekbService Members

        #region ICertificatekbService Members

        /// <summary>
        /// CertificatekbService co. Service Implementation - BusinessCertificateCreateXML Method
        /// </summary>
        public virtual BusinessCertificateCreateXMLResponseMessage BusinessCertificateCreateXML(BusinessCertificateCreateXMLRequestMessage request)
        {
            // The XML variant of certificate creation has its own request, response and
            // transaction types, so it is a separate operation from BusinessCertificateCreate
            // rather than a mode of it.
            return this.Execute(request, BusinessCertificateCreateXMLImplementation);
        }
        /// <summary>
        /// CertificatekbService co. Service Implementation - BusinessCertificateCreateXML Method
        /// </summary>
        protected virtual BusinessCertificateCreateXMLResponseMessage BusinessCertificateCreateXMLImplementation(BusinessCertificateCreateXMLRequestMessage request)
        {
            BusinessCertificateCreateXMLResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The transaction type fixes which business rules run, and everything around it is
                // identical to the other operations.
                using(BusinessCertificateCreateXMLBusinessTransaction businessTransaction = new BusinessCertificateCreateXMLBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CertificatekbServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CertificatekbServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // A null response is never returned on a normal path, because the assignment inside
            // the block always runs when Execute completes without throwing.
            return response;
        }
        #endregion ICertificatekbService Members

        #region ICertificatekbService Members

        /// <summary>
        /// CertificatekbService co. Service Implementation - BusinessCertificateCreate Method
        /// </summary>
        public virtual BusinessCertificateCreateResponseMessage BusinessCertificateCreate(BusinessCertificateCreateRequestMessage request)
        {
            // Creation without XML follows the same steps as its XML counterpart.
            return this.Execute(request, BusinessCertificateCreateImplementation);
        }
        /// <summary>
        /// CertificatekbService co. Service Implementation - BusinessCertificateCreate Method
        /// </summary>
        protected virtual BusinessCertificateCreateResponseMessage BusinessCertificateCreateImplementation(BusinessCertificateCreateRequestMessage request)
        {
            BusinessCertificateCreateResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The three info objects are created fresh for each call and are handed to the
                // transaction's constructor.
                using(BusinessCertificateCreateBusinessTransaction businessTransaction = new BusinessCertificateCreateBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CertificatekbServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CertificatekbServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICertificatekbService Members

        #region ICertificatekbService Members

        /// <summary>
        /// CertificatekbService co. Service Implementation - RecognizedCertificateDeactivate Method
        /// </summary>
        public virtual RecognizedCertificateDeactivateResponseMessage RecognizedCertificateDeactivate(RecognizedCertificateDeactivateRequestMessage request)
        {
            // Deactivation mirrors RecognizedCertificateActivate with its own message and
            // transaction types.
            return this.Execute(request, RecognizedCertificateDeactivateImplementation);
        }
        /// <summary>
        /// CertificatekbService co. Service Implementation - RecognizedCertificateDeactivate Method
        /// </summary>
        protected virtual RecognizedCertificateDeactivateResponseMessage RecognizedCertificateDeactivateImplementation(RecognizedCertificateDeactivateRequestMessage request)
        {
            RecognizedCertificateDeactivateResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(RecognizedCertificateDeactivateBusinessTransaction businessTransaction = new RecognizedCertificateDeactivateBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // Mapping, running and reading the output take place in this order within one
                    // transaction instance, which is then discarded.
                    businessTransaction.Input = CertificatekbServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CertificatekbServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICertificatekbService Members

        #region ICertificatekbService Members

        /// <summary>
        /// CertificatekbService co. Service Implementation - DeleteRecognizedCertificate Method
        /// </summary>
        public virtual DeleteRecognizedCertificateResponseMessage DeleteRecognizedCertificate(DeleteRecognizedCertificateRequestMessage request)
        {
            // Deletion is exposed through the same Execute call as the other write operations.
            return this.Execute(request, DeleteRecognizedCertificateImplementation);
        }
        /// <summary>
        /// CertificatekbService co. Service Implementation - DeleteRecognizedCertificate Method
        /// </summary>
        protected virtual DeleteRecognizedCertificateResponseMessage DeleteRecognizedCertificateImplementation(DeleteRecognizedCertificateRequestMessage request)
        {
            DeleteRecognizedCertificateResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The transaction is built, run and disposed within this single call, so no state
                // carries over to the next delete.
                using(DeleteRecognizedCertificateBusinessTransaction businessTransaction = new DeleteRecognizedCertificateBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CertificatekbServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CertificatekbServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICertificatekbService Members

        #region ICertificatekbService Members

        /// <summary>
        /// CertificatekbService co. Service Implementation - GetCertificateInitData Method
        /// </summary>
        public virtual GetCertificateInitDataResponseMessage GetCertificateInitData(GetCertificateInitDataRequestMessage request)
        {
            // Even a read of initial data goes through a business transaction inside a repository
            // context, just like the write operations.
            return this.Execute(request, GetCertificateInitDataImplementation);
        }
        /// <summary>
        /// CertificatekbService co. Service Implementation - GetCertificateInitData Method
        /// </summary>
        protected virtual GetCertificateInitDataResponseMessage GetCertificateInitDataImplementation(GetCertificateInitDataRequestMessage request)
        {
            GetCertificateInitDataResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(GetCertificateInitDataBusinessTransaction businessTransaction = new GetCertificateInitDataBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CertificatekbServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The mapped response carries whatever initial data the transaction placed in
                    // Output.
                    response = CertificatekbServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICertificatekbService Members

        #region ICertificatekbService Members

        /// <summary>
        /// CertificatekbService co. Service Implementation - SubmitRecognizedCertificateXML Method
        /// </summary>
        public virtual SubmitRecognizedCertificateXMLResponseMessage SubmitRecognizedCertificateXML(SubmitRecognizedCertificateXMLRequestMessage request)
        {
            // The XML variant of submission, kept apart from SubmitRecognizedCertificate by its
            // own message and transaction types.
            return this.Execute(request, SubmitRecognizedCertificateXMLImplementation);
        }
        /// <summary>
        /// CertificatekbService co. Service Implementation - SubmitRecognizedCertificateXML Method
        /// </summary>
        protected virtual SubmitRecognizedCertificateXMLResponseMessage SubmitRecognizedCertificateXMLImplementation(SubmitRecognizedCertificateXMLRequestMessage request)
        {
            SubmitRecognizedCertificateXMLResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Uses the same three-part caller context from request.Info as every other
                // operation here.
                using(SubmitRecognizedCertificateXMLBusinessTransaction businessTransaction = new SubmitRecognizedCertificateXMLBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CertificatekbServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CertificatekbServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // The mapped response is handed back to Execute, which returns it to the service
            // caller.
            return response;
        }
        #endregion ICertificatekbService Members

    }
}

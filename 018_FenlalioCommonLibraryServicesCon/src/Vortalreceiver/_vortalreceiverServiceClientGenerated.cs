/*
 * Implements each operation of the receiver service contract as a client-side pass-through that
 * wraps the remote call with three hooks on the base class's Channel. Each method reports its
 * operation key and request to BeforeRequest, forwards the request unchanged to Channel.Service
 * and returns that response as is. A failure inside the try goes to OnError and is then rethrown,
 * and AfterRequest runs last on both paths. The class is abstract, so callers reach it through the
 * concrete subclass that repeats its constructors.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
    {
    /// <summary>
    /// Implementing IVortalreceiverService directly lets this client stand in wherever the contract
    /// interface is expected. The virtual methods let a subclass replace a single operation.
    /// </summary>
    public abstract class VortalreceiverServiceClientGenerated : ServiceClientBase<IVortalreceiverService>, IVortalreceiverService
        {
        /// <summary>
        /// Each constructor only forwards its arguments unchanged to the matching ServiceClientBase
        /// constructor. How the endpoint is resolved is left to that base.
        /// </summary>
        public VortalreceiverServiceClientGenerated()
            {
            }

        public VortalreceiverServiceClientGenerated
            (string endpointConfigurationName) : base(endpointConfigurationName)
            {
            }

        public VortalreceiverServiceClientGenerated(System.ServiceModel.EndpointAddress address) : base(address)
            {
            }

        public VortalreceiverServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) :
            base(endpointName, address)
            {
            }

        public VortalreceiverServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
            base(address, binding)
            {
            }
        /// <summary>
        /// The key passed to every hook is the contract prefix plus the method name. A renamed
        /// operation keeps reporting under its old key until the literal is edited in all three
        /// places.
        /// </summary>
        public virtual GetReceiptByReferenceResponseMessage GetReceiptByReference(GetReceiptByReferenceRequestMessage request)
            {
            try
                {
                // This call sits inside the try, so an exception thrown by the hook itself also
                // goes to OnError, and AfterRequest still runs although the service was never
                // called.
                Channel.BeforeRequest("CommonLibrary.Vortalreceiver.GetReceiptByReference", request);
                // The response is evaluated before the finally block runs, so AfterRequest
                // executes after the remote call returns but before the caller receives the value.
                return Channel.Service.GetReceiptByReference(request);
                }
            catch (System.Exception e)
                {
                // If OnError throws, its exception replaces the original one for the caller, and
                // AfterRequest still runs because it sits in finally.
                Channel.OnError("CommonLibrary.Vortalreceiver.GetReceiptByReference", request, e);
                // A bare throw keeps the original exception and stack trace, so callers see the
                // service's own failure rather than a new exception raised here.
                throw;
                }
            finally
                {
                // This runs on success and on failure, after OnError on the failure path, so it is
                // never skipped once the try is entered.
                Channel.AfterRequest("CommonLibrary.Vortalreceiver.GetReceiptByReference", request);
                }
            }
        /// <summary>
        /// The search criteria pass through untouched, and nothing in this method checks them
        /// before the hooks or the service see them.
        /// </summary>
        public virtual FenlalioPackageSimpleSearchResponseMessage FenlalioPackageSimpleSearch(FenlalioPackageSimpleSearchRequestMessage request)
            {
            try
                {
                Channel.BeforeRequest("CommonLibrary.Vortalreceiver.FenlalioPackageSimpleSearch", request);
                return Channel.Service.FenlalioPackageSimpleSearch(request);
                }
            catch (System.Exception e)
                {
                Channel.OnError("CommonLibrary.Vortalreceiver.FenlalioPackageSimpleSearch", request, e);
                throw;
                }
            finally
                {
                Channel.AfterRequest("CommonLibrary.Vortalreceiver.FenlalioPackageSimpleSearch", request);
                }
            }
        /// <summary>
        /// A null request is not rejected here; it reaches the hooks and the service call as null.
        /// </summary>
        public virtual GetFenlalioPackageByRideUniqueIdentifierResponseMessage GetFenlalioPackageByRideUniqueIdentifier(GetFenlalioPackageByRideUniqueIdentifierRequestMessage request)
            {
            try
                {
                Channel.BeforeRequest("CommonLibrary.Vortalreceiver.GetFenlalioPackageByRideUniqueIdentifier", request);
                return Channel.Service.GetFenlalioPackageByRideUniqueIdentifier(request);
                }
            catch (System.Exception e)
                {
                Channel.OnError("CommonLibrary.Vortalreceiver.GetFenlalioPackageByRideUniqueIdentifier", request, e);
                throw;
                }
            finally
                {
                Channel.AfterRequest("CommonLibrary.Vortalreceiver.GetFenlalioPackageByRideUniqueIdentifier", request);
                }
            }
        /// <summary>
        /// Any exception type is caught, including ones unrelated to the remote service, because
        /// the catch takes System.Exception.
        /// </summary>
        public virtual ReceiptSearchResponseMessage ReceiptSearch(ReceiptSearchRequestMessage request)
            {
            try
                {
                Channel.BeforeRequest("CommonLibrary.Vortalreceiver.ReceiptSearch", request);
                return Channel.Service.ReceiptSearch(request);
                }
            catch (System.Exception e)
                {
                Channel.OnError("CommonLibrary.Vortalreceiver.ReceiptSearch", request, e);
                throw;
                }
            finally
                {
                Channel.AfterRequest("CommonLibrary.Vortalreceiver.ReceiptSearch", request);
                }
            }
        /// <summary>
        /// Overriding this virtual method in a subclass bypasses all three hooks unless the
        /// override calls the base method.
        /// </summary>
        public virtual GetReceiptsByCompanyCodeAndPPIResponseMessage GetReceiptsByCompanyCodeAndPPI(GetReceiptsByCompanyCodeAndPPIRequestMessage request)
            {
            try
                {
                Channel.BeforeRequest("CommonLibrary.Vortalreceiver.GetReceiptsByCompanyCodeAndPPI", request);
                return Channel.Service.GetReceiptsByCompanyCodeAndPPI(request);
                }
            catch (System.Exception e)
                {
                Channel.OnError("CommonLibrary.Vortalreceiver.GetReceiptsByCompanyCodeAndPPI", request, e);
                throw;
                }
            finally
                {
                Channel.AfterRequest("CommonLibrary.Vortalreceiver.GetReceiptsByCompanyCodeAndPPI", request);
                }
            }
        /// <summary>
        /// The hooks receive only the request, and the response is never passed to AfterRequest or
        /// any other hook.
        /// </summary>
        public virtual CUDFenlalioReceiptResponseMessage CUDFenlalioReceipt(CUDFenlalioReceiptRequestMessage request)
            {
            try
                {
                Channel.BeforeRequest("CommonLibrary.Vortalreceiver.CUDFenlalioReceipt", request);
                return Channel.Service.CUDFenlalioReceipt(request);
                }
            catch (System.Exception e)
                {
                Channel.OnError("CommonLibrary.Vortalreceiver.CUDFenlalioReceipt", request, e);
                throw;
                }
            finally
                {
                Channel.AfterRequest("CommonLibrary.Vortalreceiver.CUDFenlalioReceipt", request);
                }
            }
        /// <summary>
        /// This key differs from the simple search's only by the method name, which is all that
        /// tells the two searches apart in the hooks.
        /// </summary>
        public virtual FenlalioPackageSearchResponseMessage FenlalioPackageSearch(FenlalioPackageSearchRequestMessage request)
            {
            try
                {
                Channel.BeforeRequest("CommonLibrary.Vortalreceiver.FenlalioPackageSearch", request);
                return Channel.Service.FenlalioPackageSearch(request);
                }
            catch (System.Exception e)
                {
                Channel.OnError("CommonLibrary.Vortalreceiver.FenlalioPackageSearch", request, e);
                throw;
                }
            finally
                {
                Channel.AfterRequest("CommonLibrary.Vortalreceiver.FenlalioPackageSearch", request);
                }
            }
        /// <summary>
        /// Channel is read anew for each hook and for the service call, so one invocation performs
        /// up to three property reads.
        /// </summary>
        public virtual SupplierReceiptSearchResponseMessage SupplierReceiptSearch(SupplierReceiptSearchRequestMessage request)
            {
            try
                {
                Channel.BeforeRequest("CommonLibrary.Vortalreceiver.SupplierReceiptSearch", request);
                return Channel.Service.SupplierReceiptSearch(request);
                }
            catch (System.Exception e)
                {
                Channel.OnError("CommonLibrary.Vortalreceiver.SupplierReceiptSearch", request, e);
                throw;
                }
            finally
                {
                Channel.AfterRequest("CommonLibrary.Vortalreceiver.SupplierReceiptSearch", request);
                }
            }
        /// <summary>
        /// No retry is attempted; a failed call reaches the caller after a single pass through
        /// OnError.
        /// </summary>
        public virtual BuyerReceiptSearchResponseMessage BuyerReceiptSearch(BuyerReceiptSearchRequestMessage request)
            {
            try
                {
                Channel.BeforeRequest("CommonLibrary.Vortalreceiver.BuyerReceiptSearch", request);
                return Channel.Service.BuyerReceiptSearch(request);
                }
            catch (System.Exception e)
                {
                Channel.OnError("CommonLibrary.Vortalreceiver.BuyerReceiptSearch", request, e);
                throw;
                }
            finally
                {
                Channel.AfterRequest("CommonLibrary.Vortalreceiver.BuyerReceiptSearch", request);
                }
            }
        /// <summary>
        /// A failing request still produces exactly one BeforeRequest, one OnError and one
        /// AfterRequest call, in that order.
        /// </summary>
        public virtual FenlalioReceiptByDocumentSearchResponseMessage FenlalioReceiptByDocumentSearch(FenlalioReceiptByDocumentSearchRequestMessage request)
            {
            try
                {
                Channel.BeforeRequest("CommonLibrary.Vortalreceiver.FenlalioReceiptByDocumentSearch", request);
                return Channel.Service.FenlalioReceiptByDocumentSearch(request);
                }
            catch (System.Exception e)
                {
                Channel.OnError("CommonLibrary.Vortalreceiver.FenlalioReceiptByDocumentSearch", request, e);
                throw;
                }
            finally
                {
                Channel.AfterRequest("CommonLibrary.Vortalreceiver.FenlalioReceiptByDocumentSearch", request);
                }
            }
        /// <summary>
        /// A successful call produces one BeforeRequest and one AfterRequest call and no OnError
        /// call.
        /// </summary>
        public virtual ReceiptIndexedSearchResponseMessage ReceiptIndexedSearch(ReceiptIndexedSearchRequestMessage request)
            {
            try
                {
                Channel.BeforeRequest("CommonLibrary.Vortalreceiver.ReceiptIndexedSearch", request);
                return Channel.Service.ReceiptIndexedSearch(request);
                }
            catch (System.Exception e)
                {
                Channel.OnError("CommonLibrary.Vortalreceiver.ReceiptIndexedSearch", request, e);
                throw;
                }
            finally
                {
                Channel.AfterRequest("CommonLibrary.Vortalreceiver.ReceiptIndexedSearch", request);
                }
            }
        /// <summary>
        /// Adding a contract operation means copying this block and updating its three key literals
        /// to the new method name.
        /// </summary>
        public virtual FenlalioReceiptSearchResponseMessage FenlalioReceiptSearch(FenlalioReceiptSearchRequestMessage request)
            {
            try
                {
                Channel.BeforeRequest("CommonLibrary.Vortalreceiver.FenlalioReceiptSearch", request);
                return Channel.Service.FenlalioReceiptSearch(request);
                }
            catch (System.Exception e)
                {
                Channel.OnError("CommonLibrary.Vortalreceiver.FenlalioReceiptSearch", request, e);
                throw;
                }
            finally
                {
                Channel.AfterRequest("CommonLibrary.Vortalreceiver.FenlalioReceiptSearch", request);
                }
            }
        }
    }

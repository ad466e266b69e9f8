// Service base of the Vortalreceiver module: each operation of IVortalreceiverService runs its business transaction,
// with the request and output mapped by VortalreceiverServiceAdapter (same shape as LoggingServiceGenerated).
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
    [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple, InstanceContextMode = InstanceContextMode.Single)]
    public abstract class VortalreceiverServiceGenerated : ServiceImplementationBase
    {
        public virtual GetReceiptByReferenceResponseMessage GetReceiptByReference(GetReceiptByReferenceRequestMessage request)
        {
            return Execute<GetReceiptByReferenceRequestMessage, GetReceiptByReferenceResponseMessage>(request, GetReceiptByReferenceImplementation);
        }

        protected virtual GetReceiptByReferenceResponseMessage GetReceiptByReferenceImplementation(GetReceiptByReferenceRequestMessage request)
        {
            GetReceiptByReferenceResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.GetReceiptByReferenceBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual FenlalioPackageSimpleSearchResponseMessage FenlalioPackageSimpleSearch(FenlalioPackageSimpleSearchRequestMessage request)
        {
            return Execute<FenlalioPackageSimpleSearchRequestMessage, FenlalioPackageSimpleSearchResponseMessage>(request, FenlalioPackageSimpleSearchImplementation);
        }

        protected virtual FenlalioPackageSimpleSearchResponseMessage FenlalioPackageSimpleSearchImplementation(FenlalioPackageSimpleSearchRequestMessage request)
        {
            FenlalioPackageSimpleSearchResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.FenlalioPackageSimpleSearchBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual GetFenlalioPackageByRideUniqueIdentifierResponseMessage GetFenlalioPackageByRideUniqueIdentifier(GetFenlalioPackageByRideUniqueIdentifierRequestMessage request)
        {
            return Execute<GetFenlalioPackageByRideUniqueIdentifierRequestMessage, GetFenlalioPackageByRideUniqueIdentifierResponseMessage>(request, GetFenlalioPackageByRideUniqueIdentifierImplementation);
        }

        protected virtual GetFenlalioPackageByRideUniqueIdentifierResponseMessage GetFenlalioPackageByRideUniqueIdentifierImplementation(GetFenlalioPackageByRideUniqueIdentifierRequestMessage request)
        {
            GetFenlalioPackageByRideUniqueIdentifierResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.GetFenlalioPackageByRideUniqueIdentifierBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual ReceiptSearchResponseMessage ReceiptSearch(ReceiptSearchRequestMessage request)
        {
            return Execute<ReceiptSearchRequestMessage, ReceiptSearchResponseMessage>(request, ReceiptSearchImplementation);
        }

        protected virtual ReceiptSearchResponseMessage ReceiptSearchImplementation(ReceiptSearchRequestMessage request)
        {
            ReceiptSearchResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.ReceiptSearchBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual GetReceiptsByCompanyCodeAndPPIResponseMessage GetReceiptsByCompanyCodeAndPPI(GetReceiptsByCompanyCodeAndPPIRequestMessage request)
        {
            return Execute<GetReceiptsByCompanyCodeAndPPIRequestMessage, GetReceiptsByCompanyCodeAndPPIResponseMessage>(request, GetReceiptsByCompanyCodeAndPPIImplementation);
        }

        protected virtual GetReceiptsByCompanyCodeAndPPIResponseMessage GetReceiptsByCompanyCodeAndPPIImplementation(GetReceiptsByCompanyCodeAndPPIRequestMessage request)
        {
            GetReceiptsByCompanyCodeAndPPIResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.GetReceiptsByCompanyCodeAndPPIBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CUDFenlalioReceiptResponseMessage CUDFenlalioReceipt(CUDFenlalioReceiptRequestMessage request)
        {
            return Execute<CUDFenlalioReceiptRequestMessage, CUDFenlalioReceiptResponseMessage>(request, CUDFenlalioReceiptImplementation);
        }

        protected virtual CUDFenlalioReceiptResponseMessage CUDFenlalioReceiptImplementation(CUDFenlalioReceiptRequestMessage request)
        {
            CUDFenlalioReceiptResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.CUDFenlalioReceiptBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual FenlalioPackageSearchResponseMessage FenlalioPackageSearch(FenlalioPackageSearchRequestMessage request)
        {
            return Execute<FenlalioPackageSearchRequestMessage, FenlalioPackageSearchResponseMessage>(request, FenlalioPackageSearchImplementation);
        }

        protected virtual FenlalioPackageSearchResponseMessage FenlalioPackageSearchImplementation(FenlalioPackageSearchRequestMessage request)
        {
            FenlalioPackageSearchResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.FenlalioPackageSearchBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual SupplierReceiptSearchResponseMessage SupplierReceiptSearch(SupplierReceiptSearchRequestMessage request)
        {
            return Execute<SupplierReceiptSearchRequestMessage, SupplierReceiptSearchResponseMessage>(request, SupplierReceiptSearchImplementation);
        }

        protected virtual SupplierReceiptSearchResponseMessage SupplierReceiptSearchImplementation(SupplierReceiptSearchRequestMessage request)
        {
            SupplierReceiptSearchResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.SupplierReceiptSearchBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual BuyerReceiptSearchResponseMessage BuyerReceiptSearch(BuyerReceiptSearchRequestMessage request)
        {
            return Execute<BuyerReceiptSearchRequestMessage, BuyerReceiptSearchResponseMessage>(request, BuyerReceiptSearchImplementation);
        }

        protected virtual BuyerReceiptSearchResponseMessage BuyerReceiptSearchImplementation(BuyerReceiptSearchRequestMessage request)
        {
            BuyerReceiptSearchResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.BuyerReceiptSearchBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual FenlalioReceiptByDocumentSearchResponseMessage FenlalioReceiptByDocumentSearch(FenlalioReceiptByDocumentSearchRequestMessage request)
        {
            return Execute<FenlalioReceiptByDocumentSearchRequestMessage, FenlalioReceiptByDocumentSearchResponseMessage>(request, FenlalioReceiptByDocumentSearchImplementation);
        }

        protected virtual FenlalioReceiptByDocumentSearchResponseMessage FenlalioReceiptByDocumentSearchImplementation(FenlalioReceiptByDocumentSearchRequestMessage request)
        {
            FenlalioReceiptByDocumentSearchResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.FenlalioReceiptByDocumentSearchBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual ReceiptIndexedSearchResponseMessage ReceiptIndexedSearch(ReceiptIndexedSearchRequestMessage request)
        {
            return Execute<ReceiptIndexedSearchRequestMessage, ReceiptIndexedSearchResponseMessage>(request, ReceiptIndexedSearchImplementation);
        }

        protected virtual ReceiptIndexedSearchResponseMessage ReceiptIndexedSearchImplementation(ReceiptIndexedSearchRequestMessage request)
        {
            ReceiptIndexedSearchResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.ReceiptIndexedSearchBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual FenlalioReceiptSearchResponseMessage FenlalioReceiptSearch(FenlalioReceiptSearchRequestMessage request)
        {
            return Execute<FenlalioReceiptSearchRequestMessage, FenlalioReceiptSearchResponseMessage>(request, FenlalioReceiptSearchImplementation);
        }

        protected virtual FenlalioReceiptSearchResponseMessage FenlalioReceiptSearchImplementation(FenlalioReceiptSearchRequestMessage request)
        {
            FenlalioReceiptSearchResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.FenlalioReceiptSearchBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
    }
}

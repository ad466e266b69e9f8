/*
 * Declares the receiver service contract: twelve operations, each taking one request message and
 * returning one response message, for looking up and searching receipts and packages, plus
 * CUDFenlalioReceipt. None is marked one-way, so a client waits for each reply; implementers must
 * also satisfy IService.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver {
    /// <summary>
    /// The Namespace forms the XML namespace and default SOAP actions of all twelve operations, so
    /// changing it breaks existing clients.
    /// </summary>
    [ServiceContract(Namespace="http://services.example/commonlibrary/Vortalreceiver")]
    public interface IVortalreceiverService: IService {
        /// <summary>
        /// With no Name set, each operation is published under its method name, so renaming a
        /// method changes its action and breaks existing clients.
        /// </summary>
        [OperationContract()]
        GetReceiptByReferenceResponseMessage GetReceiptByReference(GetReceiptByReferenceRequestMessage request);
        
        /// <summary>
        /// WCF rejects two operations of the same name in one contract, so a further variant of
        /// this search needs its own method name, not an overload.
        /// </summary>
        [OperationContract()]
        FenlalioPackageSimpleSearchResponseMessage FenlalioPackageSimpleSearch(FenlalioPackageSimpleSearchRequestMessage request);
        
        [OperationContract()]
        GetFenlalioPackageByRideUniqueIdentifierResponseMessage GetFenlalioPackageByRideUniqueIdentifier(GetFenlalioPackageByRideUniqueIdentifierRequestMessage request);
        
        [OperationContract()]
        ReceiptSearchResponseMessage ReceiptSearch(ReceiptSearchRequestMessage request);
        
        [OperationContract()]
        GetReceiptsByCompanyCodeAndPPIResponseMessage GetReceiptsByCompanyCodeAndPPI(GetReceiptsByCompanyCodeAndPPIRequestMessage request);
        
        [OperationContract()]
        CUDFenlalioReceiptResponseMessage CUDFenlalioReceipt(CUDFenlalioReceiptRequestMessage request);
        
        [OperationContract()]
        FenlalioPackageSearchResponseMessage FenlalioPackageSearch(FenlalioPackageSearchRequestMessage request);
        
        [OperationContract()]
        SupplierReceiptSearchResponseMessage SupplierReceiptSearch(SupplierReceiptSearchRequestMessage request);
        
        [OperationContract()]
        BuyerReceiptSearchResponseMessage BuyerReceiptSearch(BuyerReceiptSearchRequestMessage request);
        
        [OperationContract()]
        FenlalioReceiptByDocumentSearchResponseMessage FenlalioReceiptByDocumentSearch(FenlalioReceiptByDocumentSearchRequestMessage request);
        
        [OperationContract()]
        ReceiptIndexedSearchResponseMessage ReceiptIndexedSearch(ReceiptIndexedSearchRequestMessage request);
        
        [OperationContract()]
        FenlalioReceiptSearchResponseMessage FenlalioReceiptSearch(FenlalioReceiptSearchRequestMessage request);
    }
}

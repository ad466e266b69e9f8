/*
 * Base WCF service for the Signaturedetail contract, with a single operation,
 * InitSignatureDetailModel. The public method hands the request to
 * ServiceImplementationBase.Execute and passes the implementation method in as a delegate. The
 * implementation opens a repository context and builds the business transaction from the request's
 * Info. It maps the request to Input, runs Execute, and maps Output to the response. Both the
 * transaction and the context are disposed before the response is returned.
 */
using System.ServiceModel;
namespace Fenlalio.Receiver.Services.Implementation.Signaturedetail
{
    /// <summary>
    /// One instance serves all calls at the same time on several threads, so any per-call state
    /// must stay in locals, as the implementation does.
    /// </summary>
    [System.ServiceModel.ServiceBehaviorAttribute(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple, InstanceContextMode = System.ServiceModel.InstanceContextMode.Single)]
    public abstract class SignaturedetailServiceGenerated: Fenlalio.CommonLibrary.SOA.ServiceImplementationBase, Fenlalio.Receiver.Services.Contracts.Signaturedetail.ISignaturedetailService
    {
        
        public virtual Fenlalio.Receiver.Services.Contracts.Signaturedetail.InitSignatureDetailModelResponseMessage InitSignatureDetailModel(Fenlalio.Receiver.Services.Contracts.Signaturedetail.InitSignatureDetailModelRequestMessage request)
        {
            // Execute receives the implementation as a delegate, so overriding
            // InitSignatureDetailModelImplementation changes the work while leaving the Execute
            // wrapper in place.
            return this.Execute<Fenlalio.Receiver.Services.Contracts.Signaturedetail.InitSignatureDetailModelRequestMessage, Fenlalio.Receiver.Services.Contracts.Signaturedetail.InitSignatureDetailModelResponseMessage>(request, new System.Func<Fenlalio.Receiver.Services.Contracts.Signaturedetail.InitSignatureDetailModelRequestMessage, Fenlalio.Receiver.Services.Contracts.Signaturedetail.InitSignatureDetailModelResponseMessage>(this.InitSignatureDetailModelImplementation));
        }
        
        protected virtual Fenlalio.Receiver.Services.Contracts.Signaturedetail.InitSignatureDetailModelResponseMessage InitSignatureDetailModelImplementation(Fenlalio.Receiver.Services.Contracts.Signaturedetail.InitSignatureDetailModelRequestMessage request)
        {
            Fenlalio.Receiver.Services.Contracts.Signaturedetail.InitSignatureDetailModelResponseMessage response = null;
            // Opened before the transaction and, because of the nesting, disposed after it.
            using (var repositoryContext = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                // request.Info is dereferenced here, so a null request fails at this point.
                using (var businessTransaction = new Fenlalio.Receiver.Entities.Signaturedetail.BusinessTransactions.InitSignatureDetailModelBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    // 2. Input
                    businessTransaction.Input = Fenlalio.Receiver.Services.Implementation.Signaturedetail.SignaturedetailServiceAdapter.Transform(request);
                    // 3. Execute BT
                    businessTransaction.Execute();
                    // 7. Output
                    response = Fenlalio.Receiver.Services.Implementation.Signaturedetail.SignaturedetailServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // The response is null when the transaction produced no Output.
            return response;
        }
    }
}

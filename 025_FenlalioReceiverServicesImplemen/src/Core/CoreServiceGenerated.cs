/*
 * Implements eight service operations that all follow one pattern. Each public method passes its
 * request and its protected Implementation method to the inherited Execute. The Implementation
 * opens a RepositoryContext, builds the matching business transaction from request.Info, fills its
 * Input with CoreServiceAdapter.Transform, runs it, and maps its Output back to a response
 * message. The class is abstract, and CoreService derives from it without adding anything. The
 * service behavior sets one instance with multiple concurrency, so a single object serves calls in
 * parallel, and every operation keeps its per-call state in locals rather than fields.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Entities.Core.BusinessTransactions;
namespace Fenlalio.Receiver.Services.Implementation.Core
{
    /// <summary>
    /// CoreService co. Service Implementation: each operation runs its business transaction
    /// inside a repository context, with input and output mapped by CoreServiceAdapter.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract partial class CoreServiceGenerated : ServiceImplementationBase, ICoreService
    {
        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - InitProposalEditModel Method
        /// </summary>
        public virtual InitProposalEditModelResponseMessage InitProposalEditModel(InitProposalEditModelRequestMessage request)
        {
            // The Implementation method is passed as a delegate, so whatever the inherited Execute
            // wraps around a call also surrounds the repository and transaction work below. This
            // method returns Execute's result unchanged.
            return this.Execute(request, InitProposalEditModelImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - InitProposalEditModel Method
        /// </summary>
        protected virtual InitProposalEditModelResponseMessage InitProposalEditModelImplementation(InitProposalEditModelRequestMessage request)
        {
            // Declared outside both using blocks so the mapped response is still in scope after
            // they dispose. If the transaction throws, it is never assigned, and the exception
            // leaves through both blocks instead of reaching the return.
            InitProposalEditModelResponseMessage response = null;
            // The context is opened first and disposed last. The inner using block disposes the
            // business transaction before this block ends, so the context outlives the whole
            // transaction run.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // All three info objects are built from the same request.Info, so application,
                // session and process data come from one source. A null request would throw here
                // when request.Info is read.
                using(InitProposalEditModelBusinessTransaction businessTransaction = new InitProposalEditModelBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // The static type of request selects which adapter overload runs. Input must
                    // be set before Execute, because Execute is the step that consumes it.
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // If this throws, both using blocks still dispose the transaction and the
                    // context before the exception propagates.
                    businessTransaction.Execute();
                    // Output is read only after Execute has run. Its type selects the Transform
                    // overload that builds this operation's response message.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - SubmitCountryXML Method
        /// </summary>
        public virtual SubmitCountryXMLResponseMessage SubmitCountryXML(SubmitCountryXMLRequestMessage request)
        {
            // Both the public entry and its Implementation are virtual, so a derived service can
            // override either one without touching the other.
            return this.Execute(request, SubmitCountryXMLImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - SubmitCountryXML Method
        /// </summary>
        protected virtual SubmitCountryXMLResponseMessage SubmitCountryXMLImplementation(SubmitCountryXMLRequestMessage request)
        {
            SubmitCountryXMLResponseMessage response = null;
            // Each call creates its own RepositoryContext. Because the single service instance
            // runs calls in parallel, no context is shared between requests.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The transaction is also created per call and disposed at the end of its block,
                // so none of its state carries over to the next request.
                using(SubmitCountryXMLBusinessTransaction businessTransaction = new SubmitCountryXMLBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // The request is mapped into the transaction's input entity type before
                    // anything runs.
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - SubmitProcedureRules Method
        /// </summary>
        public virtual SubmitProcedureRulesResponseMessage SubmitProcedureRules(SubmitProcedureRulesRequestMessage request)
        {
            // Same delegation as the other operations: Execute receives the request and
            // SubmitProcedureRulesImplementation.
            return this.Execute(request, SubmitProcedureRulesImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - SubmitProcedureRules Method
        /// </summary>
        protected virtual SubmitProcedureRulesResponseMessage SubmitProcedureRulesImplementation(SubmitProcedureRulesRequestMessage request)
        {
            SubmitProcedureRulesResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Constructor arguments follow the same order in every operation: application,
                // session, then process info.
                using(SubmitProcedureRulesBusinessTransaction businessTransaction = new SubmitProcedureRulesBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // The adapter overload for this request type does the mapping. Swapping the
                    // Input and Execute lines would run the transaction without its input.
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The adapter maps the transaction output back to the service's response
                    // message type.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - SerializeRule Method
        /// </summary>
        public virtual SerializeRuleResponseMessage SerializeRule(SerializeRuleRequestMessage request)
        {
            // Returns whatever Execute yields for SerializeRuleImplementation.
            return this.Execute(request, SerializeRuleImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - SerializeRule Method
        /// </summary>
        protected virtual SerializeRuleResponseMessage SerializeRuleImplementation(SerializeRuleRequestMessage request)
        {
            SerializeRuleResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The transaction is built inside the repository context so that its whole
                // lifetime falls within the context's.
                using(SerializeRuleBusinessTransaction businessTransaction = new SerializeRuleBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // Execute runs once per request; the transaction object is not reused.
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - InitFenlalioReceiverReceiptTimeStampInformationDisplayModel Method
        /// </summary>
        public virtual InitFenlalioReceiverReceiptTimeStampInformationDisplayModelResponseMessage InitFenlalioReceiverReceiptTimeStampInformationDisplayModel(InitFenlalioReceiverReceiptTimeStampInformationDisplayModelRequestMessage request)
        {
            // This display-model operation is delegated to Execute exactly like the submit
            // operations; the public method adds no reading-specific handling.
            return this.Execute(request, InitFenlalioReceiverReceiptTimeStampInformationDisplayModelImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - InitFenlalioReceiverReceiptTimeStampInformationDisplayModel Method
        /// </summary>
        protected virtual InitFenlalioReceiverReceiptTimeStampInformationDisplayModelResponseMessage InitFenlalioReceiverReceiptTimeStampInformationDisplayModelImplementation(InitFenlalioReceiverReceiptTimeStampInformationDisplayModelRequestMessage request)
        {
            InitFenlalioReceiverReceiptTimeStampInformationDisplayModelResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Only request.Info feeds the constructor; the rest of the request reaches the
                // transaction through Input.
                using(InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransaction businessTransaction = new InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // A display-model response is produced by the same output-to-message mapping
                    // as the submit operations.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - InitFenlalioReceiverReceiptAttachmentsInformationDisplayModel Method
        /// </summary>
        public virtual InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessage InitFenlalioReceiverReceiptAttachmentsInformationDisplayModel(InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelRequestMessage request)
        {
            // Execute runs the attachments display-model work through its Implementation method,
            // as every other operation does.
            return this.Execute(request, InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - InitFenlalioReceiverReceiptAttachmentsInformationDisplayModel Method
        /// </summary>
        protected virtual InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessage InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelImplementation(InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelRequestMessage request)
        {
            InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The nesting matters here too: the transaction is disposed before its enclosing
                // repository context.
                using(InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransaction businessTransaction = new InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The response is assigned inside the inner block and returned only after both
                    // blocks have closed.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - SubmitFenlalioEnvelope Method
        /// </summary>
        public virtual SubmitFenlalioEnvelopeResponseMessage SubmitFenlalioEnvelope(SubmitFenlalioEnvelopeRequestMessage request)
        {
            // The envelope submission goes through Execute like the other operations.
            return this.Execute(request, SubmitFenlalioEnvelopeImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - SubmitFenlalioEnvelope Method
        /// </summary>
        protected virtual SubmitFenlalioEnvelopeResponseMessage SubmitFenlalioEnvelopeImplementation(SubmitFenlalioEnvelopeRequestMessage request)
        {
            SubmitFenlalioEnvelopeResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The three info objects are new for each call, even though they are built from
                // the same request.Info every time.
                using(SubmitFenlalioEnvelopeBusinessTransaction businessTransaction = new SubmitFenlalioEnvelopeBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // Input is the adapter's mapping of the whole envelope request message.
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Reading Output here, before the transaction is disposed, keeps the value
                    // available for mapping.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - InitFenlalioReceiverReceiptGeneralInfoDisplayModel Method
        /// </summary>
        public virtual InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessage InitFenlalioReceiverReceiptGeneralInfoDisplayModel(InitFenlalioReceiverReceiptGeneralInfoDisplayModelRequestMessage request)
        {
            // The last operation follows the same delegation to Execute.
            return this.Execute(request, InitFenlalioReceiverReceiptGeneralInfoDisplayModelImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - InitFenlalioReceiverReceiptGeneralInfoDisplayModel Method
        /// </summary>
        protected virtual InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessage InitFenlalioReceiverReceiptGeneralInfoDisplayModelImplementation(InitFenlalioReceiverReceiptGeneralInfoDisplayModelRequestMessage request)
        {
            InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Building the transaction is the only step that reads request.Info directly.
                using(InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransaction businessTransaction = new InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The mapped message is held in response until both using blocks have disposed
                    // their resources.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // The response returned is the adapter's result, passed back through Execute to the
            // caller.
            return response;
        }
        #endregion ICoreService Members

    }
}

// IMessagesService operations that the generated class lacked: each runs its business transaction
// inside a repository context, the adapter mapping request to input and output to response.
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    public abstract partial class MessagesServiceGenerated : ServiceImplementationBase
    {
        /// <summary>
        /// Passes the request, and InitMessageDisplayModelImplementation as a delegate, to the
        /// Execute method inherited from the base class, and returns what that call gives back. The
        /// implementation is never called directly from here.
        /// </summary>
        public virtual InitMessageDisplayModelResponseMessage InitMessageDisplayModel(InitMessageDisplayModelRequestMessage request)
        {
            return this.Execute(request, InitMessageDisplayModelImplementation);
        }

        protected virtual InitMessageDisplayModelResponseMessage InitMessageDisplayModelImplementation(InitMessageDisplayModelRequestMessage request)
        {
            InitMessageDisplayModelResponseMessage response = null;
            // The repository context is opened before the business transaction is created. Because
            // nested using blocks dispose the inner object first, the context is closed only after
            // the transaction has been disposed.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (InitMessageDisplayModelBusinessTransaction businessTransaction = new InitMessageDisplayModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Input must be set before Execute, and Output is read only after Execute
                    // returns. The three info objects passed to the constructor are each built
                    // from the same request.Info.
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Takes the same path as the display-model operation above: the base Execute, then the
        /// implementation below with its own repository context and transaction.
        /// </summary>
        public virtual MessageTemplateDeactivateResponseMessage MessageTemplateDeactivate(MessageTemplateDeactivateRequestMessage request)
        {
            return this.Execute(request, MessageTemplateDeactivateImplementation);
        }

        protected virtual MessageTemplateDeactivateResponseMessage MessageTemplateDeactivateImplementation(MessageTemplateDeactivateRequestMessage request)
        {
            MessageTemplateDeactivateResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // A null request throws a NullReferenceException here when request.Info is read,
                // before any business transaction exists.
                using (MessageTemplateDeactivateBusinessTransaction businessTransaction = new MessageTemplateDeactivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
    }
}

/*
 * Exposes the message operations as virtual methods on an abstract WCF service class, each paired
 * with a protected implementation method. Every public operation passes its request, and its
 * implementation as a delegate, to the Execute method inherited from ServiceImplementationBase.
 * Each implementation opens a RepositoryContext and builds the operation's business transaction
 * from three info objects made from request.Info. It then sets the transaction's Input from the
 * adapter's Transform of the request, runs Execute, and maps Output back into the response through
 * another Transform. Nothing is stored on the instance: all state lives in locals for the length
 * of one call.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    /// <summary>
    /// MessagesService generated operations: each one runs its business transaction, with the
    /// adapter turning the request into the input and the output into the response.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract partial class MessagesServiceGenerated : ServiceImplementationBase
    {
        /// <summary>
        /// MessagesService - SaveMessageAsDraft operation.
        /// </summary>
        public virtual SaveMessageAsDraftResponseMessage SaveMessageAsDraft(SaveMessageAsDraftRequestMessage request)
        {
            // The ServiceBehavior attribute makes one instance serve every call and allows
            // concurrent access, so this method and its implementation may run on several threads
            // at once. Calls stay independent only because everything they touch is a local
            // created within the call.
            return this.Execute(request, SaveMessageAsDraftImplementation);
        }

        /// <summary>
        /// Runs the SaveMessageAsDraftBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual SaveMessageAsDraftResponseMessage SaveMessageAsDraftImplementation(SaveMessageAsDraftRequestMessage request)
        {
            // Starts as null and is set only after the transaction's Output has been mapped. If
            // any step before that throws, the exception leaves the method and this value is never
            // returned.
            SaveMessageAsDraftResponseMessage response = null;
            // The context is created before the transaction and stays open until the inner using
            // block has disposed the transaction. The transaction's whole lifetime, including its
            // disposal, therefore falls inside the context's lifetime.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // ApplicationInfo, SessionInfo and ProcessInfo are each built separately from the
                // same request.Info. A null request throws a NullReferenceException here, before
                // any transaction exists.
                using (SaveMessageAsDraftBusinessTransaction businessTransaction = new SaveMessageAsDraftBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The compiler picks the Transform overload from the request's static type.
                    // MessagesServiceAdapter must have an overload for this request type that
                    // returns something assignable to the transaction's Input, or this line does
                    // not compile.
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    // Every implementation in this class keeps the same order: set Input, call
                    // Execute, then read Output. Output is read only after Execute has returned.
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Returned only after both using blocks have closed, so the caller never receives a
            // response while the transaction or the context is still open.
            return response;
        }

        /// <summary>
        /// MessagesService - MessageTemplateGetById operation.
        /// </summary>
        public virtual MessageTemplateGetByIdResponseMessage MessageTemplateGetById(MessageTemplateGetByIdRequestMessage request)
        {
            // Being virtual, this entry point can be overridden in a derived class. A derived
            // class can also override only MessageTemplateGetByIdImplementation, which keeps this
            // Execute wrapping but changes the work done inside it.
            return this.Execute(request, MessageTemplateGetByIdImplementation);
        }

        /// <summary>
        /// Runs the MessageTemplateGetByIdBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual MessageTemplateGetByIdResponseMessage MessageTemplateGetByIdImplementation(MessageTemplateGetByIdRequestMessage request)
        {
            MessageTemplateGetByIdResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The transaction object lives only inside this using block. It is disposed right
                // after its Output has been mapped, whether or not the mapping throws.
                using (MessageTemplateGetByIdBusinessTransaction businessTransaction = new MessageTemplateGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Output goes through the Transform overload for this transaction's output
                    // type. The response is whatever that overload builds, so a change to the
                    // overload changes what callers of this operation receive.
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - SendMessage operation.
        /// </summary>
        public virtual SendMessageResponseMessage SendMessage(SendMessageRequestMessage request)
        {
            // The method group SendMessageImplementation is converted to a delegate for Execute.
            // Because the implementation is virtual, the delegate dispatches to an override when a
            // derived class supplies one.
            return this.Execute(request, SendMessageImplementation);
        }

        /// <summary>
        /// Runs the SendMessageBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual SendMessageResponseMessage SendMessageImplementation(SendMessageRequestMessage request)
        {
            SendMessageResponseMessage response = null;
            // A fresh RepositoryContext is created on every call, so concurrent calls on the
            // single service instance each get their own context.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // SendMessageBusinessTransaction is built from the same three info objects as
                // every other operation here; only the transaction type differs between
                // implementations.
                using (SendMessageBusinessTransaction businessTransaction = new SendMessageBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - AddMessageAttachments operation.
        /// </summary>
        public virtual AddMessageAttachmentsResponseMessage AddMessageAttachments(AddMessageAttachmentsRequestMessage request)
        {
            // Returns whatever the inherited Execute returns for this request; no code here
            // inspects or changes the response.
            return this.Execute(request, AddMessageAttachmentsImplementation);
        }

        /// <summary>
        /// Runs the AddMessageAttachmentsBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual AddMessageAttachmentsResponseMessage AddMessageAttachmentsImplementation(AddMessageAttachmentsRequestMessage request)
        {
            AddMessageAttachmentsResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (AddMessageAttachmentsBusinessTransaction businessTransaction = new AddMessageAttachmentsBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The request reaches the transaction only through this Transform. The request
                    // object itself is not passed on, apart from its Info, which was used for the
                    // three info objects above.
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - CountSentOrReceivedMessagesByOwnerCode operation.
        /// </summary>
        public virtual CountSentOrReceivedMessagesByOwnerCodeResponseMessage CountSentOrReceivedMessagesByOwnerCode(CountSentOrReceivedMessagesByOwnerCodeRequestMessage request)
        {
            // Same entry-point shape as the operations above; only the operation types and the
            // implementation delegate change.
            return this.Execute(request, CountSentOrReceivedMessagesByOwnerCodeImplementation);
        }

        /// <summary>
        /// Runs the CountSentOrReceivedMessagesByOwnerCodeBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CountSentOrReceivedMessagesByOwnerCodeResponseMessage CountSentOrReceivedMessagesByOwnerCodeImplementation(CountSentOrReceivedMessagesByOwnerCodeRequestMessage request)
        {
            CountSentOrReceivedMessagesByOwnerCodeResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // If the transaction's constructor throws, the outer using block still disposes
                // the repository context before the exception leaves the method.
                using (CountSentOrReceivedMessagesByOwnerCodeBusinessTransaction businessTransaction = new CountSentOrReceivedMessagesByOwnerCodeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The mapped response is stored in the outer variable so that it can be
                    // returned after both using blocks have disposed their objects.
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - GetMessageWithAttachments operation.
        /// </summary>
        public virtual GetMessageWithAttachmentsResponseMessage GetMessageWithAttachments(GetMessageWithAttachmentsRequestMessage request)
        {
            // GetMessageWithAttachments goes through Execute like the rest. Because
            // MessagesServiceGenerated is abstract, these operations only run on an instance of a
            // concrete derived class.
            return this.Execute(request, GetMessageWithAttachmentsImplementation);
        }

        /// <summary>
        /// Runs the GetMessageWithAttachmentsBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual GetMessageWithAttachmentsResponseMessage GetMessageWithAttachmentsImplementation(GetMessageWithAttachmentsRequestMessage request)
        {
            GetMessageWithAttachmentsResponseMessage response = null;
            // Nested using blocks dispose in reverse order, transaction first and then this
            // context. This happens both on a normal return and when Execute or either Transform
            // throws.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (GetMessageWithAttachmentsBusinessTransaction businessTransaction = new GetMessageWithAttachmentsBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Mapping happens after the transaction is constructed and inside the context,
                    // so a failure here still disposes both the transaction and the context.
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - GetLastMessageReceivedDateTimeByBuyerPPI operation.
        /// </summary>
        public virtual GetLastMessageReceivedDateTimeByBuyerPPIResponseMessage GetLastMessageReceivedDateTimeByBuyerPPI(GetLastMessageReceivedDateTimeByBuyerPPIRequestMessage request)
        {
            // A derived class that overrides this method bypasses the inherited Execute for this
            // operation unless the override calls it itself.
            return this.Execute(request, GetLastMessageReceivedDateTimeByBuyerPPIImplementation);
        }

        /// <summary>
        /// Runs the GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual GetLastMessageReceivedDateTimeByBuyerPPIResponseMessage GetLastMessageReceivedDateTimeByBuyerPPIImplementation(GetLastMessageReceivedDateTimeByBuyerPPIRequestMessage request)
        {
            GetLastMessageReceivedDateTimeByBuyerPPIResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // All three constructor arguments are made from request.Info, so they share one
                // source value, as in every implementation in this class.
                using (GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransaction businessTransaction = new GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - MessageTemplateActivate operation.
        /// </summary>
        public virtual MessageTemplateActivateResponseMessage MessageTemplateActivate(MessageTemplateActivateRequestMessage request)
        {
            // Paired with MessageTemplateDeactivate in the companion partial file. Both follow the
            // same path through Execute and a transaction scoped by a repository context.
            return this.Execute(request, MessageTemplateActivateImplementation);
        }

        /// <summary>
        /// Runs the MessageTemplateActivateBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual MessageTemplateActivateResponseMessage MessageTemplateActivateImplementation(MessageTemplateActivateRequestMessage request)
        {
            MessageTemplateActivateResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (MessageTemplateActivateBusinessTransaction businessTransaction = new MessageTemplateActivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // This Transform overload must return MessageTemplateActivateResponseMessage
                    // for this transaction's output type; the overload is fixed at compile time by
                    // that type.
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - GetMessagesByMessageBoxAddressAndNotFromMessageTypes operation.
        /// </summary>
        public virtual GetMessagesByMessageBoxAddressAndNotFromMessageTypesResponseMessage GetMessagesByMessageBoxAddressAndNotFromMessageTypes(GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessage request)
        {
            // Every operation in this class, this one included, goes through the same inherited
            // Execute, so a change there affects all of them at once.
            return this.Execute(request, GetMessagesByMessageBoxAddressAndNotFromMessageTypesImplementation);
        }

        /// <summary>
        /// Runs the GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual GetMessagesByMessageBoxAddressAndNotFromMessageTypesResponseMessage GetMessagesByMessageBoxAddressAndNotFromMessageTypesImplementation(GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessage request)
        {
            GetMessagesByMessageBoxAddressAndNotFromMessageTypesResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransaction businessTransaction = new GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - MessageTemplateSearch operation.
        /// </summary>
        public virtual MessageTemplateSearchResponseMessage MessageTemplateSearch(MessageTemplateSearchRequestMessage request)
        {
            // Since MessageTemplateSearchImplementation is protected, a derived class may call it
            // directly, but doing so skips whatever the inherited Execute does around it.
            return this.Execute(request, MessageTemplateSearchImplementation);
        }

        /// <summary>
        /// Runs the MessageTemplateSearchBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual MessageTemplateSearchResponseMessage MessageTemplateSearchImplementation(MessageTemplateSearchRequestMessage request)
        {
            MessageTemplateSearchResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // A new transaction object is built for each call and not kept afterwards, so its
                // Input and Output belong to this call alone.
                using (MessageTemplateSearchBusinessTransaction businessTransaction = new MessageTemplateSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - CUDMessageTemplate operation.
        /// </summary>
        public virtual CUDMessageTemplateResponseMessage CUDMessageTemplate(CUDMessageTemplateRequestMessage request)
        {
            // Like every entry point here, it returns the result of the inherited Execute, to
            // which the request is passed unchanged.
            return this.Execute(request, CUDMessageTemplateImplementation);
        }

        /// <summary>
        /// Runs the CUDMessageTemplateBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CUDMessageTemplateResponseMessage CUDMessageTemplateImplementation(CUDMessageTemplateRequestMessage request)
        {
            CUDMessageTemplateResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (CUDMessageTemplateBusinessTransaction businessTransaction = new CUDMessageTemplateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Input is set only after the transaction has been constructed, so the
                    // transaction's constructor cannot see the mapped request data.
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - InitMessageEditModel operation.
        /// </summary>
        public virtual InitMessageEditModelResponseMessage InitMessageEditModel(InitMessageEditModelRequestMessage request)
        {
            // Its response is produced at the end of the implementation below by the adapter's
            // Transform for InitMessageEditModelBusinessTransactionOuput.
            return this.Execute(request, InitMessageEditModelImplementation);
        }

        /// <summary>
        /// Runs the InitMessageEditModelBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual InitMessageEditModelResponseMessage InitMessageEditModelImplementation(InitMessageEditModelRequestMessage request)
        {
            InitMessageEditModelResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (InitMessageEditModelBusinessTransaction businessTransaction = new InitMessageEditModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Transform resolves to the overload that takes
                    // InitMessageEditModelBusinessTransactionOuput, which returns the edit-model
                    // response contract.
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - CountMessagesReceivedByBuyerPPI operation.
        /// </summary>
        public virtual CountMessagesReceivedByBuyerPPIResponseMessage CountMessagesReceivedByBuyerPPI(CountMessagesReceivedByBuyerPPIRequestMessage request)
        {
            // Shares its shape with CountSentOrReceivedMessagesByOwnerCode: a single Execute call
            // with its own implementation delegate.
            return this.Execute(request, CountMessagesReceivedByBuyerPPIImplementation);
        }

        /// <summary>
        /// Runs the CountMessagesReceivedByBuyerPPIBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CountMessagesReceivedByBuyerPPIResponseMessage CountMessagesReceivedByBuyerPPIImplementation(CountMessagesReceivedByBuyerPPIRequestMessage request)
        {
            CountMessagesReceivedByBuyerPPIResponseMessage response = null;
            // In this method the context matters for its lifetime, which brackets the transaction
            // from construction to disposal.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (CountMessagesReceivedByBuyerPPIBusinessTransaction businessTransaction = new CountMessagesReceivedByBuyerPPIBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - CUDMessage operation.
        /// </summary>
        public virtual CUDMessageResponseMessage CUDMessage(CUDMessageRequestMessage request)
        {
            // Nothing in this method or its implementation branches on the request's content; the
            // same three steps run for every CUDMessage call.
            return this.Execute(request, CUDMessageImplementation);
        }

        /// <summary>
        /// Runs the CUDMessageBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CUDMessageResponseMessage CUDMessageImplementation(CUDMessageRequestMessage request)
        {
            CUDMessageResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // CUDMessageBusinessTransaction receives the same three info objects as the
                // CUDMessageTemplate operation; the two differ only in their transaction and
                // message types.
                using (CUDMessageBusinessTransaction businessTransaction = new CUDMessageBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - GetMessagesByMessageBoxAddress operation.
        /// </summary>
        public virtual GetMessagesByMessageBoxAddressResponseMessage GetMessagesByMessageBoxAddress(GetMessagesByMessageBoxAddressRequestMessage request)
        {
            // Returns the result of Execute directly, with no extra handling around the call.
            return this.Execute(request, GetMessagesByMessageBoxAddressImplementation);
        }

        /// <summary>
        /// Runs the GetMessagesByMessageBoxAddressBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual GetMessagesByMessageBoxAddressResponseMessage GetMessagesByMessageBoxAddressImplementation(GetMessagesByMessageBoxAddressRequestMessage request)
        {
            GetMessagesByMessageBoxAddressResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (GetMessagesByMessageBoxAddressBusinessTransaction businessTransaction = new GetMessagesByMessageBoxAddressBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - ExportMessageQuestions operation.
        /// </summary>
        public virtual ExportMessageQuestionsResponseMessage ExportMessageQuestions(ExportMessageQuestionsRequestMessage request)
        {
            // Like ImportMessageQuestions further down, this runs one transaction per request;
            // nothing is batched across calls.
            return this.Execute(request, ExportMessageQuestionsImplementation);
        }

        /// <summary>
        /// Runs the ExportMessageQuestionsBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual ExportMessageQuestionsResponseMessage ExportMessageQuestionsImplementation(ExportMessageQuestionsRequestMessage request)
        {
            ExportMessageQuestionsResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (ExportMessageQuestionsBusinessTransaction businessTransaction = new ExportMessageQuestionsBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The request is mapped in full before Execute, and after this point the
                    // method does not read the request again; the transaction works only from its
                    // Input.
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - GetLastMessageSentDateTimeByBuyerPPI operation.
        /// </summary>
        public virtual GetLastMessageSentDateTimeByBuyerPPIResponseMessage GetLastMessageSentDateTimeByBuyerPPI(GetLastMessageSentDateTimeByBuyerPPIRequestMessage request)
        {
            // Mirrors GetLastMessageReceivedDateTimeByBuyerPPI above, with its own request,
            // transaction and response types.
            return this.Execute(request, GetLastMessageSentDateTimeByBuyerPPIImplementation);
        }

        /// <summary>
        /// Runs the GetLastMessageSentDateTimeByBuyerPPIBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual GetLastMessageSentDateTimeByBuyerPPIResponseMessage GetLastMessageSentDateTimeByBuyerPPIImplementation(GetLastMessageSentDateTimeByBuyerPPIRequestMessage request)
        {
            GetLastMessageSentDateTimeByBuyerPPIResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (GetLastMessageSentDateTimeByBuyerPPIBusinessTransaction businessTransaction = new GetLastMessageSentDateTimeByBuyerPPIBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - GetMessageInfoByIdQuery operation.
        /// </summary>
        public virtual GetMessageInfoByIdQueryResponseMessage GetMessageInfoByIdQuery(GetMessageInfoByIdQueryRequestMessage request)
        {
            // GetMessageInfoByIdQuery follows the same entry-point shape. Nothing is cached, so
            // each call runs a new transaction.
            return this.Execute(request, GetMessageInfoByIdQueryImplementation);
        }

        /// <summary>
        /// Runs the GetMessageInfoByIdQueryBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual GetMessageInfoByIdQueryResponseMessage GetMessageInfoByIdQueryImplementation(GetMessageInfoByIdQueryRequestMessage request)
        {
            GetMessageInfoByIdQueryResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (GetMessageInfoByIdQueryBusinessTransaction businessTransaction = new GetMessageInfoByIdQueryBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // The response reaches the caller through the inherited Execute, which received this
            // method as its delegate.
            return response;
        }

        /// <summary>
        /// MessagesService - RemoveMessageAttachments operation.
        /// </summary>
        public virtual RemoveMessageAttachmentsResponseMessage RemoveMessageAttachments(RemoveMessageAttachmentsRequestMessage request)
        {
            // Counterpart of AddMessageAttachments above, with its own request, transaction and
            // response types and the same call path.
            return this.Execute(request, RemoveMessageAttachmentsImplementation);
        }

        /// <summary>
        /// Runs the RemoveMessageAttachmentsBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual RemoveMessageAttachmentsResponseMessage RemoveMessageAttachmentsImplementation(RemoveMessageAttachmentsRequestMessage request)
        {
            RemoveMessageAttachmentsResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (RemoveMessageAttachmentsBusinessTransaction businessTransaction = new RemoveMessageAttachmentsBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // If this Transform throws, Execute is never reached, and the transaction is
                    // disposed without having run.
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - SaveAndSerializeMessage operation.
        /// </summary>
        public virtual SaveAndSerializeMessageResponseMessage SaveAndSerializeMessage(SaveAndSerializeMessageRequestMessage request)
        {
            // SaveAndSerializeMessage is a separate operation from SaveMessage, with its own
            // transaction, even though both go through the same wrapper.
            return this.Execute(request, SaveAndSerializeMessageImplementation);
        }

        /// <summary>
        /// Runs the SaveAndSerializeMessageBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual SaveAndSerializeMessageResponseMessage SaveAndSerializeMessageImplementation(SaveAndSerializeMessageRequestMessage request)
        {
            SaveAndSerializeMessageResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (SaveAndSerializeMessageBusinessTransaction businessTransaction = new SaveAndSerializeMessageBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The transaction is disposed right after this line, so the response is fully
                    // built before disposal begins.
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - SaveMessage operation.
        /// </summary>
        public virtual SaveMessageResponseMessage SaveMessage(SaveMessageRequestMessage request)
        {
            // SaveMessage, SaveMessageAsDraft and SaveAndSerializeMessage are separate operations,
            // each with its own business transaction; this one runs
            // SaveMessageBusinessTransaction.
            return this.Execute(request, SaveMessageImplementation);
        }

        /// <summary>
        /// Runs the SaveMessageBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual SaveMessageResponseMessage SaveMessageImplementation(SaveMessageRequestMessage request)
        {
            SaveMessageResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (SaveMessageBusinessTransaction businessTransaction = new SaveMessageBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - MessageGetById operation.
        /// </summary>
        public virtual MessageGetByIdResponseMessage MessageGetById(MessageGetByIdRequestMessage request)
        {
            // MessageGetById and GetMessageByIdAndOwner below are separate operations, each with
            // its own request type and transaction.
            return this.Execute(request, MessageGetByIdImplementation);
        }

        /// <summary>
        /// Runs the MessageGetByIdBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual MessageGetByIdResponseMessage MessageGetByIdImplementation(MessageGetByIdRequestMessage request)
        {
            MessageGetByIdResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (MessageGetByIdBusinessTransaction businessTransaction = new MessageGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - ImportMessageQuestions operation.
        /// </summary>
        public virtual ImportMessageQuestionsResponseMessage ImportMessageQuestions(ImportMessageQuestionsRequestMessage request)
        {
            return this.Execute(request, ImportMessageQuestionsImplementation);
        }

        /// <summary>
        /// Runs the ImportMessageQuestionsBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual ImportMessageQuestionsResponseMessage ImportMessageQuestionsImplementation(ImportMessageQuestionsRequestMessage request)
        {
            ImportMessageQuestionsResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (ImportMessageQuestionsBusinessTransaction businessTransaction = new ImportMessageQuestionsBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Whatever the request carries for the import reaches the transaction only as
                    // the Input produced by this Transform overload.
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - GetMessageByIdAndOwner operation.
        /// </summary>
        public virtual GetMessageByIdAndOwnerResponseMessage GetMessageByIdAndOwner(GetMessageByIdAndOwnerRequestMessage request)
        {
            // Hands GetMessageByIdAndOwnerImplementation to Execute; nothing checks the request
            // before that call.
            return this.Execute(request, GetMessageByIdAndOwnerImplementation);
        }

        /// <summary>
        /// Runs the GetMessageByIdAndOwnerBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual GetMessageByIdAndOwnerResponseMessage GetMessageByIdAndOwnerImplementation(GetMessageByIdAndOwnerRequestMessage request)
        {
            GetMessageByIdAndOwnerResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (GetMessageByIdAndOwnerBusinessTransaction businessTransaction = new GetMessageByIdAndOwnerBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The transaction stays with this method: it is created, used and disposed
                    // here and is never handed out.
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - SendAndSignMessage operation.
        /// </summary>
        public virtual SendAndSignMessageResponseMessage SendAndSignMessage(SendAndSignMessageRequestMessage request)
        {
            // Separate from SendMessage, with its own request, transaction and response types, so
            // changing one does not change the other.
            return this.Execute(request, SendAndSignMessageImplementation);
        }

        /// <summary>
        /// Runs the SendAndSignMessageBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual SendAndSignMessageResponseMessage SendAndSignMessageImplementation(SendAndSignMessageRequestMessage request)
        {
            SendAndSignMessageResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (SendAndSignMessageBusinessTransaction businessTransaction = new SendAndSignMessageBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // A null request never gets this far, because request.Info is read first when
                    // the transaction is constructed.
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - GetMessagesByMessageBoxAddressAndMessageType operation.
        /// </summary>
        public virtual GetMessagesByMessageBoxAddressAndMessageTypeResponseMessage GetMessagesByMessageBoxAddressAndMessageType(GetMessagesByMessageBoxAddressAndMessageTypeRequestMessage request)
        {
            // Takes the same route as GetMessagesByMessageBoxAddress, differing only in its
            // request, transaction and response types.
            return this.Execute(request, GetMessagesByMessageBoxAddressAndMessageTypeImplementation);
        }

        /// <summary>
        /// Runs the GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual GetMessagesByMessageBoxAddressAndMessageTypeResponseMessage GetMessagesByMessageBoxAddressAndMessageTypeImplementation(GetMessagesByMessageBoxAddressAndMessageTypeRequestMessage request)
        {
            GetMessagesByMessageBoxAddressAndMessageTypeResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransaction businessTransaction = new GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The overload is chosen by static type, so adding a new output type needs a
                    // new Transform overload in MessagesServiceAdapter.
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - MessageTemplateIndexedSearch operation.
        /// </summary>
        public virtual MessageTemplateIndexedSearchResponseMessage MessageTemplateIndexedSearch(MessageTemplateIndexedSearchRequestMessage request)
        {
            // A separate operation from MessageTemplateSearch, with its own transaction; the two
            // share no state.
            return this.Execute(request, MessageTemplateIndexedSearchImplementation);
        }

        /// <summary>
        /// Runs the MessageTemplateIndexedSearchBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual MessageTemplateIndexedSearchResponseMessage MessageTemplateIndexedSearchImplementation(MessageTemplateIndexedSearchRequestMessage request)
        {
            MessageTemplateIndexedSearchResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // If the transaction's Dispose throws while an exception from Execute is already
                // leaving, the new exception replaces the first one. This holds for any exception
                // raised during using-block disposal.
                using (MessageTemplateIndexedSearchBusinessTransaction businessTransaction = new MessageTemplateIndexedSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - MessageBoxSearch operation.
        /// </summary>
        public virtual MessageBoxSearchResponseMessage MessageBoxSearch(MessageBoxSearchRequestMessage request)
        {
            // MessageBoxSearch gets no special treatment: one Execute call with one implementation
            // delegate.
            return this.Execute(request, MessageBoxSearchImplementation);
        }

        /// <summary>
        /// Runs the MessageBoxSearchBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual MessageBoxSearchResponseMessage MessageBoxSearchImplementation(MessageBoxSearchRequestMessage request)
        {
            MessageBoxSearchResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Each search call gets a fresh transaction and a fresh context, so concurrent
                // searches on the single service instance never share them.
                using (MessageBoxSearchBusinessTransaction businessTransaction = new MessageBoxSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// MessagesService - CreateMessageReply operation.
        /// </summary>
        public virtual CreateMessageReplyResponseMessage CreateMessageReply(CreateMessageReplyRequestMessage request)
        {
            // The last operation in the class, wired the same way: Execute with the implementation
            // delegate, which a derived class can replace by overriding.
            return this.Execute(request, CreateMessageReplyImplementation);
        }

        /// <summary>
        /// Runs the CreateMessageReplyBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CreateMessageReplyResponseMessage CreateMessageReplyImplementation(CreateMessageReplyRequestMessage request)
        {
            CreateMessageReplyResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // As in every implementation here, the transaction is disposed before the
                // repository context. An exception from construction, mapping or Execute still
                // triggers both disposals.
                using (CreateMessageReplyBusinessTransaction businessTransaction = new CreateMessageReplyBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = MessagesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Reached only when construction, mapping and Execute all succeed; on any exception
            // this method returns no response.
            return response;
        }
    }
}

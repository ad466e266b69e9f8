/*
 * Client-side proxy for the messages service. An abstract class implements IMessagesService by
 * forwarding each method shown to Channel.Service, and a concrete subclass adds only constructors
 * so the proxy can be created. Every forwarded call is wrapped by three hooks on Channel, run in a
 * fixed order: BeforeRequest before the call, OnError only when something in the try block throws,
 * and AfterRequest in a finally block. Each hook gets one operation name string and the request
 * argument as received. This code does not check requests or responses, and exceptions reach the
 * caller as they were thrown.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// Holds the call wrapping for the messages contract. It is abstract, so callers create
    /// MessagesServiceClient instead. Its operations are virtual, so a subclass can override one
    /// and call base to keep the hook sequence.
    /// </summary>
    public abstract class MessagesServiceClientGenerated : ServiceClientBase<IMessagesService>, IMessagesService
    {
        /// <summary>
        /// Forwards to the parameterless base constructor, so ServiceClientBase decides how the
        /// endpoint is chosen in that case.
        /// </summary>
        public MessagesServiceClientGenerated() : base()
        {
         
        }

        /// <summary>
        /// Passes the endpoint configuration name unchanged to the base constructor.
        /// </summary>
        public MessagesServiceClientGenerated(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Hands the System.ServiceModel EndpointAddress to the base constructor without checking
        /// it.
        /// </summary>
        public MessagesServiceClientGenerated(EndpointAddress address) : base(address)
        {
        }

        /// <summary>
        /// Takes a named endpoint and an explicit EndpointAddress and passes both to the base
        /// constructor as given.
        /// </summary>
        public MessagesServiceClientGenerated(string endpointName, EndpointAddress address) : base(endpointName, address)
        {
        }

        /// <summary>
        /// Lets callers supply the address and binding in code rather than by configuration name;
        /// both are forwarded unchanged.
        /// </summary>
        public MessagesServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding)
        {
        }

        /// <summary>
        /// Sends the request through the shared wrapper pattern. On success the order is
        /// BeforeRequest, then Channel.Service.SaveMessageAsDraft, then AfterRequest, and then the
        /// response is returned. If the service call fails, the order is BeforeRequest, OnError
        /// with the exception, AfterRequest, and then the same exception propagates to the caller.
        /// </summary>
        public virtual SaveMessageAsDraftResponseMessage SaveMessageAsDraft(SaveMessageAsDraftRequestMessage request)
        {
            // BeforeRequest sits inside the try, so if the hook itself throws, OnError and
            // AfterRequest still run for this operation.
            try
            {
                // The operation name literal is repeated in all three hook calls of this method.
                // Editing one without the others would give the hooks different names for the same
                // call.
                Channel.BeforeRequest("CommonLibrary.Messages.SaveMessageAsDraft", request);
                // Returning from inside the try still runs the finally block. The response is
                // produced first, AfterRequest runs, and only then does the caller receive the
                // response.
                return Channel.Service.SaveMessageAsDraft(request);
            }
            catch (Exception ex)
            {
                // Receives the request and the caught exception. The catch accepts any Exception
                // type, including one thrown by BeforeRequest.
                Channel.OnError("CommonLibrary.Messages.SaveMessageAsDraft", request, ex);
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the service fault rather than a wrapper.
                throw;
            }
            finally
            {
                // Runs on both the success and the failure path. If AfterRequest itself throws,
                // that exception replaces the one from the try or catch block, as C# does for
                // finally.
                Channel.AfterRequest("CommonLibrary.Messages.SaveMessageAsDraft", request);
            }
        }

        /// <summary>
        /// Follows the same hook order as SaveMessageAsDraft, with
        /// CommonLibrary.Messages.MessageTemplateGetById shared by all three hook calls.
        /// </summary>
        public virtual MessageTemplateGetByIdResponseMessage MessageTemplateGetById(MessageTemplateGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.MessageTemplateGetById", request);
                return Channel.Service.MessageTemplateGetById(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.MessageTemplateGetById", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.MessageTemplateGetById", request);
            }
        }

        /// <summary>
        /// A null request is not rejected here. It is handed to BeforeRequest and then to the
        /// service, so any null handling happens in those callees.
        /// </summary>
        public virtual SendMessageResponseMessage SendMessage(SendMessageRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.SendMessage", request);
                return Channel.Service.SendMessage(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.SendMessage", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.SendMessage", request);
            }
        }

        /// <summary>
        /// If BeforeRequest throws, Channel.Service.AddMessageAttachments is not reached, but
        /// OnError and AfterRequest still run. AfterRequest therefore cannot assume the service was
        /// called.
        /// </summary>
        public virtual AddMessageAttachmentsResponseMessage AddMessageAttachments(AddMessageAttachmentsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.AddMessageAttachments", request);
                return Channel.Service.AddMessageAttachments(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.AddMessageAttachments", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.AddMessageAttachments", request);
            }
        }

        /// <summary>
        /// The service response is returned as received. No result check happens here, so a null
        /// response reaches the caller as null.
        /// </summary>
        public virtual CountSentOrReceivedMessagesByOwnerCodeResponseMessage CountSentOrReceivedMessagesByOwnerCode(CountSentOrReceivedMessagesByOwnerCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.CountSentOrReceivedMessagesByOwnerCode", request);
                return Channel.Service.CountSentOrReceivedMessagesByOwnerCode(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.CountSentOrReceivedMessagesByOwnerCode", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.CountSentOrReceivedMessagesByOwnerCode", request);
            }
        }

        /// <summary>
        /// On the success path, an exception from AfterRequest is not routed to OnError, because
        /// the finally block lies outside the try that the catch guards. The caller gets that
        /// exception instead of the response.
        /// </summary>
        public virtual GetMessageWithAttachmentsResponseMessage GetMessageWithAttachments(GetMessageWithAttachmentsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.GetMessageWithAttachments", request);
                return Channel.Service.GetMessageWithAttachments(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.GetMessageWithAttachments", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.GetMessageWithAttachments", request);
            }
        }

        /// <summary>
        /// If OnError itself throws, the bare throw is never reached. AfterRequest still runs, and
        /// the caller receives the exception from OnError rather than the service one.
        /// </summary>
        public virtual GetLastMessageReceivedDateTimeByBuyerPPIResponseMessage GetLastMessageReceivedDateTimeByBuyerPPI(GetLastMessageReceivedDateTimeByBuyerPPIRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.GetLastMessageReceivedDateTimeByBuyerPPI", request);
                return Channel.Service.GetLastMessageReceivedDateTimeByBuyerPPI(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.GetLastMessageReceivedDateTimeByBuyerPPI", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.GetLastMessageReceivedDateTimeByBuyerPPI", request);
            }
        }

        /// <summary>
        /// Every operation name in this class is CommonLibrary.Messages. followed by the method
        /// name. A new operation added here should use the same form to match the rest.
        /// </summary>
        public virtual MessageTemplateActivateResponseMessage MessageTemplateActivate(MessageTemplateActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.MessageTemplateActivate", request);
                return Channel.Service.MessageTemplateActivate(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.MessageTemplateActivate", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.MessageTemplateActivate", request);
            }
        }

        /// <summary>
        /// Overriding this virtual method in a subclass replaces the whole wrapper. Calling base
        /// keeps the BeforeRequest, OnError and AfterRequest sequence, while skipping base drops
        /// it.
        /// </summary>
        public virtual GetMessagesByMessageBoxAddressAndNotFromMessageTypesResponseMessage GetMessagesByMessageBoxAddressAndNotFromMessageTypes(GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.GetMessagesByMessageBoxAddressAndNotFromMessageTypes", request);
                return Channel.Service.GetMessagesByMessageBoxAddressAndNotFromMessageTypes(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.GetMessagesByMessageBoxAddressAndNotFromMessageTypes", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.GetMessagesByMessageBoxAddressAndNotFromMessageTypes", request);
            }
        }

        /// <summary>
        /// The catch uses Exception, so any exception type, for example a FaultException from WCF
        /// or a hook failure, is reported through OnError under this name and then rethrown.
        /// </summary>
        public virtual MessageTemplateSearchResponseMessage MessageTemplateSearch(MessageTemplateSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.MessageTemplateSearch", request);
                return Channel.Service.MessageTemplateSearch(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.MessageTemplateSearch", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.MessageTemplateSearch", request);
            }
        }

        /// <summary>
        /// The call is synchronous. The calling thread waits in Channel.Service.CUDMessageTemplate,
        /// and the hooks run on that same thread before and after it.
        /// </summary>
        public virtual CUDMessageTemplateResponseMessage CUDMessageTemplate(CUDMessageTemplateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.CUDMessageTemplate", request);
                return Channel.Service.CUDMessageTemplate(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.CUDMessageTemplate", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.CUDMessageTemplate", request);
            }
        }

        /// <summary>
        /// On success, BeforeRequest runs with the name and request,
        /// Channel.Service.InitMessageEditModel returns its response, AfterRequest runs, and the
        /// response is returned. OnError is skipped.
        /// </summary>
        public virtual InitMessageEditModelResponseMessage InitMessageEditModel(InitMessageEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.InitMessageEditModel", request);
                return Channel.Service.InitMessageEditModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.InitMessageEditModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.InitMessageEditModel", request);
            }
        }

        /// <summary>
        /// The same request variable goes to all three hooks and to the service call, so the hooks
        /// see exactly the argument the caller passed in.
        /// </summary>
        public virtual CountMessagesReceivedByBuyerPPIResponseMessage CountMessagesReceivedByBuyerPPI(CountMessagesReceivedByBuyerPPIRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.CountMessagesReceivedByBuyerPPI", request);
                return Channel.Service.CountMessagesReceivedByBuyerPPI(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.CountMessagesReceivedByBuyerPPI", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.CountMessagesReceivedByBuyerPPI", request);
            }
        }

        /// <summary>
        /// Exceptions are not converted into a response object. A failed CUDMessage call reaches
        /// the caller as the thrown exception, after OnError and AfterRequest.
        /// </summary>
        public virtual CUDMessageResponseMessage CUDMessage(CUDMessageRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.CUDMessage", request);
                return Channel.Service.CUDMessage(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.CUDMessage", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.CUDMessage", request);
            }
        }

        /// <summary>
        /// On the failure path, OnError runs before AfterRequest, because the catch block completes
        /// before the finally block starts.
        /// </summary>
        public virtual GetMessagesByMessageBoxAddressResponseMessage GetMessagesByMessageBoxAddress(GetMessagesByMessageBoxAddressRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.GetMessagesByMessageBoxAddress", request);
                return Channel.Service.GetMessagesByMessageBoxAddress(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.GetMessagesByMessageBoxAddress", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.GetMessagesByMessageBoxAddress", request);
            }
        }

        /// <summary>
        /// Nothing in this wrapper retries. One failed ExportMessageQuestions call produces one
        /// OnError call and one rethrow.
        /// </summary>
        public virtual ExportMessageQuestionsResponseMessage ExportMessageQuestions(ExportMessageQuestionsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.ExportMessageQuestions", request);
                return Channel.Service.ExportMessageQuestions(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.ExportMessageQuestions", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.ExportMessageQuestions", request);
            }
        }

        /// <summary>
        /// Differs from GetLastMessageReceivedDateTimeByBuyerPPI here only in the name string and
        /// the service method it calls.
        /// </summary>
        public virtual GetLastMessageSentDateTimeByBuyerPPIResponseMessage GetLastMessageSentDateTimeByBuyerPPI(GetLastMessageSentDateTimeByBuyerPPIRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.GetLastMessageSentDateTimeByBuyerPPI", request);
                return Channel.Service.GetLastMessageSentDateTimeByBuyerPPI(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.GetLastMessageSentDateTimeByBuyerPPI", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.GetLastMessageSentDateTimeByBuyerPPI", request);
            }
        }

        /// <summary>
        /// The response type is the one IMessagesService declares for this operation, and the
        /// wrapper neither wraps nor unwraps it.
        /// </summary>
        public virtual GetMessageInfoByIdQueryResponseMessage GetMessageInfoByIdQuery(GetMessageInfoByIdQueryRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.GetMessageInfoByIdQuery", request);
                return Channel.Service.GetMessageInfoByIdQuery(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.GetMessageInfoByIdQuery", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.GetMessageInfoByIdQuery", request);
            }
        }

        /// <summary>
        /// RemoveMessageAttachments and AddMessageAttachments pass different name strings, so the
        /// hooks can tell them apart by their first argument.
        /// </summary>
        public virtual RemoveMessageAttachmentsResponseMessage RemoveMessageAttachments(RemoveMessageAttachmentsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.RemoveMessageAttachments", request);
                return Channel.Service.RemoveMessageAttachments(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.RemoveMessageAttachments", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.RemoveMessageAttachments", request);
            }
        }

        /// <summary>
        /// Like InitMessageEditModel, this returns the service response directly. The hooks are
        /// given the request but never the response.
        /// </summary>
        public virtual InitMessageDisplayModelResponseMessage InitMessageDisplayModel(InitMessageDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.InitMessageDisplayModel", request);
                return Channel.Service.InitMessageDisplayModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.InitMessageDisplayModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.InitMessageDisplayModel", request);
            }
        }

        /// <summary>
        /// AfterRequest gets only the name and request, so its arguments do not show whether
        /// SaveAndSerializeMessage succeeded. In this code, the failure is signalled only by the
        /// OnError call that comes before it.
        /// </summary>
        public virtual SaveAndSerializeMessageResponseMessage SaveAndSerializeMessage(SaveAndSerializeMessageRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.SaveAndSerializeMessage", request);
                return Channel.Service.SaveAndSerializeMessage(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.SaveAndSerializeMessage", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.SaveAndSerializeMessage", request);
            }
        }

        /// <summary>
        /// SaveMessage, SaveMessageAsDraft and SaveAndSerializeMessage each call their own service
        /// method. This wrapper does not route one into another.
        /// </summary>
        public virtual SaveMessageResponseMessage SaveMessage(SaveMessageRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.SaveMessage", request);
                return Channel.Service.SaveMessage(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.SaveMessage", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.SaveMessage", request);
            }
        }

        /// <summary>
        /// The request reaches the service unchanged, so a missing or malformed value in it is
        /// reported by the service or by a hook, not by this method.
        /// </summary>
        public virtual MessageGetByIdResponseMessage MessageGetById(MessageGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.MessageGetById", request);
                return Channel.Service.MessageGetById(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.MessageGetById", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.MessageGetById", request);
            }
        }

        /// <summary>
        /// BeforeRequest and AfterRequest bracket the service call on the same thread, so however
        /// long ImportMessageQuestions runs, that time passes between the two hooks.
        /// </summary>
        public virtual ImportMessageQuestionsResponseMessage ImportMessageQuestions(ImportMessageQuestionsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.ImportMessageQuestions", request);
                return Channel.Service.ImportMessageQuestions(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.ImportMessageQuestions", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.ImportMessageQuestions", request);
            }
        }

        /// <summary>
        /// A subclass override that adds checks before calling base runs them ahead of
        /// BeforeRequest. An exception from those checks is therefore not reported through OnError.
        /// </summary>
        public virtual GetMessageByIdAndOwnerResponseMessage GetMessageByIdAndOwner(GetMessageByIdAndOwnerRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.GetMessageByIdAndOwner", request);
                return Channel.Service.GetMessageByIdAndOwner(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.GetMessageByIdAndOwner", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.GetMessageByIdAndOwner", request);
            }
        }

        /// <summary>
        /// Paired with MessageTemplateActivate, but under its own name. The class has no fields and
        /// keeps no state between calls, so the caller and the service decide the order of the two.
        /// </summary>
        public virtual MessageTemplateDeactivateResponseMessage MessageTemplateDeactivate(MessageTemplateDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.MessageTemplateDeactivate", request);
                return Channel.Service.MessageTemplateDeactivate(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.MessageTemplateDeactivate", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.MessageTemplateDeactivate", request);
            }
        }

        /// <summary>
        /// Uses a different operation name and a different service method from SendMessage, so the
        /// hooks see the two as separate operations.
        /// </summary>
        public virtual SendAndSignMessageResponseMessage SendAndSignMessage(SendAndSignMessageRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.SendAndSignMessage", request);
                return Channel.Service.SendAndSignMessage(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.SendAndSignMessage", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.SendAndSignMessage", request);
            }
        }

        /// <summary>
        /// Differs from GetMessagesByMessageBoxAddressAndNotFromMessageTypes only in the name
        /// string and the service method. Any selection by message type is done beyond this
        /// wrapper.
        /// </summary>
        public virtual GetMessagesByMessageBoxAddressAndMessageTypeResponseMessage GetMessagesByMessageBoxAddressAndMessageType(GetMessagesByMessageBoxAddressAndMessageTypeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.GetMessagesByMessageBoxAddressAndMessageType", request);
                return Channel.Service.GetMessagesByMessageBoxAddressAndMessageType(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.GetMessagesByMessageBoxAddressAndMessageType", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.GetMessagesByMessageBoxAddressAndMessageType", request);
            }
        }

        /// <summary>
        /// MessageTemplateIndexedSearch and MessageTemplateSearch are separate operations. Each
        /// request goes to its own service method under its own name.
        /// </summary>
        public virtual MessageTemplateIndexedSearchResponseMessage MessageTemplateIndexedSearch(MessageTemplateIndexedSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.MessageTemplateIndexedSearch", request);
                return Channel.Service.MessageTemplateIndexedSearch(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.MessageTemplateIndexedSearch", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.MessageTemplateIndexedSearch", request);
            }
        }

        /// <summary>
        /// A fault from MessageBoxSearch reaches the caller only after both OnError and
        /// AfterRequest have returned.
        /// </summary>
        public virtual MessageBoxSearchResponseMessage MessageBoxSearch(MessageBoxSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.MessageBoxSearch", request);
                return Channel.Service.MessageBoxSearch(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.MessageBoxSearch", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.MessageBoxSearch", request);
            }
        }

        /// <summary>
        /// As with the other operations, the finally block runs after the response is produced, so
        /// the caller gets the CreateMessageReply response only once AfterRequest returns.
        /// </summary>
        public virtual CreateMessageReplyResponseMessage CreateMessageReply(CreateMessageReplyRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Messages.CreateMessageReply", request);
                return Channel.Service.CreateMessageReply(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Messages.CreateMessageReply", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Messages.CreateMessageReply", request);
            }
        }
    }

    /// <summary>
    /// The concrete proxy that callers instantiate. It declares no members of its own and inherits
    /// the wrapped operations, so behaviour changes belong in MessagesServiceClientGenerated or in
    /// overrides added here.
    /// </summary>
    public class MessagesServiceClient : MessagesServiceClientGenerated
    {
        /// <summary>
        /// Chains through the generated class to the parameterless ServiceClientBase constructor.
        /// </summary>
        public MessagesServiceClient() : base()
        {
        }

        /// <summary>
        /// Forwards the configuration name two levels up, unchanged.
        /// </summary>
        public MessagesServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Forwards the address to the generated class constructor with the same parameter list.
        /// </summary>
        public MessagesServiceClient(EndpointAddress address) : base(address)
        {
        }

        /// <summary>
        /// Passes the endpoint name and address on in the order they were received.
        /// </summary>
        public MessagesServiceClient(string endpointName, EndpointAddress address) : base(endpointName, address)
        {
        }

        /// <summary>
        /// Passes the address and binding on unchanged, with no validation at this level.
        /// </summary>
        public MessagesServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base (address, binding)
        {
        }
    }
}

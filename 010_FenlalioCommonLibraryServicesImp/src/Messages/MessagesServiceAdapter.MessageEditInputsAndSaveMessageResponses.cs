using System.Linq;

using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;

using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    /// <summary>
    /// The Service Adapter manipulate DataContracts (data transfer objects) and BusinessTransactions.
    /// In general all Transform and Fill methods are implemented here in order to move
    /// all transaction preparation logic from the Service Implementation.
    /// </summary>
	public partial class MessagesServiceAdapter : ServiceAdapterBase
	{
        /// <summary>
        /// QueryParameters always goes through the matching Transform overload, even when unset.
        /// Callers must pass non-null btInput and dc because both are cast and dereferenced here
        /// without a check.
        /// </summary>
        public static void Fill(CountMessagesReceivedByBuyerPPIBusinessTransactionInput btInput, CountMessagesReceivedByBuyerPPIRequestMessage dc)
        {
            ((CountMessagesReceivedByBuyerPPIBusinessTransactionInputGenerated)btInput).QueryParameters = Transform(((CountMessagesReceivedByBuyerPPIRequestMessageGenerated)dc).QueryParameters);
        } 

        /// <summary>
        /// This method prepares the BT input object from the service request
        /// </summary>
        /// <param name="dc">Service request message</param>
        public static InitMessageEditModelBusinessTransactionInput Transform(InitMessageEditModelRequestMessage dc)
        {
            // Every Transform in this class maps null to null and never calls Fill with a null
            // argument, so a null request gives a null business-transaction input, not an
            // exception.
            InitMessageEditModelBusinessTransactionInput btInput = null;
            //check if the object is not null
            if (dc != null)
            {
                // A new input is created per call, so no state is shared between requests through
                // this object.
                btInput = new InitMessageEditModelBusinessTransactionInput();

                //call method which will fill bt input
                Fill(btInput, dc);
            }
            // This returns null exactly when dc was null.
            return btInput;
        }

        /// <summary>
        /// Fill has no null guard and reads dc.Id straight away, so it must only be reached through
        /// Transform or with a non-null dc. Optional values are copied only when set, so an unset
        /// request value leaves btInput with whatever its constructor assigned instead of
        /// overwriting it with null.
        /// </summary>
        public static void Fill(InitMessageEditModelBusinessTransactionInput btInput, InitMessageEditModelRequestMessage dc)
        {
            // Only a set Id is copied. Without this guard a missing Id would replace the default
            // of the generated input with null.
            if (dc.Id.HasValue)
            { 
                ((InitMessageEditModelBusinessTransactionInputGenerated)btInput).Id = ((InitMessageEditModelRequestMessageGenerated)dc).Id;
            }
            // UniqueIdentifier follows the same rule as Id. Both may be absent together, and this
            // method does not require either of them.
            if (dc.UniqueIdentifier.HasValue)
            { 
                ((InitMessageEditModelBusinessTransactionInputGenerated)btInput).UniqueIdentifier = ((InitMessageEditModelRequestMessageGenerated)dc).UniqueIdentifier;
            }
            ((InitMessageEditModelBusinessTransactionInputGenerated)btInput).CurrentCompanyCode = ((InitMessageEditModelRequestMessageGenerated)dc).CurrentCompanyCode;
            ((InitMessageEditModelBusinessTransactionInputGenerated)btInput).CurrentUserCode = ((InitMessageEditModelRequestMessageGenerated)dc).CurrentUserCode;
            // The company and user codes above are copied even when null, but PrevModelKey and the
            // two values below are copied only when non-null, so btInput keeps its own default for
            // them.
            if (dc.PrevModelKey != null ) 
            {
                ((InitMessageEditModelBusinessTransactionInputGenerated)btInput).PrevModelKey = ((InitMessageEditModelRequestMessageGenerated)dc).PrevModelKey;
            }
            // ModelKeyChildNodeIdToGetPPI is copied as the same reference, so btInput and the
            // request share it after this step.
            if (dc.ModelKeyChildNodeIdToGetPPI != null ) 
            {
                ((InitMessageEditModelBusinessTransactionInputGenerated)btInput).ModelKeyChildNodeIdToGetPPI = ((InitMessageEditModelRequestMessageGenerated)dc).ModelKeyChildNodeIdToGetPPI;
            }
            // Only a non-null action name is copied. An empty string is non-null and is still
            // copied.
            if (dc.ControllerInitActionName != null ) 
            {
                ((InitMessageEditModelBusinessTransactionInputGenerated)btInput).ControllerInitActionName = ((InitMessageEditModelRequestMessageGenerated)dc).ControllerInitActionName;
            }
        } 

        /// <summary>
        /// This method prepares the BT input object from the service request
        /// </summary>
        /// <param name="dc">Service request message</param>
        public static MessageTemplateActivateBusinessTransactionInput Transform(MessageTemplateActivateRequestMessage dc)
        {
            // A null request gives a null input here too.
            MessageTemplateActivateBusinessTransactionInput btInput = null;
            //check if the object is not null
            if (dc != null)
            {
                // MessageTemplatesToActivate is passed through as the same reference, so the
                // request and the input share one collection.
                btInput = new MessageTemplateActivateBusinessTransactionInput();

                //call method which will fill bt input
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// This method fills the BT input object from the service request
        /// </summary>
        /// <param name="btInput">BusinessTransaction input object</param>
        public static void Fill(MessageTemplateActivateBusinessTransactionInput btInput, MessageTemplateActivateRequestMessage dc)
        {
            ((MessageTemplateActivateBusinessTransactionInputGenerated)btInput).MessageTemplatesToActivate = ((MessageTemplateActivateRequestMessageGenerated)dc).MessageTemplatesToActivate;
        }

        /// <summary>
        /// This method prepares the BT input object from the service request
        /// </summary>
        /// <param name="dc">Service request message</param>
        public static GetMessageInfoByIdQueryBusinessTransactionInput Transform(GetMessageInfoByIdQueryRequestMessage dc)
        {
            // A null request yields null, and Fill below is skipped.
            GetMessageInfoByIdQueryBusinessTransactionInput btInput = null;
            //check if the object is not null
            if (dc != null)
            {
                btInput = new GetMessageInfoByIdQueryBusinessTransactionInput();

                //call method which will fill bt input
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// This method fills the BT input object from the service request
        /// </summary>
        /// <param name="btInput">BusinessTransaction input object</param>
        public static void Fill(GetMessageInfoByIdQueryBusinessTransactionInput btInput, GetMessageInfoByIdQueryRequestMessage dc)
        {
            // MessageId is copied only when set. A request without one produces an input whose
            // MessageId is left at its default.
            if (dc.MessageId.HasValue)
            { 
                ((GetMessageInfoByIdQueryBusinessTransactionInputGenerated)btInput).MessageId = ((GetMessageInfoByIdQueryRequestMessageGenerated)dc).MessageId;
            }
        }

        /// <summary>
        /// This method prepares the BT input object from the service request
        /// </summary>
        /// <param name="dc">Service request message</param>
        public static MessageTemplateGetByIdBusinessTransactionInput Transform(MessageTemplateGetByIdRequestMessage dc)
        {
            // A null request yields null, and Fill below is skipped.
            MessageTemplateGetByIdBusinessTransactionInput btInput = null;
            //check if the object is not null
            if (dc != null)
            {
                btInput = new MessageTemplateGetByIdBusinessTransactionInput();

                //call method which will fill bt input
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// This method fills the BT input object from the service request
        /// </summary>
        /// <param name="btInput">BusinessTransaction input object</param>
        public static void Fill(MessageTemplateGetByIdBusinessTransactionInput btInput, MessageTemplateGetByIdRequestMessage dc)
        {
            ((MessageTemplateGetByIdBusinessTransactionInputGenerated)btInput).Id = ((MessageTemplateGetByIdRequestMessageGenerated)dc).Id;
            // Id is always copied, but GetAuditFields only when it has a value, so an unset flag
            // does not force the default of the input to null.
            if (dc.GetAuditFields.HasValue)
            { 
                ((MessageTemplateGetByIdBusinessTransactionInputGenerated)btInput).GetAuditFields = ((MessageTemplateGetByIdRequestMessageGenerated)dc).GetAuditFields;
            }
        }

        /// <summary>
        /// This method prepares the BT input object from the service request
        /// </summary>
        /// <param name="dc">Service request message</param>
        public static MessageTemplateSearchBusinessTransactionInput Transform(MessageTemplateSearchRequestMessage dc)
        {
            // A null request yields null. Otherwise QueryParameters is converted by its own
            // Transform overload.
            MessageTemplateSearchBusinessTransactionInput btInput = null;
            //check if the object is not null
            if (dc != null)
            {
                btInput = new MessageTemplateSearchBusinessTransactionInput();

                //call method which will fill bt input
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// This method fills the BT input object from the service request
        /// </summary>
        /// <param name="btInput">BusinessTransaction input object</param>
        public static void Fill(MessageTemplateSearchBusinessTransactionInput btInput, MessageTemplateSearchRequestMessage dc)
        {
            ((MessageTemplateSearchBusinessTransactionInputGenerated)btInput).QueryParameters = Transform(((MessageTemplateSearchRequestMessageGenerated)dc).QueryParameters);
        }

        /// <summary>
        /// This method prepares the BT input object from the service request
        /// </summary>
        /// <param name="dc">Service request message</param>
        public static CreateMessageReplyBusinessTransactionInput Transform(CreateMessageReplyRequestMessage dc)
        {
            // A null request yields null. OriginalMessage is always passed to its Transform
            // overload, even when it is unset.
            CreateMessageReplyBusinessTransactionInput btInput = null;
            //check if the object is not null
            if (dc != null)
            {
                btInput = new CreateMessageReplyBusinessTransactionInput();

                //call method which will fill bt input
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// This method fills the BT input object from the service request
        /// </summary>
        /// <param name="btInput">BusinessTransaction input object</param>
        public static void Fill(CreateMessageReplyBusinessTransactionInput btInput, CreateMessageReplyRequestMessage dc)
        {
            ((CreateMessageReplyBusinessTransactionInputGenerated)btInput).OriginalMessage = Transform(((CreateMessageReplyRequestMessageGenerated)dc).OriginalMessage);
            // CompanyCode, UserCode and SignedByUserCode are each copied only when non-null, so
            // any of them can be missing without clearing the default of the input.
            if (dc.CompanyCode != null ) 
            {
                ((CreateMessageReplyBusinessTransactionInputGenerated)btInput).CompanyCode = ((CreateMessageReplyRequestMessageGenerated)dc).CompanyCode;
            }
            if (dc.UserCode != null ) 
            {
                ((CreateMessageReplyBusinessTransactionInputGenerated)btInput).UserCode = ((CreateMessageReplyRequestMessageGenerated)dc).UserCode;
            }
            if (dc.SignedByUserCode != null ) 
            {
                ((CreateMessageReplyBusinessTransactionInputGenerated)btInput).SignedByUserCode = ((CreateMessageReplyRequestMessageGenerated)dc).SignedByUserCode;
            }
            ((CreateMessageReplyBusinessTransactionInputGenerated)btInput).EnableAttachments = ((CreateMessageReplyRequestMessageGenerated)dc).EnableAttachments;
            // ReplyAll is nullable in the request. Only a set value, true or false, reaches the
            // input, while EnableAttachments above is always copied.
            if (dc.ReplyAll.HasValue)
            { 
                ((CreateMessageReplyBusinessTransactionInputGenerated)btInput).ReplyAll = ((CreateMessageReplyRequestMessageGenerated)dc).ReplyAll;
            }
            // The explicit cast to CustomList<MessageRecipient> throws InvalidCastException at
            // runtime if the recipient Transform overload returns any other collection type. The
            // null check keeps the default list of the input when the request carries no
            // recipients.
            if (((CreateMessageReplyRequestMessageGenerated)dc).MessageRecipients != null)
            { 
                ((CreateMessageReplyBusinessTransactionInputGenerated)btInput).MessageRecipients = (CustomList<MessageRecipient>)Transform(((CreateMessageReplyRequestMessageGenerated)dc).MessageRecipients);
            }
            // MessageRecipientsGroup is copied only when it has a value, independently of whether
            // MessageRecipients was supplied, so both, either or neither may be set.
            if (dc.MessageRecipientsGroup.HasValue)
            { 
                ((CreateMessageReplyBusinessTransactionInputGenerated)btInput).MessageRecipientsGroup = ((CreateMessageReplyRequestMessageGenerated)dc).MessageRecipientsGroup;
            }
        } 

        /// <summary>
        /// This method prepares the BT input object from the service request
        /// </summary>
        /// <param name="dc">Service request message</param>
        public static GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransactionInput Transform(GetMessagesByMessageBoxAddressAndMessageTypeRequestMessage dc)
        {
            // A null request yields null, and Fill is skipped.
            GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransactionInput btInput = null;
            //check if the object is not null
            if (dc != null)
            {
                btInput = new GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransactionInput();

                //call method which will fill bt input
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// This method fills the BT input object from the service request
        /// </summary>
        /// <param name="btInput">BusinessTransaction input object</param>
        public static void Fill(GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransactionInput btInput, GetMessagesByMessageBoxAddressAndMessageTypeRequestMessage dc)
        {
            ((GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransactionInputGenerated)btInput).QueryParameters = Transform(((GetMessagesByMessageBoxAddressAndMessageTypeRequestMessageGenerated)dc).QueryParameters);
        }

        /// <summary>
        /// This method prepares the BT input object from the service request
        /// </summary>
        /// <param name="dc">Service request message</param>
        public static RemoveMessageAttachmentsBusinessTransactionInput Transform(RemoveMessageAttachmentsRequestMessage dc)
        {
            // A null request yields null, and Fill is skipped.
            RemoveMessageAttachmentsBusinessTransactionInput btInput = null;
            //check if the object is not null
            if (dc != null)
            {
                btInput = new RemoveMessageAttachmentsBusinessTransactionInput();

                //call method which will fill bt input
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// This method fills the BT input object from the service request
        /// </summary>
        /// <param name="btInput">BusinessTransaction input object</param>
        public static void Fill(RemoveMessageAttachmentsBusinessTransactionInput btInput, RemoveMessageAttachmentsRequestMessage dc)
        {
            ((RemoveMessageAttachmentsBusinessTransactionInputGenerated)btInput).Message = ((RemoveMessageAttachmentsRequestMessageGenerated)dc).Message;
            // Attachments are converted by DocumentsServiceAdapter rather than by this class. The
            // result must be a CustomList<Document>, or the explicit cast throws. When the request
            // has no attachments, the input keeps its default.
            if (((RemoveMessageAttachmentsRequestMessageGenerated)dc).Attachments != null)
            { 
                ((RemoveMessageAttachmentsBusinessTransactionInputGenerated)btInput).Attachments = (CustomList<Document>)DocumentsServiceAdapter.Transform(((RemoveMessageAttachmentsRequestMessageGenerated)dc).Attachments);
            }
            // NeedToCheckMessageState is copied only when set, so an unset flag leaves the input
            // at its own default rather than at false.
            if (dc.NeedToCheckMessageState.HasValue)
            { 
                ((RemoveMessageAttachmentsBusinessTransactionInputGenerated)btInput).NeedToCheckMessageState = ((RemoveMessageAttachmentsRequestMessageGenerated)dc).NeedToCheckMessageState;
            }
        } 

        /// <summary>
        /// This method prepares the BT input object from the service request
        /// </summary>
        /// <param name="dc">Service request message</param>
        public static SaveAndSerializeMessageBusinessTransactionInput Transform(SaveAndSerializeMessageRequestMessage dc)
        {
            // A null request yields null, and Fill is skipped.
            SaveAndSerializeMessageBusinessTransactionInput btInput = null;
            //check if the object is not null
            if (dc != null)
            {
                btInput = new SaveAndSerializeMessageBusinessTransactionInput();

                //call method which will fill bt input
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// This method fills the BT input object from the service request
        /// </summary>
        /// <param name="btInput">BusinessTransaction input object</param>
        public static void Fill(SaveAndSerializeMessageBusinessTransactionInput btInput, SaveAndSerializeMessageRequestMessage dc)
        {
            ((SaveAndSerializeMessageBusinessTransactionInputGenerated)btInput).MessageId = ((SaveAndSerializeMessageRequestMessageGenerated)dc).MessageId;
            // MessageId above is always copied. The sender codes and BuyerPPI are copied only when
            // non-null.
            if (dc.SentByCompanyCode != null ) 
            {
                ((SaveAndSerializeMessageBusinessTransactionInputGenerated)btInput).SentByCompanyCode = ((SaveAndSerializeMessageRequestMessageGenerated)dc).SentByCompanyCode;
            }
            if (dc.SentByUserCode != null ) 
            {
                ((SaveAndSerializeMessageBusinessTransactionInputGenerated)btInput).SentByUserCode = ((SaveAndSerializeMessageRequestMessageGenerated)dc).SentByUserCode;
            }
            // BuyerPPI is copied as the same reference rather than converted.
            if (dc.BuyerPPI != null ) 
            {
                ((SaveAndSerializeMessageBusinessTransactionInputGenerated)btInput).BuyerPPI = ((SaveAndSerializeMessageRequestMessageGenerated)dc).BuyerPPI;
            }
        }

        /// <summary>
        /// This method prepares the BT input object from the service request
        /// </summary>
        /// <param name="dc">Service request message</param>
        public static CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionInput Transform(CountSentOrReceivedMessagesByOwnerCodeRequestMessage dc)
        {
            // A null request yields null. Otherwise OwnerCode and isSent are always copied, with
            // no guard.
            CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionInput btInput = null;
            //check if the object is not null
            if (dc != null)
            {
                btInput = new CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionInput();

                //call method which will fill bt input
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// This method fills the BT input object from the service request
        /// </summary>
        /// <param name="btInput">BusinessTransaction input object</param>
        public static void Fill(CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionInput btInput, CountSentOrReceivedMessagesByOwnerCodeRequestMessage dc)
        {
            ((CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionInputGenerated)btInput).OwnerCode = ((CountSentOrReceivedMessagesByOwnerCodeRequestMessageGenerated)dc).OwnerCode;
            ((CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionInputGenerated)btInput).isSent = ((CountSentOrReceivedMessagesByOwnerCodeRequestMessageGenerated)dc).isSent;
        }


        /// <summary>
        /// This method contains code which prepares Service Response object and returns it
        /// </summary>
        /// <param name="btOutput">BusinessTransaction output object</param>
        public static SaveMessageResponseMessage Transform(SaveMessageBusinessTransactionOuput btOutput)
        {
            // A null output from the business transaction gives a null service response, and Fill
            // is never reached with null.
            SaveMessageResponseMessage serviceResponse = null;
            //check if the object is not null
            if (btOutput != null)
            {
                // The response is created fresh, and its Message is set from the Transform of the
                // output message, whatever that returns for null.
                serviceResponse = new SaveMessageResponseMessage();

                //call method which will fill service response
                Fill(serviceResponse, btOutput);
            }
            return serviceResponse;
        }

        /// <summary>
        /// This method fills the Service Response object from the BusinessTransaction output
        /// </summary>
        /// <param name="dc">The service response object</param>
        public static void Fill(SaveMessageResponseMessage dc, SaveMessageBusinessTransactionOuput btOutput)
        {
            ((SaveMessageResponseMessageGenerated)dc).Message = Transform(((SaveMessageBusinessTransactionOuputGenerated)btOutput).Message);
        } 
        
        /// <summary>
        /// This method contains code which prepares Service Response object and returns it
        /// </summary>
        /// <param name="btOutput">BusinessTransaction output object</param>
        public static SaveMessageAsDraftResponseMessage Transform(SaveMessageAsDraftBusinessTransactionOuput btOutput)
        {
            // A null output gives a null response, just as for the save operation.
            SaveMessageAsDraftResponseMessage serviceResponse = null;
            //check if the object is not null
            if (btOutput != null)
            {
                serviceResponse = new SaveMessageAsDraftResponseMessage();

                //call method which will fill service response
                Fill(serviceResponse, btOutput);
            }
            return serviceResponse;
        }

        /// <summary>
        /// This method fills the Service Response object from the BusinessTransaction output
        /// </summary>
        /// <param name="dc">The service response object</param>
        public static void Fill(SaveMessageAsDraftResponseMessage dc, SaveMessageAsDraftBusinessTransactionOuput btOutput)
        {
            ((SaveMessageAsDraftResponseMessageGenerated)dc).Message = Transform(((SaveMessageAsDraftBusinessTransactionOuputGenerated)btOutput).Message);
        } 
        
        /// <summary>
        /// This method contains code which prepares Service Response object and returns it
        /// </summary>
        /// <param name="btOutput">BusinessTransaction output object</param>
        public static CUDMessageTemplateResponseMessage Transform(CUDMessageTemplateBusinessTransactionOuput btOutput)
        {
            // A null output gives a null response.
            CUDMessageTemplateResponseMessage serviceResponse = null;
            //check if the object is not null
            if (btOutput != null)
            {
                serviceResponse = new CUDMessageTemplateResponseMessage();

                //call method which will fill service response
                Fill(serviceResponse, btOutput);
            }
            return serviceResponse;
        }

        /// <summary>
        /// This method fills the Service Response object from the BusinessTransaction output
        /// </summary>
        /// <param name="dc">The service response object</param>
        public static void Fill(CUDMessageTemplateResponseMessage dc, CUDMessageTemplateBusinessTransactionOuput btOutput)
        {
            // CreatedEntities and UpdatedEntities are converted separately, and each only when
            // non-null. If the output has none, the response keeps its default rather than
            // receiving a Transform result.
            if (((CUDMessageTemplateBusinessTransactionOuputGenerated)btOutput).CreatedEntities != null)
            { 
                ((CUDMessageTemplateResponseMessageGenerated)dc).CreatedEntities = Transform(((CUDMessageTemplateBusinessTransactionOuputGenerated)btOutput).CreatedEntities);
            }
            // UpdatedEntities is handled independently of CreatedEntities, so a response can carry
            // either list, both or neither.
            if (((CUDMessageTemplateBusinessTransactionOuputGenerated)btOutput).UpdatedEntities != null)
            { 
                ((CUDMessageTemplateResponseMessageGenerated)dc).UpdatedEntities = Transform(((CUDMessageTemplateBusinessTransactionOuputGenerated)btOutput).UpdatedEntities);
            }
        } 
        
        /// <summary>
        /// This method contains code which prepares Service Response object and returns it
        /// </summary>
        /// <param name="btOutput">BusinessTransaction output object</param>
        public static SendAndSignMessageResponseMessage Transform(SendAndSignMessageBusinessTransactionOuput btOutput)
        {
            // A null output gives a null response. A non-null one yields an empty response object.
            SendAndSignMessageResponseMessage serviceResponse = null;
            //check if the object is not null
            if (btOutput != null)
            {
                serviceResponse = new SendAndSignMessageResponseMessage();

                //call method which will fill service response
                Fill(serviceResponse, btOutput);
            }
            return serviceResponse;
        }

        /// <summary>
        /// This method fills the Service Response object from the BusinessTransaction output
        /// </summary>
        /// <param name="dc">The service response object</param>
        public static void Fill(SendAndSignMessageResponseMessage dc, SendAndSignMessageBusinessTransactionOuput btOutput)
        {
        } 
        
        /// <summary>
        /// This method contains code which prepares Service Response object and returns it
        /// </summary>
        /// <param name="btOutput">BusinessTransaction output object</param>
        public static MessageGetByIdResponseMessage Transform(MessageGetByIdBusinessTransactionOuput btOutput)
        {
            // A null output gives a null response.
            MessageGetByIdResponseMessage serviceResponse = null;
            //check if the object is not null
            if (btOutput != null)
            {
                serviceResponse = new MessageGetByIdResponseMessage();

                //call method which will fill service response
                Fill(serviceResponse, btOutput);
            }
            return serviceResponse;
        }

        /// <summary>
        /// This method fills the Service Response object from the BusinessTransaction output
        /// </summary>
        /// <param name="dc">The service response object</param>
        public static void Fill(MessageGetByIdResponseMessage dc, MessageGetByIdBusinessTransactionOuput btOutput)
        {
            // The query result is converted only when present. A null result leaves the
            // QueryResult of the response at its default, so callers cannot tell an empty lookup
            // from a missing one by the response object alone.
            if (((MessageGetByIdBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            { 
                ((MessageGetByIdResponseMessageGenerated)dc).QueryResult = Transform(((MessageGetByIdBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        } 
        
        /// <summary>
        /// This method contains code which prepares Service Response object and returns it
        /// </summary>
        /// <param name="btOutput">BusinessTransaction output object</param>
        public static CUDMessageResponseMessage Transform(CUDMessageBusinessTransactionOuput btOutput)
        {
            // A null output gives a null response.
            CUDMessageResponseMessage serviceResponse = null;
            //check if the object is not null
            if (btOutput != null)
            {
                serviceResponse = new CUDMessageResponseMessage();

                //call method which will fill service response
                Fill(serviceResponse, btOutput);
            }
            return serviceResponse;
        }

        /// <summary>
        /// This method fills the Service Response object from the BusinessTransaction output
        /// </summary>
        /// <param name="dc">The service response object</param>
        public static void Fill(CUDMessageResponseMessage dc, CUDMessageBusinessTransactionOuput btOutput)
        {
            // The same rule as for message templates applies: each entity list is transformed only
            // when the output of the business transaction supplies it.
            if (((CUDMessageBusinessTransactionOuputGenerated)btOutput).CreatedEntities != null)
            { 
                ((CUDMessageResponseMessageGenerated)dc).CreatedEntities = Transform(((CUDMessageBusinessTransactionOuputGenerated)btOutput).CreatedEntities);
            }
            if (((CUDMessageBusinessTransactionOuputGenerated)btOutput).UpdatedEntities != null)
            { 
                ((CUDMessageResponseMessageGenerated)dc).UpdatedEntities = Transform(((CUDMessageBusinessTransactionOuputGenerated)btOutput).UpdatedEntities);
            }
        } 
        
        /// <summary>
        /// This method contains code which prepares Service Response object and returns it
        /// </summary>
        /// <param name="btOutput">BusinessTransaction output object</param>
        public static InitMessageEditModelResponseMessage Transform(InitMessageEditModelBusinessTransactionOuput btOutput)
        {
            // A null output gives a null response, and Fill is not called.
            InitMessageEditModelResponseMessage serviceResponse = null;
            //check if the object is not null
            if (btOutput != null)
            {
                serviceResponse = new InitMessageEditModelResponseMessage();

                //call method which will fill service response
                Fill(serviceResponse, btOutput);
            }
            // This returns null exactly when btOutput was null.
            return serviceResponse;
        }
    }
}

/*
 * Builds the data behind the message edit screen. ExecuteInternal first checks that the input
 * carries an Id or a UniqueIdentifier. It then loads the message and its attachments, copies its
 * recipients, and lists the company's active templates of the same message type. Each step leaves
 * its result in a protected field, and FillTransactionOutput later reads those fields. The output
 * is built even when validation fails or no message is found, in which case every message-derived
 * part stays null. FillTransactionOutput also asks the support data service for enabled
 * clarification question types, then arranges the message's question rows.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    #region 3) BT flow

    #region InitMessageEditModel

    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Documents;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.SOA;

    public class InitMessageEditModelBusinessTransaction : InitMessageEditModelBusinessTransactionGenerated
    {
        /// <summary>
        /// These fields carry state from the retrieval steps into FillTransactionOutput. Each one
        /// stays null when its step is skipped or finds nothing, and that null reaches the output
        /// unchanged.
        /// </summary>
        protected Message _message;
        protected CustomList<Document> _messageAttachments;
        protected CustomList<MessageTemplate> _messageTemplates;
        protected CustomList<MessageRecipient> _messageReceivers;


        public InitMessageEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Creates a child transaction that reuses the parent's application, session and process
        /// info.
        /// </summary>
        public InitMessageEditModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public InitMessageEditModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Receivers and templates read _message, so they run only after RetrieveMessage has found
        /// one. InitializeOutput must come before FillTransactionOutput, because the latter writes
        /// into Output and reads the AddQuestionsSelected flag that InitializeOutput sets.
        /// </summary>
        protected override void ExecuteInternal()
        {
            if (ValidateTransactionInput())
            {
                RetrieveMessage();

                if (_message != null)
                {
                    RetrieveMessageReceivers();

                    RetrieveMessageTemplates();
                }
            }

            // This runs even when validation fails, so callers always get an Output object, never
            // null.
            InitializeOutput();

            FillTransactionOutput();
        }

        /// <summary>
        /// Passes when at least one identifier is set. When both are set, RetrieveMessage uses Id.
        /// </summary>
        protected virtual bool ValidateTransactionInput()
        {
            return Input.Id != null || Input.UniqueIdentifier != null;
        }

        /// <summary>
        /// Id takes priority over UniqueIdentifier. The Id lookup is scoped to the current
        /// context's company code, while the GUID call passes no company and keeps the first match,
        /// or null when nothing matches.
        /// </summary>
        protected virtual void RetrieveMessage()
        {
            if (Input.Id != null)
            {
                _message = MessageGenerated.Repository.GetMessageByIdAndCompany(Input.Id.Value, InitMessageEditModelBusinessTransaction.CurrentContext.GetCompanyCode());
            }
            else if (Input.UniqueIdentifier != null)
            {
                _message = MessageGenerated.Repository.GetMessageByGuid(Input.UniqueIdentifier.Value).FirstOrDefault();
            }

            // Attachments are read only when a message was found, so _messageAttachments stays
            // null otherwise.
            if (_message != null)
            {
                _messageAttachments = _message.Attachments;
            }
        }

        /// <summary>
        /// Builds new recipient objects instead of reusing the message's own. Each copy keeps only
        /// the box identifier and friendly name, plus a company code derived from the address. When
        /// the message has a null or empty recipient list, _messageReceivers stays null rather than
        /// becoming an empty list.
        /// </summary>
        protected virtual void RetrieveMessageReceivers()
        {
            if (_message.Recipients != null &&
                _message.Recipients.Count > 0)
            {
                _messageReceivers = new CustomList<MessageRecipient>();
                foreach (MessageRecipient recipient in _message.Recipients)
                {
                    _messageReceivers.Add(new MessageRecipient
                    {
                        MessageBoxUniqueIdentifier = recipient.MessageBoxUniqueIdentifier,
                        Friendlyname = recipient.Friendlyname,
                        CompanyCode = GetCompanyCodeFromMessageBoxAddress(recipient.MessageBoxUniqueIdentifier)
                    });
                }
            }
        }

        /// <summary>
        /// Returns null for any address that MessageBoxHelper does not classify as company-type.
        /// Otherwise it returns the company code the helper extracts from the address.
        /// </summary>
        protected virtual string GetCompanyCodeFromMessageBoxAddress(string messageBoxUniqueIdentifier)
        {
            if (!MessageBoxHelper.IsAddressCompanyType(messageBoxUniqueIdentifier))
                return null;

            return MessageBoxHelper.GetCompanyCodeFromCompanyAddress(messageBoxUniqueIdentifier);
        }

        /// <summary>
        /// Asks for templates that are active, belong to the current company and match the loaded
        /// message's type, sorted by name in ascending order.
        /// </summary>
        protected virtual void RetrieveMessageTemplates()
        {
            MessageTemplateIndexedSearchQueryParameters queryParameters = new MessageTemplateIndexedSearchQueryParameters()
            {
                CompanyCode = InitMessageEditModelBusinessTransaction.CurrentContext.GetCompanyCode(),
                Type = _message.MessageType,
                OrderParam = MessageTemplateIndexedSearchOrderParamEnum.NameASC,
                State = BaseStateEnum.Active
            };


            PagedList<MessageTemplateIndexedSearchQueryResultSet> messageTemplates = MessageTemplateGenerated.Repository.MessageTemplateIndexedSearch(queryParameters);

            if (messageTemplates != null &&
               messageTemplates.Count > 0)
            {
                // The list is created only when the search returned at least one row, so
                // _messageTemplates stays null on an empty result.
                _messageTemplates = new CustomList<MessageTemplate>();

                foreach (var item in messageTemplates)
                {
                    // Body is set to an empty string, so these entries carry listing data only and
                    // not template content.
                    MessageTemplate messageTemplate = new MessageTemplate()
                    {
                        Name = item.Name,
                        Id = item.Id,
                        Description = item.Description,
                        Type = item.Type,
                        Body = string.Empty
                    };

                    _messageTemplates.Add(messageTemplate);
                }
            }
        }

        /// <summary>
        /// Always replaces Output with a fresh object. The three flags start as false rather than
        /// null, and AddQuestionsSelected is later copied into the message's AddQuestions.
        /// </summary>
        protected virtual void InitializeOutput()
        {
            Output = new InitMessageEditModelBusinessTransactionOuput();
            Output.CreatePublicMessage = false;
            Output.CheckTimestampBalance = false;
            Output.AddQuestionsSelected = false;

        }

        protected virtual void FillTransactionOutput()
        {
            // This may be null when validation failed or no message matched.
            Output.Message = this._message;

            // The using block disposes the service client once the question types have been read.
            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                GetActiveClarificationQuestionTypeListRequestMessage bt = new GetActiveClarificationQuestionTypeListRequestMessage(BusinessTransaction.CurrentContext);
                GetActiveClarificationQuestionTypeListQueryParametersDataContract queryParams = new GetActiveClarificationQuestionTypeListQueryParametersDataContract();
                // The question types are filtered by the login company, the configured portal code
                // and PLATFORM access.
                queryParams.OwnerCompanyCode = BusinessTransaction.CurrentContext.LoginCompanyCode;
                queryParams.OwnerPortalCode = CommonSettings.PortalCode;
                queryParams.AccessType = SupportDataAccessTypeDataContract.PLATFORM;
                bt.QueryParameters = queryParams;


                GetActiveClarificationQuestionTypeListResponseMessage btOutput = client.GetActiveClarificationQuestionTypeList(bt);
                // QuestionsType is created only when both QueryResult.Count and Items.Count are
                // above zero. Otherwise it stays null.
                if (btOutput.QueryResult != null && btOutput.QueryResult.Count > 0 && btOutput.QueryResult.Items.Count > 0)
                {
                    Output.QuestionsType = new CustomList<StringValuePair>();
                    foreach (ClarificationQuestionTypeListDataContract questionType in btOutput.QueryResult.Items)
                    {
                        // Each group contributes only its enabled entries, as pairs of unique
                        // identifier and current description. For example, groups holding 3 and 2
                        // entries, with one of them disabled, give 4 pairs.
                        if (questionType.ClarificationQuestionTypes != null &&
                            questionType.ClarificationQuestionTypes.ExistingEntities != null &&
                            questionType.ClarificationQuestionTypes.ExistingEntities.Count > 0)
                        {
                            foreach (ClarificationQuestionTypeUpdateDataContract item in questionType.ClarificationQuestionTypes.ExistingEntities.Items)
                            {
                                if (!item.Disabled)
                                {
                                    StringValuePair stringValuePair = new StringValuePair();
                                    stringValuePair.Key = item.UniqueIdentifier;
                                    stringValuePair.Value = item.Description.CurrentValue;
                                    Output.QuestionsType.Add(stringValuePair);
                                }
                            }
                        }
                    }
                }
            }
            // These copy the retrieval fields as they stand, so each can be null.
            Output.Receivers = this._messageReceivers;
            Output.MessageAttachments = this._messageAttachments;
            Output.MessageTemplates = this._messageTemplates;
            // The message type list is loaded whether or not a message was found.
            Output.MessageTypes = LovHelper.LoadLov<MessageTypeEnum>();
            // Both navigation keys pass straight from input to output.
            Output.ModelKeyChildNodeIdToGetPPI = Input.ModelKeyChildNodeIdToGetPPI;
            Output.PrevModelKey = Input.PrevModelKey;

            if (_message != null)
            {
                // With SendOptions Both, CanSend and CanSignAndSend are both true. SendOnly gives
                // only CanSend, and SignAndSendOnly gives only CanSignAndSend. With no message,
                // both stay null instead of false.
                Output.CanSend = _message.SendOptions == SendOptionsEnum.SendOnly || _message.SendOptions == SendOptionsEnum.Both;
                Output.CanSignAndSend = _message.SendOptions == SendOptionsEnum.SignAndSendOnly || _message.SendOptions == SendOptionsEnum.Both;
            }
            MessageQuestion question;
            if (Output.Message != null)
            {
                // Copies the flag that InitializeOutput set into the message. This value decides
                // the placeholder branch below.
                Output.Message.AddQuestions = Output.AddQuestionsSelected;

                // Questions must be non-null, because the loop and the Count checks below
                // dereference it.
                if (Output.Message.Questions == null)
                {
                    Output.Message.Questions = new EntityList<MessageQuestion>();
                }
                // First resets every existing row to removable without the add-more action. The
                // block further down then marks only the last row.
                foreach (MessageQuestion queston in Output.Message.Questions)
                {
                    queston.AddMoreQuestions = false;
                    queston.RemoveQuestion = true;
                }

                if (Output.Message.AddQuestions != null && Output.Message.AddQuestions.Value && !Output.Message.isReply)
                {
                    //Show Only one line in the screen
                    if (Output.Message.Questions.Count == 0)
                    {
                        // The placeholder row uses Id -1 and needs questions requested, a message
                        // that is not a reply, and no existing rows.
                        question = new MessageQuestion();
                        question.AddMoreQuestions = true;
                        question.RemoveQuestion = true;
                        question.Id = -1;
                        Output.Message.Questions.Add(question);
                    }
                }

                // The last row gets AddMoreQuestions, and a lone row cannot be removed. With 3
                // rows, all three stay removable and only row 3 offers add-more. With 1 row, that
                // row offers add-more but has RemoveQuestion false.
                if (Output.Message.Questions.Count > 0)
                {
                    Output.Message.Questions[Output.Message.Questions.Count - 1].AddMoreQuestions = true;

                    if (Output.Message.Questions.Count == 1)
                    {
                        Output.Message.Questions[Output.Message.Questions.Count - 1].RemoveQuestion = false;
                    }
                    else
                    {
                        Output.Message.Questions[Output.Message.Questions.Count - 1].RemoveQuestion = true;
                    }
                }

            }
        }

        #endregion

        #endregion
    }
}

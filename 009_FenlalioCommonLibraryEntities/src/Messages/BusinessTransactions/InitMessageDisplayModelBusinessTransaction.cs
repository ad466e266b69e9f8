/*
 * Loads one message for display by id within the current company and builds the display output.
 * ExecuteInternal validates the input, then loads the message, its attachments, signed document
 * and visible receivers into the protected fields. Only then does it mark a new message as read.
 * It always creates a fresh output. FillTransactionOutput copies those fields into it and adds
 * question types and lookup lists, and ProcessOptions and the question check then decide whether a
 * reply is allowed. The fields are filled by the Retrieve steps and read later, so those steps
 * must run before output filling.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public class InitMessageDisplayModelBusinessTransaction : InitMessageDisplayModelBusinessTransactionGenerated
    {
        #region Fields
            /// <summary>
            /// Loaded message; every later step reads it, and a null value stops all retrieval and
            /// state updates.
            /// </summary>
            protected Message _message = null;
            protected CustomList<Document> _messageAttachments = null;
            protected Document _signedMessage = null;
            /// <summary>
            /// State captured before the first-read update, so the output reports the state as it
            /// was when this view began.
            /// </summary>
            protected MessageStateEnum _originalMessageState;
            /// <summary>
            /// Stays null when the message has no recipients; otherwise holds only the recipients
            /// the current company may see, and it may end up empty.
            /// </summary>
            protected CustomList<MessageRecipient> _messageReceivers = null;
        #endregion

        #region Constructors
        public InitMessageDisplayModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
                : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public InitMessageDisplayModelBusinessTransaction(BusinessTransaction parent)
                : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public InitMessageDisplayModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
                : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Splits on each "&lt;!--" and keeps only the text after the first "--&gt;" in each piece.
        /// A piece with no "--&gt;" is kept whole, so text after an unclosed "&lt;!--" survives
        /// without the marker. Pieces are trimmed and joined with no separator: "Hello
        /// &lt;!--c--&gt; world" gives "Hello" + "world" = "Helloworld", and "a&lt;!--x--&gt;b"
        /// gives "ab".
        /// </summary>
        private string RemoveHTMLComments(string input)
        {
            string retval = String.Empty;
            string[] resultString = Regex.Split(input, "<!--");
            foreach (string item in resultString)
            {
                string itemResult = String.Empty;
                if (!item.Contains("-->"))
                {
                    itemResult = item;
                }
                else
                {
                    itemResult = item.Substring(item.IndexOf("-->") + 3);
                }
                if (itemResult.Trim() != String.Empty)
                {
                    retval += itemResult.Trim();
                }
            }
            return retval;
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// On invalid input or an unknown id, retrieval is skipped but output is still built with a
        /// null Message, so callers always receive an output object.
        /// </summary>
        protected override void ExecuteInternal()
        {
            if (ValidateTransactionInput())
            {
                RetrieveMessage();

                if (_message != null)
                {
                    //96786 aux method to remove html comments
                    if (_message.MessageBody != null && _message.MessageBody.IndexOf("<!--") != -1)
                    {
                        // Only bodies that contain an opening marker are rewritten; other bodies
                        // keep their original whitespace.
                        _message.MessageBody = RemoveHTMLComments(_message.MessageBody);
                    }

                    // Must precede UpdateNewMessageStateOnFirstRead, which may change New to Read.
                    _originalMessageState = _message.MessageState;

                    RetrieveMessageAttachments();
                    RetrieveMessageSignedDocument();
                    RetrieveReceivers();

                    //UIG-182765: update subject for credit queue
                    EventHelper.FillBusinessTransactionProcessInfo(CurrentContext, _message.BuyerPPI, _message.SupplierPPI,
                                                                            _message.UniqueIdentifier.ToString(), _message.ClassName);

                    // Returns true in this class; overrides can suppress the read marking.
                    if (ShoulUpdateNewMessageState())
                        UpdateNewMessageStateOnFirstRead();
                }
            }
            // InitializeOutput must come first, because FillTransactionOutput and ProcessOptions
            // write into the Output it creates.
            InitializeOutput();
            FillTransactionOutput();
            ProcessOptions();
            
            if (Output.Message != null)
            {
                // AddQuestionsSelected is never null here, because InitializeOutput sets it to
                // false and FillTransactionOutput only assigns true or false.
                Output.Message.AddQuestions = Output.AddQuestionsSelected;

                if (Output.Message.Questions == null)
                    Output.Message.Questions = new EntityList<MessageQuestion>();

                // This check runs after ProcessOptions, so it can only turn replying off. If
                // questions are enabled and any question already has a reply, replying is
                // disabled.
                if(Output.AddQuestionsSelected.Value)
                {
                    foreach (MessageQuestion messageQuestion in Output.Message.Questions)
                    {
                        if(!string.IsNullOrEmpty(messageQuestion.Reply))
                        {
                            Output.CanReply = false;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An Id of zero or less counts as invalid, so no lookup is attempted.
        /// </summary>
        protected virtual bool ValidateTransactionInput()
        {
            return Input.Id > 0;
        }
        protected virtual void InitializeOutput()
        {
            Output = new InitMessageDisplayModelBusinessTransactionOuput();
            Output.AddQuestionsSelected = false;
        }

        /// <summary>
        /// Question types are fetched even when no message was found. QuestionsType stays null when
        /// the service returns no items, and otherwise holds one pair per existing question type,
        /// keyed by UniqueIdentifier and showing its current description.
        /// </summary>
        protected virtual void FillTransactionOutput()
        {
            Output.Message = _message;

            // The using block disposes the service client after the single call.
            using (var dataService = new SupportDataServiceClient())
            {
                GetActiveClarificationQuestionTypeListRequestMessage request = new GetActiveClarificationQuestionTypeListRequestMessage(CurrentContext)
                {
                    QueryParameters = new GetActiveClarificationQuestionTypeListQueryParametersDataContract
                    {
                        OwnerCompanyCode = CurrentContext.LoginCompanyCode,
                        OwnerPortalCode = CommonSettings.PortalCode,
                        AccessType = SupportDataAccessTypeDataContract.ListActionAccessType,
                    }
                };

                GetActiveClarificationQuestionTypeListResponseMessage response = dataService.GetActiveClarificationQuestionTypeList(request);
                if (response.QueryResult != null && response.QueryResult.Count > 0 && response.QueryResult.Items.Count > 0)
                {
                    Output.QuestionsType = new CustomList<StringValuePair>();
                    foreach (var clarificationQuestionTypeListDataContract in response.QueryResult.Items)
                    {
                        if (clarificationQuestionTypeListDataContract.ClarificationQuestionTypes != null && 
                            clarificationQuestionTypeListDataContract.ClarificationQuestionTypes.ExistingEntities != null && 
                            clarificationQuestionTypeListDataContract.ClarificationQuestionTypes.ExistingEntities.Count > 0)
                        {
                            foreach (var clarificationQuestionType in clarificationQuestionTypeListDataContract.ClarificationQuestionTypes.ExistingEntities.Items)
                            {
                                StringValuePair stringValuePair = new StringValuePair();
                                stringValuePair.Key = clarificationQuestionType.UniqueIdentifier;
                                stringValuePair.Value = clarificationQuestionType.Description.CurrentValue;
                                Output.QuestionsType.Add(stringValuePair);
                            }
                        }
                    }
                }
            }

            if (_message != null)
            {
                Output.MessageAttachments = _messageAttachments;
                Output.OriginalMessageState = _originalMessageState;
                Output.Receivers = _messageReceivers;
                Output.SignedMessage = _signedMessage;
                // A null AddQuestions on the message is reported as false.
                Output.AddQuestionsSelected = _message.AddQuestions.HasValue && _message.AddQuestions.HasValue ? _message.AddQuestions.Value : false;
            }
            Output.MessageTypes = LovHelper.LoadLov<MessageTypeEnum>();
            Output.MessageStates = LovHelper.LoadLov<MessageStateEnum>();

            if (_messageReceivers != null)
            {
                if (Output == null)
                {
                    Output = new InitMessageDisplayModelBusinessTransactionOuput();
                }
                Output.Receivers = new CustomList<MessageRecipient>();
                Output.Receivers = _messageReceivers;
            }
        }
        protected virtual void RetrieveMessage()
        {
            // The lookup is scoped to the current context's company code, so an id from another
            // company is expected to yield null here.
            _message = MessageGenerated.Repository.GetMessageByIdAndCompany(Input.Id, CurrentContext.GetCompanyCode());
        }
        
        protected virtual void RetrieveMessageAttachments()
        {
            // Same list reference as the message, so the OriginalId updates below also change the
            // message's own attachments.
            _messageAttachments = _message.Attachments;

            if (_message.Attachments != null)
            {
                foreach (Document attachment in _message.Attachments)
                {
                    attachment.OriginalId = attachment.Id;
                }
            }
        }

        protected virtual void RetrieveMessageSignedDocument()
        {
            _signedMessage = _message.SignedMessage;
        }

        protected virtual bool ShoulUpdateNewMessageState()
        {
          return true;
        }
        /// <summary>
        /// Acts only while the state is New. The first view sets Read and persists it, so later
        /// views leave the message and its first-viewer data untouched.
        /// </summary>
        protected void UpdateNewMessageStateOnFirstRead()
        {
            if (_message.MessageState == MessageStateEnum.New)
            {
                UpdateNewMessageStateOnFirstReadInternal();
                _message.Persist();
            }
        }

        protected virtual void UpdateNewMessageStateOnFirstReadInternal()
        {
            _message.MessageState = MessageStateEnum.Read;
            _message.FirstViewerUserCode = CurrentContext.GetUserCode();
            // Stored in UTC.
            _message.FirstViewerDate = DateTime.UtcNow;
        }

        /// <summary>
        /// Reply is refused when the login company sent the message, the system user sent it, or
        /// DisableReply is set. It is also always refused for announcements, preliminary reports,
        /// objections and messages of type None.
        /// </summary>
        protected virtual void ProcessOptions()
        {
            Output.FromSupplierCompany = false;

            if (Output.Message != null)
            {
                Output.CanReply = !(string.Equals(Output.Message.SentByCompanyCode, CurrentContext.LoginCompanyCode) ||
                    string.Equals(Output.Message.SentByUserCode, CommonSettings.SystemUserCode) ||
                    Output.Message.DisableReply);

                switch (Output.Message.MessageType)
                {
                    case MessageTypeEnum.Announcements:
                    case MessageTypeEnum.PreliminaryReport:
                    case MessageTypeEnum.None:
                    case MessageTypeEnum.Objections:
                        Output.CanReply = false;
                        break;
                }
            }
        }

        /// <summary>
        /// The sender's company sees every recipient, while any other company sees only recipients
        /// whose message box it owns; addresses with no matching box are skipped. In both paths a
        /// Clarifications message whose side is not Local adds no recipients, leaving an empty
        /// list. For example, a local clarification sent by this company lists all of its boxes.
        /// </summary>
        protected virtual void RetrieveReceivers()
        {
            if (_message.Recipients != null && _message.Recipients.Count > 0)
            {
                _messageReceivers = new CustomList<MessageRecipient>();

                bool bIsSender = _message.SentByCompanyCode.Equals(CurrentContext.LoginCompanyCode);
                foreach (MessageRecipient receiver in _message.Recipients)
                {
                    if (bIsSender)
                    {
                        //UIG-177851: Messages to Supplier: Already sent local clarification messages to suppliers are actually not visible via the buyers Community UI
                        if (_message.MessageSide == MessageOriginSideEnum.Local || _message.MessageType != MessageTypeEnum.Clarifications)
                        {
                            _messageReceivers.Add(new MessageRecipient()
                            {
                                MessageBoxUniqueIdentifier = receiver.MessageBoxUniqueIdentifier,
                                Friendlyname = receiver.Friendlyname,
                                CompanyCode = GetCompanyCodeFromMessageBoxAddress(receiver.MessageBoxUniqueIdentifier)
                            });
                        }
                    }
                    else
                    {
                        MessageBox box = MessageBox.Repository.GetByAddress(receiver.MessageBoxUniqueIdentifier);
                        if (box != null)
                        {
                            if (box.MessageBoxOwnerCompanyCode.Equals(CurrentContext.LoginCompanyCode))
                            {
                                //UIG-177851: Messages to Supplier: Already sent local clarification messages to suppliers are actually not visible via the buyers Community UI
                                if (_message.MessageSide == MessageOriginSideEnum.Local || _message.MessageType != MessageTypeEnum.Clarifications)
                                {
                                    _messageReceivers.Add(new MessageRecipient()
                                    {
                                        MessageBoxUniqueIdentifier = receiver.MessageBoxUniqueIdentifier,
                                        Friendlyname = receiver.Friendlyname,
                                        CompanyCode = GetCompanyCodeFromMessageBoxAddress(receiver.MessageBoxUniqueIdentifier)
                                    });
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null for addresses that are not company-type, so CompanyCode on the built
        /// recipient may be null.
        /// </summary>
        protected virtual string GetCompanyCodeFromMessageBoxAddress(string messageBoxUniqueIdentifier)
        {
            if (!MessageBoxHelper.IsAddressCompanyType(messageBoxUniqueIdentifier))
            {
                return null;
            }

            return MessageBoxHelper.GetCompanyCodeFromCompanyAddress(messageBoxUniqueIdentifier);
        }
        #endregion
    }
}

using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Messages;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    /// <summary>
    /// BEGIN BUSINESS TRANSACTION
    /// </summary>
    /// <remarks>
    /// Add a File to An Message
    /// </remarks>    
    public abstract partial class AddMessageAttachmentsBusinessTransactionGenerated : BusinessTransaction
	{
        /// <summary>
        /// Uses the fixed transaction name and passes false for isBillable; the other constructor
        /// lets the caller choose both.
        /// </summary>
        public AddMessageAttachmentsBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.AddMessageAttachments", applicationInfo, sessionInfo, processInfo, false)
        {
            
			this.SetEventInfo();
			

        }
         
        public AddMessageAttachmentsBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            
			this.SetEventInfo();
			

        }

        #region Properties
	    public AddMessageAttachmentsBusinessTransactionInput Input { get; set; }
	    public AddMessageAttachmentsBusinessTransactionOuput Output { get; set; }
		#endregion

		#region Methods Override
		/// <summary>
		/// The credit queue management method. Should be implemented by the customer.
		/// </summary>
		protected override void CreditQueueManagement()
		{
		    // Falls back to this transaction's UniqueId as the credit detail when CreditInfoDetail
		    // is null, empty or whitespace.
		    EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		#endregion 

	}

    /// <summary>
    /// Add Message Attachments
    /// </summary>
    /// <remarks>
	/// Add a File to An Message
    /// </remarks>
    public partial class AddMessageAttachmentsBusinessTransaction : AddMessageAttachmentsBusinessTransactionGenerated
	{ 
     
		public AddMessageAttachmentsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) {
		
			this.SetEventInfo();

		}
			        
		public AddMessageAttachmentsBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
		
			this.SetEventInfo();

		}
		
		public AddMessageAttachmentsBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
		
			this.SetEventInfo();

		}
		

        /// <summary>
		/// Internal business transaction execution logic routine.
		/// </summary>
		protected override void ExecuteInternal()
		{
            // Success starts true; only the message-state check below can set it to false.
            this.Output = new AddMessageAttachmentsBusinessTransactionOuput();
            this.Output.Success = true;

            // A null or empty attachment list performs no writes, but the current attachment list
            // is still loaded and returned.
            if(Input.Attachments != null && Input.Attachments.Count > 0)
            {
                // confirm that user is not adding attachments to an message that was sent

                if (Input.NeedToCheckMessageState != null)
                {
                    // A null flag is treated the same as false, and the state is not checked.
                    if (Input.NeedToCheckMessageState.Value)
                    {
                        Message emailCheck = MessageGenerated.Repository.GetById(Input.Message, false, true);

                        // Only messages in the Draft or Error state accept attachments; any other
                        // state rejects the whole request.
                        if(emailCheck.MessageState != MessageStateEnum.Error && emailCheck.MessageState != MessageStateEnum.Draft)
                        {
                            this.Output.Success = false;
                            this.Output.ErrorMessage = TranslatorManager.GetSentenceValue(CommonLibrarySentences.CommonMessages.ErrorAddAttachmentsAfterSendMessage, (SentenceTypeDataContract)14, CommonLibrarySentences.CommonMessages.ErrorAddAttachmentsAfterSendMessage_DefaultValue);
                            // Returning here saves nothing and leaves MessageAttachments null in
                            // the output.
                            return;
                        }
                    }
                }

                EntityIdListDataRecord existingAttachmentIds = new EntityIdListDataRecord();

                foreach (Document attachment in Input.Attachments)
                {
                    // A negative Id marks a document not yet persisted. It is linked to the
                    // message and saved one at a time. An Id of zero or above goes to the existing
                    // branch instead.
                    if(attachment.Id < 0)
                    {
                        attachment.MessageAttachmentsId = Input.Message;
                        DocumentGenerated.Repository.Save(attachment);
                    }
                    else
                    {
                        existingAttachmentIds.Add(attachment.Id);
                    }
                }

                if(existingAttachmentIds.Count > 0)
                {
                    // Existing documents are relinked to the message in a single bulk call, and
                    // only when there is at least one.
                    DocumentGenerated.Repository.MessageAttachmentsDocumentBulkUpdate(Input.Message, existingAttachmentIds);
                }
            }

            // Returns every document now attached to the message, including ones attached before
            // this call.
            this.Output.MessageAttachments = DocumentGenerated.Repository.ByMessageAttachments(Input.Message);
        }

	}


    /// <summary>
    /// Input Class for the Business Transaction <see cref="AddMessageAttachmentsBusinessTransaction"/>:  Add Message Attachments 
    /// </summary>
    /// <remarks>
    /// Add a File to An Message
    /// </remarks>    
	public partial class AddMessageAttachmentsBusinessTransactionInputGenerated
    {
        #region Properties
		/// <summary>
        /// The Entity Identifier.  
        /// </summary>
        public Int64 Message { get; set; }
		/// <summary>
		/// Entity.
		/// </summary>
		public CustomList<Document> Attachments { get; set; }
		/// <summary>
		/// Flag to check or not the Message state 
		/// </summary>
		public Nullable<Boolean> NeedToCheckMessageState { get; set; }
        #endregion
    }

	/// <summary>
    /// Input Class for the Business Transaction <see cref="AddMessageAttachmentsBusinessTransaction"/>:  Add Message Attachments 
    /// </summary>
    /// <remarks>
	/// Add a File to An Message
    /// </remarks>
	public partial class AddMessageAttachmentsBusinessTransactionInput : AddMessageAttachmentsBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Output Class for the Business Transaction <see cref="AddMessageAttachmentsBusinessTransaction"/>:  Add Message Attachments 
    /// </summary>
    /// <remarks>
    /// Add a File to An Message
    /// </remarks>  
	public partial class AddMessageAttachmentsBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties    
		/// <summary>
		/// Entity.
		/// </summary>
		public CustomList<Document> MessageAttachments { get; set; }
		/// <summary>
		/// Flag to signify if the process was successful or not
		/// </summary>
		public Boolean Success { get; set; }
		/// <summary>
		/// Contains the error that occurred in the transaction 
		/// </summary>
		public String ErrorMessage { get; set; }
        #endregion
    }


	/// <summary>
    /// Output Class for the Business Transaction <see cref="AddMessageAttachmentsBusinessTransaction"/>:  Add Message Attachments 
    /// </summary>
    /// <remarks>
	/// Add a File to An Message
    /// </remarks>
    public partial class AddMessageAttachmentsBusinessTransactionOuput : AddMessageAttachmentsBusinessTransactionOuputGenerated
    { 
	}// Class. 

}

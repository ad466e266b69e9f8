/*
 * Serializable result of the message display transaction, holding the message, its related data
 * and the flags that drive the display. The display transaction fills Message, MessageAttachments,
 * SignedMessage, Receivers, OriginalMessageState, MessageTypes, MessageStates, QuestionsType,
 * AddQuestionsSelected, CanReply and FromSupplierCompany. Other members are left at their
 * defaults.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Messages;
using System;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    [XmlType]
    public class InitMessageDisplayModelBusinessTransactionOuputGenerated :  BusinessTransactionOutput 
    {
      
        public Message Message { get; set; }

        public String SentByCompany { get; set;}
  
        public String SentByUser { get; set; }
    
        public CustomList<MessageBox> Participants { get; set; }
       
        public MessageStateEnum? SelectedMessageState { get; set; }
      
        public CustomList<MessageTypeEnum> MessageTypes { get; set; }
   
        public CustomList<MessageStateEnum> MessageStates { get; set; }
        
        public Int64? SignatureId { get; set; }
 
        /// <summary>
        /// Holds only the recipients visible to the current company, or null when the message has
        /// none.
        /// </summary>
        public CustomList<MessageRecipient> Receivers { get; set; }

  
        /// <summary>
        /// Set false by ProcessOptions for own, system-sent, reply-disabled or non-replyable types,
        /// and again when a question already has a reply.
        /// </summary>
        public Boolean? CanReply { get; set; }

   
        public Boolean? FromCommunity { get; set; }

        
        /// <summary>
        /// The state before this view's read marking, so a first view still reports New.
        /// </summary>
        public MessageStateEnum? OriginalMessageState { get; set; }

        
        public Int64? MessageBoxId { get; set; }

      
        public String OpDossierUniqueIdentifier { get; set; }

        
        public String BuyerDossierUniqueIdentifier { get; set; }

        
        public String ContractNoticeUniqueIdentifier { get; set; }

        
        public CustomList<Document> MessageAttachments { get; set; }

  
        public Document SignedMessage { get; set; }

        
        public Int64? PublicMessageId { get; set; }    

  
        public Boolean? CanReplyAll { get; set; }

 
        public Boolean? CanCopyAttachmentsToReply { get; set; }

   
        public Boolean? BuyerSide { get; set; }

  
        public CustomList<MessageRecipient> MessageRecipients { get; set; }

   
        public String ContractNoticeId { get; set; }

   
        public String RequestId { get; set; }

 
        public Boolean? AddAttachmentEnabled { get; set; }

   
        public Boolean? FromContractNoticePublic { get; set; }

 
        public Boolean? ShouldDisplayProcedureRef { get; set; }

        public String AnnualPurchasingPlanYear { get; set; }

        public String AnnualPurchasingPlanId { get; set; }

        /// <summary>
        /// Initialized to false, then taken from the message's AddQuestions, with null treated as
        /// false.
        /// </summary>
        public Boolean? AddQuestionsSelected { get; set; }

        /// <summary>
        /// Null when the support data service returns no question types.
        /// </summary>
        public CustomList<StringValuePair> QuestionsType { get; set; }

        public Boolean? FromSupplierCompany { get; set; }

        /// <summary>
        /// Excluded from XML serialization.
        /// </summary>
        [XmlIgnore]
        public Boolean? ShowDownloadDocument { get; set; }
    }
}

/*
 * Declares the WCF contract for messaging and the enums it exchanges. It covers drafting, saving,
 * sending and signing messages, adding and removing attachments, message templates, message-box
 * searches and per-owner counts. Each operation takes one request message and returns one response
 * message, so the interface carries no shared state and imposes no call order. Enum members are
 * serialized by name. All of them are numbered implicitly from 0 in declaration order, except
 * WidgetSearchOptionsDataContract.All.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
	#region // ========== SERVICE CONTRACT ==========

	/// <summary>
	/// This XML namespace is part of every message and of the published metadata, so changing it
	/// breaks existing clients.
	/// </summary>
	[ServiceContract(Namespace = "http://www.procurement-platform.example/commonlibrary/Messages")]
	public interface IMessagesService : IService
	{
		[OperationContract]
		SaveMessageAsDraftResponseMessage SaveMessageAsDraft(SaveMessageAsDraftRequestMessage request);

		[OperationContract]
		MessageTemplateGetByIdResponseMessage MessageTemplateGetById(MessageTemplateGetByIdRequestMessage request);

		/// <summary>
		/// Plain sending, signed sending and saving as a draft are separate operations
		/// (SendMessage, SendAndSignMessage and SaveMessageAsDraft) rather than one operation with
		/// a switch. SendOptionsDataContract below names the same choices as values.
		/// </summary>
		[OperationContract]
		SendMessageResponseMessage SendMessage(SendMessageRequestMessage request);

		[OperationContract]
		AddMessageAttachmentsResponseMessage AddMessageAttachments(AddMessageAttachmentsRequestMessage request);

		[OperationContract]
		CountSentOrReceivedMessagesByOwnerCodeResponseMessage CountSentOrReceivedMessagesByOwnerCode(CountSentOrReceivedMessagesByOwnerCodeRequestMessage request);

		[OperationContract]
		GetMessageWithAttachmentsResponseMessage GetMessageWithAttachments(GetMessageWithAttachmentsRequestMessage request);

		[OperationContract]
		GetLastMessageReceivedDateTimeByBuyerPPIResponseMessage GetLastMessageReceivedDateTimeByBuyerPPI(GetLastMessageReceivedDateTimeByBuyerPPIRequestMessage request);

		[OperationContract]
		MessageTemplateActivateResponseMessage MessageTemplateActivate(MessageTemplateActivateRequestMessage request);

		[OperationContract]
		GetMessagesByMessageBoxAddressAndNotFromMessageTypesResponseMessage GetMessagesByMessageBoxAddressAndNotFromMessageTypes(GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessage request);

		[OperationContract]
		MessageTemplateSearchResponseMessage MessageTemplateSearch(MessageTemplateSearchRequestMessage request);

		[OperationContract]
		CUDMessageTemplateResponseMessage CUDMessageTemplate(CUDMessageTemplateRequestMessage request);

		[OperationContract]
		InitMessageEditModelResponseMessage InitMessageEditModel(InitMessageEditModelRequestMessage request);

		[OperationContract]
		CountMessagesReceivedByBuyerPPIResponseMessage CountMessagesReceivedByBuyerPPI(CountMessagesReceivedByBuyerPPIRequestMessage request);

		[OperationContract]
		CUDMessageResponseMessage CUDMessage(CUDMessageRequestMessage request);

		[OperationContract]
		GetMessagesByMessageBoxAddressResponseMessage GetMessagesByMessageBoxAddress(GetMessagesByMessageBoxAddressRequestMessage request);

		[OperationContract]
		ExportMessageQuestionsResponseMessage ExportMessageQuestions(ExportMessageQuestionsRequestMessage request);

		[OperationContract]
		GetLastMessageSentDateTimeByBuyerPPIResponseMessage GetLastMessageSentDateTimeByBuyerPPI(GetLastMessageSentDateTimeByBuyerPPIRequestMessage request);

		[OperationContract]
		GetMessageInfoByIdQueryResponseMessage GetMessageInfoByIdQuery(GetMessageInfoByIdQueryRequestMessage request);

		[OperationContract]
		RemoveMessageAttachmentsResponseMessage RemoveMessageAttachments(RemoveMessageAttachmentsRequestMessage request);

		[OperationContract]
		InitMessageDisplayModelResponseMessage InitMessageDisplayModel(InitMessageDisplayModelRequestMessage request);

		[OperationContract]
		SaveAndSerializeMessageResponseMessage SaveAndSerializeMessage(SaveAndSerializeMessageRequestMessage request);

		[OperationContract]
		SaveMessageResponseMessage SaveMessage(SaveMessageRequestMessage request);

		[OperationContract]
		MessageGetByIdResponseMessage MessageGetById(MessageGetByIdRequestMessage request);

		[OperationContract]
		ImportMessageQuestionsResponseMessage ImportMessageQuestions(ImportMessageQuestionsRequestMessage request);

		[OperationContract]
		GetMessageByIdAndOwnerResponseMessage GetMessageByIdAndOwner(GetMessageByIdAndOwnerRequestMessage request);

		[OperationContract]
		MessageTemplateDeactivateResponseMessage MessageTemplateDeactivate(MessageTemplateDeactivateRequestMessage request);

		[OperationContract]
		SendAndSignMessageResponseMessage SendAndSignMessage(SendAndSignMessageRequestMessage request);

		[OperationContract]
		GetMessagesByMessageBoxAddressAndMessageTypeResponseMessage GetMessagesByMessageBoxAddressAndMessageType(GetMessagesByMessageBoxAddressAndMessageTypeRequestMessage request);

		[OperationContract]
		MessageTemplateIndexedSearchResponseMessage MessageTemplateIndexedSearch(MessageTemplateIndexedSearchRequestMessage request);

		[OperationContract]
		MessageBoxSearchResponseMessage MessageBoxSearch(MessageBoxSearchRequestMessage request);

		[OperationContract]
		CreateMessageReplyResponseMessage CreateMessageReply(CreateMessageReplyRequestMessage request);
	}

	#endregion

	#region // ========== DATA CONTRACTS ==========

	/// <summary>
	/// Columns come as ASC/DESC pairs, so every ASC value is even. Subject, ObjectReference and
	/// FromFriendlyname each have a second pair containing _CZ_, which takes its own numbers. As a
	/// result SubjectASC is 0, Subject_CZ_ASC is 2, MessageDateASC is 10 and StarredDESC is 23.
	/// </summary>
	[Serializable]
	[DataContract]
	public enum MessageBoxSearchOrderParamDataContract
	{	
		[EnumMember]
		SubjectASC,
		
		[EnumMember]
		SubjectDESC,
		
		[EnumMember]
		Subject_CZ_ASC,
		
		[EnumMember]
		Subject_CZ_DESC,
		
		[EnumMember]
		VersionDateASC,
		
		[EnumMember]
		VersionDateDESC,
		
		[EnumMember]
		ObjectReferenceASC,
		
		[EnumMember]
		ObjectReferenceDESC,
		
		[EnumMember]
		ObjectReference_CZ_ASC,
		
		[EnumMember]
		ObjectReference_CZ_DESC,
		
		[EnumMember]
		MessageDateASC,
		
		[EnumMember]
		MessageDateDESC,
		
		[EnumMember]
		MessageStateASC,
		
		[EnumMember]
		MessageStateDESC,
		
		[EnumMember]
		MessageTypeASC,
		
		[EnumMember]
		MessageTypeDESC,
		
		[EnumMember]
		FromFriendlynameASC,
		
		[EnumMember]
		FromFriendlynameDESC,
		
		[EnumMember]
		FromFriendlyname_CZ_ASC,
		
		[EnumMember]
		FromFriendlyname_CZ_DESC,
		
		[EnumMember]
		HasAttachmentsASC,
		
		[EnumMember]
		HasAttachmentsDESC,
		
		[EnumMember]
		StarredASC,
		
		[EnumMember]
		StarredDESC,
		
	}

	[Serializable]
	[DataContract]
	public enum MessageBoxTypeDataContract
	{
		[EnumMember]
		User,

		[EnumMember]
		Procedure,

		[EnumMember]
		Company,

	}

	[Serializable]
	[DataContract]
	public enum MessageOriginSideDataContract
	{
		[EnumMember]
		BuyerSide,

		[EnumMember]
		SupplierSide,

	}

	/// <summary>
	/// These are single choices, not flags. Without [Flags] and power-of-two values, Bidders (1) |
	/// Awardees (2) evaluates to 3, which is BiddersNotAwarded.
	/// </summary>
	[Serializable]
	[DataContract]
	public enum MessageRecipientsGroupDataContract
	{
		[EnumMember]
		Interested,

		[EnumMember]
		Bidders,

		[EnumMember]
		Awardees,

		[EnumMember]
		BiddersNotAwarded,

		[EnumMember]
		ManualSelection,

		[EnumMember]
		AllInvited,

		[EnumMember]
		Public,

	}

	/// <summary>
	/// New (0) and Read (1) match WidgetSearchOptionsDataContract in both name and number. The two
	/// types are still distinct, so a value of one needs an explicit cast to become the other.
	/// </summary>
	[Serializable]
	[DataContract]
	public enum MessageStateDataContract
	{
		[EnumMember]
		New,

		[EnumMember]
		Read,

		[EnumMember]
		Sent,

		[EnumMember]
		Draft,

		[EnumMember]
		Replied,

	}

	/// <summary>
	/// This enum also sorts on Type and ActivationState, which
	/// MessageTemplateSearchOrderParamDataContract does not. Because Type comes before VersionDate,
	/// VersionDateASC is 8 here but 6 in that enum. A numeric cast between the two therefore lands
	/// on a different column, or on no defined member.
	/// </summary>
	[Serializable]
	[DataContract]
	public enum MessageTemplateIndexedSearchOrderParamDataContract
	{	
		[EnumMember]
		NameASC,
		
		[EnumMember]
		NameDESC,
		
		[EnumMember]
		Name_CZ_ASC,
		
		[EnumMember]
		Name_CZ_DESC,
		
		[EnumMember]
		DescriptionASC,
		
		[EnumMember]
		DescriptionDESC,
		
		[EnumMember]
		TypeASC,
		
		[EnumMember]
		TypeDESC,
		
		[EnumMember]
		VersionDateASC,
		
		[EnumMember]
		VersionDateDESC,
		
		[EnumMember]
		ActivationStateASC,
		
		[EnumMember]
		ActivationStateDESC,
		
	}

	[Serializable]
	[DataContract]
	public enum MessageTemplateSearchOrderParamDataContract
	{	
		[EnumMember]
		NameASC,
		
		[EnumMember]
		NameDESC,
		
		[EnumMember]
		Name_CZ_ASC,
		
		[EnumMember]
		Name_CZ_DESC,
		
		[EnumMember]
		DescriptionASC,
		
		[EnumMember]
		DescriptionDESC,
		
		[EnumMember]
		VersionDateASC,
		
		[EnumMember]
		VersionDateDESC,
		
	}

	[Serializable]
	[DataContract]
	public enum MessageTypeDataContract
	{
		[EnumMember]
		FinalReport,
		
		[EnumMember]
		ErrorsAndOmissions,
		
		[EnumMember]
		Clarifications,
		
		[EnumMember]
		General,
		
		[EnumMember]
		PreliminaryReport,
		
		[EnumMember]
		Objections,
		
		[EnumMember]
		Announcements,
		
		[EnumMember]
		ProcedureDocuments,
		
		[EnumMember]
		ProcedureAssessmentReport,
		
		[EnumMember]
		WorkflowApproval,
		
		[EnumMember]
		APPWorkflowApproval,
		
		[EnumMember]
		APPPublish,
		
	}

	[Serializable]
	[DataContract]
	public enum ReadTypeDataContract
	{
		[EnumMember]
		Single,
				
		[EnumMember]
		ByUser,
		
	}

	/// <summary>
	/// Both is its own member with value 2. It is not SendOnly | SignAndSendOnly, because that
	/// expression evaluates to 1, which is SignAndSendOnly.
	/// </summary>
	[Serializable]
	[DataContract]
	public enum SendOptionsDataContract
	{
		[EnumMember]
		SendOnly,

		[EnumMember]
		SignAndSendOnly,

		[EnumMember]
		Both,

	}
	
	/// <summary>
	/// All is pinned to 9, while New and Read keep 0 and 1, which leaves 2 through 8 undefined. A
	/// member appended after All would take 10. One inserted before All would take 2 and leave All
	/// unchanged.
	/// </summary>
	[Serializable]
	[DataContract]
	public enum WidgetSearchOptionsDataContract
	{
		[EnumMember]
		New,

		[EnumMember]
		Read,

		[EnumMember]
		All = 9,

	}

	#endregion

	#region // ========== CUSTOM MERGE REGION DATA ==========
	#endregion

}

/*
 * Maps the messages service's business-transaction outputs into the response messages that callers
 * receive, and maps one search result set from its data-contract form back into an entity. Each
 * Transform overload returns null for a null input; otherwise it creates an empty response and
 * hands it to the matching Fill, so Fill can assume its source is not null. Fill casts both
 * objects to their Generated types, which must succeed at run time, and copies properties across.
 * Nested values (messages, query results, enums, attachment lists) go through other Transform
 * overloads of this adapter or through DocumentsServiceAdapter.Transform. Nothing is shared
 * between calls.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
	public partial class MessagesServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Has no Transform wrapper here, so callers supply both objects; a null btOutput throws on
		/// the first cast access. The attachment list is always reassigned, even when the source
		/// list is null, while ErrorMessage keeps the target's existing value unless the source has
		/// one.
		/// </summary>
		public static void Fill(RemoveMessageAttachmentsResponseMessage dc, RemoveMessageAttachmentsBusinessTransactionOuput btOutput)
		{
			((RemoveMessageAttachmentsResponseMessageGenerated)dc).MessageAttachments = DocumentsServiceAdapter.Transform(((RemoveMessageAttachmentsBusinessTransactionOuputGenerated)btOutput).MessageAttachments);
			((RemoveMessageAttachmentsResponseMessageGenerated)dc).Success = ((RemoveMessageAttachmentsBusinessTransactionOuputGenerated)btOutput).Success;
			// A null ErrorMessage leaves whatever the response already held, so calling Fill on a
			// reused response does not wipe an earlier message.
			if (((RemoveMessageAttachmentsBusinessTransactionOuputGenerated)btOutput).ErrorMessage != null)
			{
				((RemoveMessageAttachmentsResponseMessageGenerated)dc).ErrorMessage = ((RemoveMessageAttachmentsBusinessTransactionOuputGenerated)btOutput).ErrorMessage;
			}
		}

		/// <summary>
		/// Returns null rather than an empty response when the output is null, so a caller can tell
		/// "no result" from "empty result".
		/// </summary>
		public static GetMessageByIdAndOwnerResponseMessage Transform(GetMessageByIdAndOwnerBusinessTransactionOuput btOutput)
		{
			GetMessageByIdAndOwnerResponseMessage result = null;
			// Only this guard protects Fill, which dereferences btOutput without checking it.
			if (btOutput != null)
			{
				result = new GetMessageByIdAndOwnerResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// QueryResult is copied only when present; a null query result leaves the response's
		/// QueryResult at its constructed value. Which nested type it maps through is decided by
		/// overload resolution on the query result's type.
		/// </summary>
		public static void Fill(GetMessageByIdAndOwnerResponseMessage dc, GetMessageByIdAndOwnerBusinessTransactionOuput btOutput)
		{
			// Skipping the call on null avoids relying on how the nested Transform treats a null
			// argument.
			if (((GetMessageByIdAndOwnerBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
			{
				((GetMessageByIdAndOwnerResponseMessageGenerated)dc).QueryResult = Transform(((GetMessageByIdAndOwnerBusinessTransactionOuputGenerated)btOutput).QueryResult);
			}
		}

		/// <summary>
		/// Same null-in, null-out rule as the other wrappers; a non-null output always yields a
		/// filled response.
		/// </summary>
		public static ImportMessageQuestionsResponseMessage Transform(ImportMessageQuestionsBusinessTransactionOuput btOutput)
		{
			ImportMessageQuestionsResponseMessage result = null;
			if (btOutput != null)
			{
				result = new ImportMessageQuestionsResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// ErrorMessage and FinishedSuccessfully are copied unconditionally, so a null source
		/// message overwrites the target with null, unlike the attachment Fill methods. Message is
		/// passed straight to the message Transform overload, null or not.
		/// </summary>
		public static void Fill(ImportMessageQuestionsResponseMessage dc, ImportMessageQuestionsBusinessTransactionOuput btOutput)
		{
			((ImportMessageQuestionsResponseMessageGenerated)dc).ErrorMessage = ((ImportMessageQuestionsBusinessTransactionOuputGenerated)btOutput).ErrorMessage;
			((ImportMessageQuestionsResponseMessageGenerated)dc).FinishedSuccessfully = ((ImportMessageQuestionsBusinessTransactionOuputGenerated)btOutput).FinishedSuccessfully;
			((ImportMessageQuestionsResponseMessageGenerated)dc).Message = Transform(((ImportMessageQuestionsBusinessTransactionOuputGenerated)btOutput).Message);
		}

		/// <summary>
		/// Wraps the search output; the result list inside it is converted only when present.
		/// </summary>
		public static MessageBoxSearchResponseMessage Transform(MessageBoxSearchBusinessTransactionOuput btOutput)
		{
			MessageBoxSearchResponseMessage result = null;
			if (btOutput != null)
			{
				result = new MessageBoxSearchResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// A search with no QueryResult yields a response whose QueryResult is left as constructed,
		/// not an empty list.
		/// </summary>
		public static void Fill(MessageBoxSearchResponseMessage dc, MessageBoxSearchBusinessTransactionOuput btOutput)
		{
			if (((MessageBoxSearchBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
			{
				((MessageBoxSearchResponseMessageGenerated)dc).QueryResult = Transform(((MessageBoxSearchBusinessTransactionOuputGenerated)btOutput).QueryResult);
			}
		}

		/// <summary>
		/// Same pattern for the lookup by box address and message type.
		/// </summary>
		public static GetMessagesByMessageBoxAddressAndMessageTypeResponseMessage Transform(GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransactionOuput btOutput)
		{
			GetMessagesByMessageBoxAddressAndMessageTypeResponseMessage result = null;
			if (btOutput != null)
			{
				result = new GetMessagesByMessageBoxAddressAndMessageTypeResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Guarded on null for the same reason as the other query-result copies.
		/// </summary>
		public static void Fill(GetMessagesByMessageBoxAddressAndMessageTypeResponseMessage dc, GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransactionOuput btOutput)
		{
			if (((GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
			{
				((GetMessagesByMessageBoxAddressAndMessageTypeResponseMessageGenerated)dc).QueryResult = Transform(((GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransactionOuputGenerated)btOutput).QueryResult);
			}
		}

		/// <summary>
		/// Converts the export output; a null input gives null.
		/// </summary>
		public static ExportMessageQuestionsResponseMessage Transform(ExportMessageQuestionsBusinessTransactionOuput btOutput)
		{
			ExportMessageQuestionsResponseMessage result = null;
			if (btOutput != null)
			{
				result = new ExportMessageQuestionsResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// ExportedFileId and ExportedFileName are copied only when non-null, so a failed export
		/// that leaves them null keeps the target's values, whereas ErrorMessage and
		/// FinishedSuccessfully are always overwritten.
		/// </summary>
		public static void Fill(ExportMessageQuestionsResponseMessage dc, ExportMessageQuestionsBusinessTransactionOuput btOutput)
		{
			// The null test compiles only if ExportedFileId is a reference or nullable type; with
			// a value it is copied as is.
			if (((ExportMessageQuestionsBusinessTransactionOuputGenerated)btOutput).ExportedFileId != null)
			{
				((ExportMessageQuestionsResponseMessageGenerated)dc).ExportedFileId = ((ExportMessageQuestionsBusinessTransactionOuputGenerated)btOutput).ExportedFileId;
			}
			if (((ExportMessageQuestionsBusinessTransactionOuputGenerated)btOutput).ExportedFileName != null)
			{
				((ExportMessageQuestionsResponseMessageGenerated)dc).ExportedFileName = ((ExportMessageQuestionsBusinessTransactionOuputGenerated)btOutput).ExportedFileName;
			}
			((ExportMessageQuestionsResponseMessageGenerated)dc).ErrorMessage = ((ExportMessageQuestionsBusinessTransactionOuputGenerated)btOutput).ErrorMessage;
			((ExportMessageQuestionsResponseMessageGenerated)dc).FinishedSuccessfully = ((ExportMessageQuestionsBusinessTransactionOuputGenerated)btOutput).FinishedSuccessfully;
		}

		/// <summary>
		/// Wraps the query for the last received date by the given buyer key; null input gives
		/// null.
		/// </summary>
		public static GetLastMessageReceivedDateTimeByBuyerPPIResponseMessage Transform(GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionOuput btOutput)
		{
			GetLastMessageReceivedDateTimeByBuyerPPIResponseMessage result = null;
			if (btOutput != null)
			{
				result = new GetLastMessageReceivedDateTimeByBuyerPPIResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// The nested QueryResult is converted by another Transform overload and only when present.
		/// </summary>
		public static void Fill(GetLastMessageReceivedDateTimeByBuyerPPIResponseMessage dc, GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionOuput btOutput)
		{
			if (((GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
			{
				((GetLastMessageReceivedDateTimeByBuyerPPIResponseMessageGenerated)dc).QueryResult = Transform(((GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionOuputGenerated)btOutput).QueryResult);
			}
		}

		/// <summary>
		/// A null output gives a null response, which a caller must not read as a failed send with
		/// SentSuccessfully false.
		/// </summary>
		public static SendMessageResponseMessage Transform(SendMessageBusinessTransactionOuput btOutput)
		{
			SendMessageResponseMessage result = null;
			if (btOutput != null)
			{
				result = new SendMessageResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// SentSuccessfully and MessageSentDate are always copied; NumberValidRecipients only when
		/// it has a value.
		/// </summary>
		public static void Fill(SendMessageResponseMessage dc, SendMessageBusinessTransactionOuput btOutput)
		{
			((SendMessageResponseMessageGenerated)dc).SentSuccessfully = ((SendMessageBusinessTransactionOuputGenerated)btOutput).SentSuccessfully;
			((SendMessageResponseMessageGenerated)dc).MessageSentDate = ((SendMessageBusinessTransactionOuputGenerated)btOutput).MessageSentDate;
			// HasValue marks a nullable source: for example a source of 3 sets 3 on the response,
			// while a source with no value leaves the response's own value untouched.
			if (((SendMessageBusinessTransactionOuputGenerated)btOutput).NumberValidRecipients.HasValue)
			{
				((SendMessageResponseMessageGenerated)dc).NumberValidRecipients = ((SendMessageBusinessTransactionOuputGenerated)btOutput).NumberValidRecipients;
			}
		}

		/// <summary>
		/// Wraps the add-attachments output; same null-in, null-out rule.
		/// </summary>
		public static AddMessageAttachmentsResponseMessage Transform(AddMessageAttachmentsBusinessTransactionOuput btOutput)
		{
			AddMessageAttachmentsResponseMessage result = null;
			if (btOutput != null)
			{
				result = new AddMessageAttachmentsResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Mirrors the remove-attachments Fill: attachments and Success are always set,
		/// ErrorMessage only when the source has one.
		/// </summary>
		public static void Fill(AddMessageAttachmentsResponseMessage dc, AddMessageAttachmentsBusinessTransactionOuput btOutput)
		{
			((AddMessageAttachmentsResponseMessageGenerated)dc).MessageAttachments = DocumentsServiceAdapter.Transform(((AddMessageAttachmentsBusinessTransactionOuputGenerated)btOutput).MessageAttachments);
			((AddMessageAttachmentsResponseMessageGenerated)dc).Success = ((AddMessageAttachmentsBusinessTransactionOuputGenerated)btOutput).Success;
			if (((AddMessageAttachmentsBusinessTransactionOuputGenerated)btOutput).ErrorMessage != null)
			{
				((AddMessageAttachmentsResponseMessageGenerated)dc).ErrorMessage = ((AddMessageAttachmentsBusinessTransactionOuputGenerated)btOutput).ErrorMessage;
			}
		}

		/// <summary>
		/// Wraps the count query for sent or received messages by owner code.
		/// </summary>
		public static CountSentOrReceivedMessagesByOwnerCodeResponseMessage Transform(CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionOuput btOutput)
		{
			CountSentOrReceivedMessagesByOwnerCodeResponseMessage result = null;
			if (btOutput != null)
			{
				result = new CountSentOrReceivedMessagesByOwnerCodeResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// The count result is copied only when present, through the Transform overload for its
		/// type.
		/// </summary>
		public static void Fill(CountSentOrReceivedMessagesByOwnerCodeResponseMessage dc, CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionOuput btOutput)
		{
			if (((CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
			{
				((CountSentOrReceivedMessagesByOwnerCodeResponseMessageGenerated)dc).QueryResult = Transform(((CountSentOrReceivedMessagesByOwnerCodeBusinessTransactionOuputGenerated)btOutput).QueryResult);
			}
		}

		/// <summary>
		/// Wraps the query for the last sent date by the given buyer key.
		/// </summary>
		public static GetLastMessageSentDateTimeByBuyerPPIResponseMessage Transform(GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionOuput btOutput)
		{
			GetLastMessageSentDateTimeByBuyerPPIResponseMessage result = null;
			if (btOutput != null)
			{
				result = new GetLastMessageSentDateTimeByBuyerPPIResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Guarded copy of the nested result, as in the received-date variant.
		/// </summary>
		public static void Fill(GetLastMessageSentDateTimeByBuyerPPIResponseMessage dc, GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionOuput btOutput)
		{
			if (((GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
			{
				((GetLastMessageSentDateTimeByBuyerPPIResponseMessageGenerated)dc).QueryResult = Transform(((GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionOuputGenerated)btOutput).QueryResult);
			}
		}

		/// <summary>
		/// Wraps the output that carries one message together with its attachments.
		/// </summary>
		public static GetMessageWithAttachmentsResponseMessage Transform(GetMessageWithAttachmentsBusinessTransactionOuput btOutput)
		{
			GetMessageWithAttachmentsResponseMessage result = null;
			if (btOutput != null)
			{
				result = new GetMessageWithAttachmentsResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Both properties are converted without a null check, so a null Message or attachment list
		/// reaches the nested Transform calls as null.
		/// </summary>
		public static void Fill(GetMessageWithAttachmentsResponseMessage dc, GetMessageWithAttachmentsBusinessTransactionOuput btOutput)
		{
			((GetMessageWithAttachmentsResponseMessageGenerated)dc).Message = Transform(((GetMessageWithAttachmentsBusinessTransactionOuputGenerated)btOutput).Message);
			((GetMessageWithAttachmentsResponseMessageGenerated)dc).MessageAttachments = DocumentsServiceAdapter.Transform(((GetMessageWithAttachmentsBusinessTransactionOuputGenerated)btOutput).MessageAttachments);
		}

		/// <summary>
		/// Wraps the save-and-serialize output; only its Message is carried over.
		/// </summary>
		public static SaveAndSerializeMessageResponseMessage Transform(SaveAndSerializeMessageBusinessTransactionOuput btOutput)
		{
			SaveAndSerializeMessageResponseMessage result = null;
			if (btOutput != null)
			{
				result = new SaveAndSerializeMessageResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// The single property is converted unconditionally; any null handling rests on the message
		/// Transform overload.
		/// </summary>
		public static void Fill(SaveAndSerializeMessageResponseMessage dc, SaveAndSerializeMessageBusinessTransactionOuput btOutput)
		{
			((SaveAndSerializeMessageResponseMessageGenerated)dc).Message = Transform(((SaveAndSerializeMessageBusinessTransactionOuputGenerated)btOutput).Message);
		}

		/// <summary>
		/// Wraps the lookup by box address alone.
		/// </summary>
		public static GetMessagesByMessageBoxAddressResponseMessage Transform(GetMessagesByMessageBoxAddressBusinessTransactionOuput btOutput)
		{
			GetMessagesByMessageBoxAddressResponseMessage result = null;
			if (btOutput != null)
			{
				result = new GetMessagesByMessageBoxAddressResponseMessage();
				Fill(result, btOutput);
			}
			return result;
		}

		/// <summary>
		/// Copies QueryResult only when present, as the other query wrappers do.
		/// </summary>
		public static void Fill(GetMessagesByMessageBoxAddressResponseMessage dc, GetMessagesByMessageBoxAddressBusinessTransactionOuput btOutput)
		{
			if (((GetMessagesByMessageBoxAddressBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
			{
				((GetMessagesByMessageBoxAddressResponseMessageGenerated)dc).QueryResult = Transform(((GetMessagesByMessageBoxAddressBusinessTransactionOuputGenerated)btOutput).QueryResult);
			}
		}

		/// <summary>
		/// Runs in the opposite direction from the methods above: it builds an entity from a data
		/// contract. Scalars are copied field by field, while MessageType and MessageState go
		/// through their own Transform overloads because their types differ between the two sides.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryResultSet Transform(MessageBoxSearchQueryResultSetDataContract dc)
		{
			Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryResultSet result = null;
			// A null data contract yields a null entity, which keeps list conversion from creating
			// empty rows for null entries handed to it.
			if (dc != null)
			{
				result = new Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryResultSet();
				((Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryResultSetGenerated)result).Id = ((MessageBoxSearchQueryResultSetDataContractGenerated)dc).Id;
				((Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryResultSetGenerated)result).UniqueIdentifier = ((MessageBoxSearchQueryResultSetDataContractGenerated)dc).UniqueIdentifier;
				((Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryResultSetGenerated)result).HasAttachments = ((MessageBoxSearchQueryResultSetDataContractGenerated)dc).HasAttachments;
				((Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryResultSetGenerated)result).From = ((MessageBoxSearchQueryResultSetDataContractGenerated)dc).From;
				((Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryResultSetGenerated)result).ObjectReference = ((MessageBoxSearchQueryResultSetDataContractGenerated)dc).ObjectReference;
				((Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryResultSetGenerated)result).MessageType = Transform(((MessageBoxSearchQueryResultSetDataContractGenerated)dc).MessageType);
				((Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryResultSetGenerated)result).Subject = ((MessageBoxSearchQueryResultSetDataContractGenerated)dc).Subject;
				((Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryResultSetGenerated)result).MessageDate = ((MessageBoxSearchQueryResultSetDataContractGenerated)dc).MessageDate;
				((Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryResultSetGenerated)result).MessageState = Transform(((MessageBoxSearchQueryResultSetDataContractGenerated)dc).MessageState);
				((Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryResultSetGenerated)result).ProcedureUniqueIdentifier = ((MessageBoxSearchQueryResultSetDataContractGenerated)dc).ProcedureUniqueIdentifier;
				((Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryResultSetGenerated)result).Starred = ((MessageBoxSearchQueryResultSetDataContractGenerated)dc).Starred;
				((Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryResultSetGenerated)result).StarredInFavoritesView = ((MessageBoxSearchQueryResultSetDataContractGenerated)dc).StarredInFavoritesView;
				((Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryResultSetGenerated)result).IsReply = ((MessageBoxSearchQueryResultSetDataContractGenerated)dc).IsReply;
			}
			return result;
		}

		/// <summary>
		/// Converts a whole list of search result contracts into a CustomList of entities by
		/// applying the single-item overload above to each element through the base class helper.
		/// </summary>
		public static CustomList<Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryResultSet> Transform(CustomListDataContract<MessageBoxSearchQueryResultSetDataContract> dcs)
		{
			// The explicit Func cast picks the data-contract-to-entity overload out of the many
			// Transform methods; without it the method group could not be bound to one overload.
			return TransformDataContractListToCustomList(dcs, (Func<MessageBoxSearchQueryResultSetDataContract, Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryResultSet>)Transform);
		}
	}
}

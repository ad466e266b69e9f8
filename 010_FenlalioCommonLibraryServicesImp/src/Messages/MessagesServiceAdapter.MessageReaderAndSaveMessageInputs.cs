/*
 * Converts message readers and message templates between entities and service data contracts, and
 * turns service request messages into business transaction inputs. Each single-item converter
 * returns null for a null argument; otherwise it builds a new object and copies fields, often
 * skipping null strings and empty nullables so the target keeps its own values. List converters
 * pass each element to the matching single-item overload through the base class helpers. Request
 * converters create the input object first and then call the Fill overload for the same pair,
 * which copies fields and converts nested contracts with other Transform overloads.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.Services.Implementation.Communications;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Implementation.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
	///<summary>
	/// Service adapter used for manipulation with the <see cref="Fenlalio.CommonLibrary.Services.Implementation.Messages.MessagesService"/>.
	///</summary>
	public partial class MessagesServiceAdapter : ServiceAdapterBase
	{
		
		/// <summary>
		/// The method group resolves to the single-reader TransformToCreateAttributeGroup overload,
		/// so each reader in the list is converted one by one by the base helper.
		/// </summary>
		public static CustomListDataContract<MessageReaderCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Messages.MessageReader> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
		}
		
		public static Fenlalio.CommonLibrary.Entities.Messages.MessageReader Transform(MessageReaderCreateDataContract dc)
		{	
			Fenlalio.CommonLibrary.Entities.Messages.MessageReader ent = null;
			// A null contract yields null rather than an empty entity, so callers must check the
			// result.
			if(dc != null)
			{
				ent = new Fenlalio.CommonLibrary.Entities.Messages.MessageReader();
				ent.InternalUID = dc.InternalUID;
				// Only a positive Id calls MarkOld; for example Id 15 marks the reader old, while
				// Id 0 or a negative Id skips the call.
				if(dc.Id > 0)
					ent.MarkOld();


				// Null codes are not copied, so the entity keeps the value its constructor set
				// instead of being overwritten with null.
				if(dc.CompanyCode != null)
					ent.CompanyCode = dc.CompanyCode;
				if(dc.UserCode != null)
					ent.UserCode = dc.UserCode;
				ent.ReadDate = dc.ReadDate;
				// MessageState is converted through the Transform overload for the state type, not
				// assigned directly.
				ent.MessageState = Transform(dc.MessageState);
				ent.Id = dc.Id;
				// MessageReadersId is copied only when it holds a value, so an empty contract
				// value leaves the entity's own value in place.
				if(dc.MessageReadersId.HasValue)
 				 	ent.MessageReadersId = dc.MessageReadersId;
			}
	
			return ent;
		}
		
		/// <summary>
		/// Each contract in the list is converted with the single-contract Transform overload for
		/// create contracts.
		/// </summary>
		public static EntityList<Fenlalio.CommonLibrary.Entities.Messages.MessageReader> Transform(CustomListDataContract<MessageReaderCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, Transform);
		}

		/// <summary>
		/// Unlike the create path, this direction also carries audit fields and VersionNumber into
		/// the contract.
		/// </summary>
		public static MessageReaderUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Messages.MessageReader ent)
		{
			MessageReaderUpdateDataContract dc = null;

			if(ent != null)
			{
				dc = new MessageReaderUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				// SetAuditFieldsInDataContract receives both the entity and the contract and fills
				// the contract's audit fields from the entity.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
	
				if(ent.CompanyCode != null)
					dc.CompanyCode = ent.CompanyCode;
				if(ent.UserCode != null)
					dc.UserCode = ent.UserCode;
				dc.ReadDate = ent.ReadDate;
				dc.MessageState = Transform(ent.MessageState);
				dc.Id = ent.Id;
				if(ent.MessageReadersId.HasValue)
 				 	dc.MessageReadersId = ent.MessageReadersId;
				// VersionNumber travels with the update contract so that the Transform overload
				// for update contracts can put it back on the entity.
				dc.VersionNumber = ent.VersionNumber;
			}
			
			return dc;
		}
		
		public static CustomListDataContract<MessageReaderUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Messages.MessageReader> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
		}
		
		/// <summary>
		/// Follows the same rules as the create conversion, including MarkOld for a positive Id,
		/// and additionally restores VersionNumber.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Messages.MessageReader Transform(MessageReaderUpdateDataContract dc)
		{	
			Fenlalio.CommonLibrary.Entities.Messages.MessageReader ent = null;
			if(dc != null)
			{
				ent = new Fenlalio.CommonLibrary.Entities.Messages.MessageReader();
				ent.InternalUID = dc.InternalUID;
				if(dc.Id > 0)
					ent.MarkOld();


				if(dc.CompanyCode != null)
					ent.CompanyCode = dc.CompanyCode;
				if(dc.UserCode != null)
					ent.UserCode = dc.UserCode;
				ent.ReadDate = dc.ReadDate;
				ent.MessageState = Transform(dc.MessageState);
				ent.Id = dc.Id;
				if(dc.MessageReadersId.HasValue)
 				 	ent.MessageReadersId = dc.MessageReadersId;
				ent.VersionNumber = dc.VersionNumber;
			}
	
			return ent;
		}
		
		public static EntityList<Fenlalio.CommonLibrary.Entities.Messages.MessageReader> Transform(CustomListDataContract<MessageReaderUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, Transform);
		}

		/// <summary>
		/// Copies a template into a create contract, including audit fields; VersionNumber is not
		/// part of this contract.
		/// </summary>
		public static MessageTemplateCreateDataContract TransformToCreateAttributeGroup(MessageTemplate ent)
		{
			MessageTemplateCreateDataContract dc = null;

			if(ent != null)
			{
				dc = new MessageTemplateCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
	
				// Name, Description and Body are copied even when null, while CompanyCode is
				// copied only when set.
				dc.Name = ent.Name;
				dc.Description = ent.Description;
				dc.Body = ent.Body;
				if(ent.CompanyCode != null)
					dc.CompanyCode = ent.CompanyCode;
				dc.Type = Transform(ent.Type);
				dc.Id = ent.Id;
				// ActivationState is converted by CommonServiceAdapter rather than by an overload
				// in this class.
				dc.ActivationState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.ActivationState);
				dc.DefaultLanguage = ent.DefaultLanguage;
			}
			
			return dc;
		}
		
		public static CustomListDataContract<MessageTemplateCreateDataContract> TransformToCreateAttributeGroup(CustomList<MessageTemplate> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
		}
		
		public static Fenlalio.CommonLibrary.Entities.Messages.MessageTemplate Transform(MessageTemplateCreateDataContract dc)
		{	
			Fenlalio.CommonLibrary.Entities.Messages.MessageTemplate ent = null;
			if(dc != null)
			{
				ent = new Fenlalio.CommonLibrary.Entities.Messages.MessageTemplate();
				ent.InternalUID = dc.InternalUID;
				// As for readers, only a positive Id calls MarkOld on the template.
				if(dc.Id > 0)
					ent.MarkOld();


				ent.Name = dc.Name;
				ent.Description = dc.Description;
				ent.Body = dc.Body;
				if(dc.CompanyCode != null)
					ent.CompanyCode = dc.CompanyCode;
				ent.Type = Transform(dc.Type);
				ent.Id = dc.Id;
				ent.ActivationState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.ActivationState);
				ent.DefaultLanguage = dc.DefaultLanguage;
			}
	
			return ent;
		}
		
		public static EntityList<Fenlalio.CommonLibrary.Entities.Messages.MessageTemplate> Transform(CustomListDataContract<MessageTemplateCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, Transform);
		}

		/// <summary>
		/// Returns null for a null request; otherwise the new input is filled by the matching Fill
		/// overload.
		/// </summary>
		public static SaveMessageBusinessTransactionInput Transform(SaveMessageRequestMessage dc)
		{
			SaveMessageBusinessTransactionInput btInput = null;
			if(dc != null)
			{
				btInput = new SaveMessageBusinessTransactionInput();
				Fill(btInput, dc);
			}
			
			return btInput;
		}
		
		/// <summary>
		/// Fill reads dc without a null check, so both arguments must be non-null; Transform guards
		/// dc before calling it.
		/// </summary>
		public static void Fill(SaveMessageBusinessTransactionInput btInput, SaveMessageRequestMessage dc)
		{
			// The nested message is always converted, while the fields below are copied only when
			// present so that btInput keeps its existing values.
			btInput.Message = Transform(dc.Message);
 			if(dc.SentByCompanyCode != null)
				btInput.SentByCompanyCode = dc.SentByCompanyCode;
			if(dc.SentByUserCode != null)
				btInput.SentByUserCode = dc.SentByUserCode;
 			if(dc.SignedByUserCode != null)
				btInput.SignedByUserCode = dc.SignedByUserCode;
			if(dc.MessageConsumer.HasValue)
 				btInput.MessageConsumer = dc.MessageConsumer;
			// isBeingSentTo is converted with another Transform overload, and only when the
			// request supplies it.
			if(dc.isBeingSentTo != null)
				btInput.isBeingSentTo = Transform(dc.isBeingSentTo);
 			if(dc.OriginatorDossierUniqueIdentifier != null)
				btInput.OriginatorDossierUniqueIdentifier = dc.OriginatorDossierUniqueIdentifier;
			// OwnerSide is converted by CommunicationsServiceAdapter and only when it holds a
			// value.
			if(dc.OwnerSide.HasValue)
				btInput.OwnerSide = Fenlalio.CommonLibrary.Services.Implementation.Communications.CommunicationsServiceAdapter.Transform(dc.OwnerSide);
		}
		
		public static SaveMessageAsDraftBusinessTransactionInput Transform(SaveMessageAsDraftRequestMessage dc)
		{
			SaveMessageAsDraftBusinessTransactionInput btInput = null;
			if(dc != null)
			{
				btInput = new SaveMessageAsDraftBusinessTransactionInput();
				Fill(btInput, dc);
			}
			
			return btInput;
		}
		
		/// <summary>
		/// The draft input takes only the converted message; sender, signer and recipient fields
		/// are not read here.
		/// </summary>
		public static void Fill(SaveMessageAsDraftBusinessTransactionInput btInput, SaveMessageAsDraftRequestMessage dc)
		{
			btInput.Message = Transform(dc.Message);
		}
		
		public static GetMessageByIdAndOwnerBusinessTransactionInput Transform(GetMessageByIdAndOwnerRequestMessage dc)
		{
			GetMessageByIdAndOwnerBusinessTransactionInput btInput = null;
			if(dc != null)
			{
				btInput = new GetMessageByIdAndOwnerBusinessTransactionInput();
				Fill(btInput, dc);
			}
			
			return btInput;
		}
		
		public static void Fill(GetMessageByIdAndOwnerBusinessTransactionInput btInput, GetMessageByIdAndOwnerRequestMessage dc)
		{
			// Only the query parameters are carried over, converted with the matching Transform
			// overload.
			btInput.QueryParameters = Transform(dc.QueryParameters);
		}
		
		public static ImportMessageQuestionsBusinessTransactionInput Transform(ImportMessageQuestionsRequestMessage dc)
		{
			ImportMessageQuestionsBusinessTransactionInput btInput = null;
			if(dc != null)
			{
				btInput = new ImportMessageQuestionsBusinessTransactionInput();
				Fill(btInput, dc);
			}
			
			return btInput;
		}
		
		public static void Fill(ImportMessageQuestionsBusinessTransactionInput btInput, ImportMessageQuestionsRequestMessage dc)
		{
			// User, company and language codes are copied unconditionally, so null values in the
			// request become null in the input.
			btInput.Message = Transform(dc.Message);
			btInput.UserCode = dc.UserCode;
			btInput.CompanyCode = dc.CompanyCode;
			btInput.LanguageCode = dc.LanguageCode;
 			// The list contract is unwrapped to its Items; a missing list yields null instead of
 			// an empty collection.
 			btInput.ImportedFileIds = dc.ImportedFileIds != null ? dc.ImportedFileIds.Items : null;
		}
		
		/// <summary>
		/// Uses the same pattern as the other request converters: null request yields null,
		/// otherwise a new input is passed to the matching Fill overload.
		/// </summary>
		public static InitMessageDisplayModelBusinessTransactionInput Transform(InitMessageDisplayModelRequestMessage dc)
		{
			InitMessageDisplayModelBusinessTransactionInput btInput = null;
			if(dc != null)
			{
				btInput = new InitMessageDisplayModelBusinessTransactionInput();
				Fill(btInput, dc);
			}
			
			return btInput;
		}
		
	}
}
